/*
 * Connects the branch-management screen's controls to ProdBranchMgrViewModel commands. The grid's
 * own context menu is removed, and the menu opens only from an icon button. Each menu item runs a
 * view-model command with the grid's selected row. Grid load and page changes pass the grid itself
 * and the new page index. Every handler assumes DataContext is a ProdBranchMgrViewModel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CYVAZA.ProdBranchMgr.ViewModels;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using HSUF.Framework.Core.Plugin;

namespace CYVAZA.ProdBranchMgr.Views {
    /// <summary>
    /// ProdBranchMgrView.xaml 的交互逻辑
    /// </summary>
    public partial class ProdBranchMgrView : UfcPluginBase {
        public ProdBranchMgrView() {
            InitializeComponent();
            // The view model is attached after InitializeComponent, once the named controls exist.
            SetUfcViewModel<ProdBranchMgrViewModel>();
        }
        private void datagrid_Initialized(object sender, EventArgs e) {
            // Removing the grid's menu means right-clicking a row opens nothing.
            dataGrid.ContextMenu = null;
        }
        void HsIconButton_Click(object sender, RoutedEventArgs e) {
            // Anchoring the menu to the clicked button makes it open next to that button.
            contextMenu.PlacementTarget = (sender as HsIconButton);
            contextMenu.IsOpen = true;
        }
        private void clearMenu_Click(object sender, RoutedEventArgs e) {
            (this.DataContext as ProdBranchMgrViewModel).btnTargeStatusChickCommand.Execute(this.dataGrid.SelectedItem);
            // Marking the event handled stops it from going on to parent elements.
            e.Handled = true;
        }
        private void editMenu_Click(object sender, RoutedEventArgs e) {
            (this.DataContext as ProdBranchMgrViewModel).btnTargeEditChickCommand.Execute(this.dataGrid.SelectedItem);
            e.Handled = true;
        }
        private void delMenu_Click(object sender, RoutedEventArgs e) {
            (this.DataContext as ProdBranchMgrViewModel).btnTargeDelChickCommand.Execute(this.dataGrid.SelectedItem);
            e.Handled = true;
        }
        private void dataGrid_Loaded(object sender, RoutedEventArgs e) {
            (this.DataContext as ProdBranchMgrViewModel).DataGridLoadedCommand.Execute(this.dataGrid);
        }
        private void Pagination_PageIndexChanged(object sender, EventArgs e) {
            (this.DataContext as ProdBranchMgrViewModel).PageIndexChangeCommand.Execute(this.Pagination.CurrentPageIndex);
        }
    }
}
