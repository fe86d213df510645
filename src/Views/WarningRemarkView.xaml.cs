/*
 * Hosts WarningRemarkViewModel and sends the window's Loaded and Closed events to its commands.
 * Because of this, the parent's remark is cleared on every open and made blank-safe on every
 * close.
 */
using HSUF.Framework.Core.Plugin;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using CYVAZA.ProdBranchMgr.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace CYVAZA.ProdBranchMgr.Views {
    /// <summary>
    /// WarningRemarkWnd.xaml 的交互逻辑
    /// </summary>
    public partial class WarningRemarkView : UfcWindow {
        public WarningRemarkView() {
            InitializeComponent();
            // The view model must be set here because both handlers cast DataContext to it.
            SetUfcViewModel<WarningRemarkViewModel>();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e) {
            (this.DataContext as WarningRemarkViewModel).LoadedCommand.Execute(null);
        }
        private void Window_Closed(object sender, System.EventArgs e) {
            (this.DataContext as WarningRemarkViewModel).ClosedCommand.Execute(null);
        }
    }
}
