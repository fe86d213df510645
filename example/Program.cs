using System;
using System.Windows;
using CYVAZA.ProdBranchMgr.ViewModels;
using CYVAZA.ProdBranchMgr.Views;

namespace CYVAZA.ProdBranchMgr.Example
{
    /// <summary>
    /// Does the host's part: the page size resource, a window holding the plug-in, and the opening
    /// from a menu.
    /// </summary>
    public static class Program
    {
        private const int MenuId = 3600;

        [STAThread]
        public static void Main()
        {
            var app = new Application();
            app.Resources[ProdBranchMgrViewModel.CYVAZA_PAGESIZE_DEFAULT] = 10;
            var view = new ProdBranchMgrView();
            var window = new Window { Title = "产品机构管理", Width = 1000, Height = 600, Content = view };
            window.Loaded += (s, e) => view.Open(MenuId);
            app.Run(window);
        }
    }
}
