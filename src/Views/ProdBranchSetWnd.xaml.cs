/*
 * Opens the product-branch edit window with a ProdBranchSetViewModel built from a menu id, a
 * record, an update flag and an optional list of records. The window's Close method is passed in
 * so the view model can shut the window.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using CYVAZA.ProdBranchMgr.ViewModels;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using HSUF.Framework.Core.Plugin;
using HSUCF.WPF.Controls;

namespace CYVAZA.ProdBranchMgr.Views {
    /// <summary>
    /// ProdBranchSetWnd.xaml 的交互逻辑
    /// </summary>
    public partial class ProdBranchSetWnd : UfcWindow {

        public ProdBranchSetWnd() {
            InitializeComponent();
        }
        public ProdBranchSetWnd(int MenuId, F360012_Info Info, bool IsUpdate, ObservableCollection<F360012_Info> Source360012 = null)
            : this() {
            // Only this constructor sets DataContext. The LostFocus handler depends on it.
            this.DataContext = new ProdBranchSetViewModel(MenuId, Info, IsUpdate, Close, Source360012);
        }
        private void BranchNo_LostFocus(object sender, RoutedEventArgs e) {
            (this.DataContext as ProdBranchSetViewModel).LostFocusCommand.Execute(null);
        }
    }
}
