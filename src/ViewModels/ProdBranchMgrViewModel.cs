/*
 * Loads branch records through the F360012 command, numbers them, filters them by SearchKey and
 * pages the result into F360012_InfoShow for the grid. Add and edit open ProdBranchSetWnd as a
 * modal dialog. Delete, stop and start send their own commands and, on success, reload the list. A
 * reload that carries a branch number moves to the page holding that branch and selects it in the
 * grid captured by DataGridLoadedCommand. String messages whose source id is
 * "ProdBranchSetViewModel" trigger that kind of reload, using the message value as the branch
 * number.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Threading;
using CYVAZA.Domain;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using CYVAZA.ProdBranchMgr.Sdk.Request;
using CYVAZA.ProdBranchMgr.Views;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace CYVAZA.ProdBranchMgr.ViewModels
{
    public class ProdBranchMgrViewModel : UfcViewModel, IHandle<string>
    {
        /// <summary>
        /// Application resource key read for the page size when the plugin opens.
        /// </summary>
        public const string CYVAZA_PAGESIZE_DEFAULT = "CyvazaPageSizeBase";

        public ProdBranchMgrViewModel()
        {
            // Registers this instance with the event aggregator so that string messages reach
            // MsgHandle through IHandle<string>.
            UcfContext.EventAggregator.Subscribe(this);
            this.IsStatusEnabled = true;
            // An empty key makes SearchProductInfoAction return the whole list, so the first load
            // shows every branch.
            this.SearchKey = "";
            // The stop path runs only when remark is not blank, so this empty start value blocks a
            // stop until remark is given text.
            this.remark = "";
        }

        public F360012_Info SelectedItem
        {
            get { return GetValue(() => SelectedItem); }
            set { SetValue(() => SelectedItem, value); }
        }

        /// <summary>
        /// Holds the full, unfiltered result of the last successful load. Search and paging read
        /// from it and never change it.
        /// </summary>
        public ObservableCollection<F360012_Info> F360012_InfoList
        {
            get { return GetValue(() => F360012_InfoList); }
            set { SetValue(() => F360012_InfoList, value); }
        }

        //页面显示绑定
        public ObservableCollection<F360012_Info> F360012_InfoShow
        {
            // Holds only the rows of the current page. After it is first created, the same
            // instance is cleared and refilled on each paging step.
            get { return GetValue(() => F360012_InfoShow); }
            set { SetValue(() => F360012_InfoShow, value); }
        }

        /// <summary>
        /// View-level flag set to true in the constructor. It is separate from the per-item
        /// IsStatusEnabled that is switched off while a start or stop request is pending.
        /// </summary>
        public bool IsStatusEnabled
        {
            get { return GetValue(() => IsStatusEnabled); }
            set { SetValue(() => IsStatusEnabled, value); }
        }

        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }

        /// <summary>
        /// Stays null until the grid's loaded command passes an HsDataGrid.
        /// PaginationPositionNewItem skips its scrolling and selection while it is null.
        /// </summary>
        private HsDataGrid dataGrid;

        public ICommand DataGridLoadedCommand
        {
            get
            {
                return new RelayCommand<object>((obj) =>
                {
                    dataGrid = obj as HsDataGrid;
                });
            }
        }

        public ICommand PluginOpeningCommand
        {
            get
            {
                return new RelayCommand<object>((o) =>
                {
                    PluginOpenAction();
                });
            }
        }

        //新增
        public ICommand btnAddCommand
        {
            get
            {
                return new RelayCommand<object>((o) =>
                {
                    btnAddAction();
                });
            }
        }

        // 编辑
        public ICommand btnTargeEditChickCommand
        {
            get
            {
                return new RelayCommand<object>((o) =>
                {
                    // A null parameter is ignored, so no dialog opens without a row.
                    if (o != null)
                    {
                        btnProdEditChickAction(o);
                    }
                });
            }
        }

        //删除
        public ICommand btnTargeDelChickCommand
        {
            get
            {
                return new RelayCommand<object>((o) =>
                {
                    if (o != null)
                    {
                        // The parameter must be an F360012_Info, or the cast throws. The prompt
                        // shows the branch number and name, and deletion needs an explicit Yes.
                        string message = "是否删除：\n\n         公司编号：" + ((F360012_Info)o).BranchNo + "   公司名称：" + ((F360012_Info)o).BranchName;
                        if (MessageBoxResult.Yes == HsMessageBox.Show(message, "提示：", MessageBoxButton.YesNo))
                        {
                            DelProdBranch(((F360012_Info)o).BranchNo);
                        }
                    }
                });
            }
        }

        //启用停止
        public ICommand btnTargeStatusChickCommand
        {
            get
            {
                return new RelayCommand<object>((o) =>
                {
                    if (o != null)
                    {
                        var info = (F360012_Info)o;
                        // A status of '1' takes the stop path. Any other value takes the start
                        // path, which requests status '1'.
                        if (info.EnableStatus == '1')
                        {
                            CreateWindow<WarningRemarkView>(null, true, null);
                            // remark is read only after the window call returns. A null, empty or
                            // whitespace remark skips the stop with no message.
                            if (!string.IsNullOrWhiteSpace(remark))
                                btnTargeStopChickAction(info);
                        }
                        else
                        {
                            btnTargeStartChickAction(info);
                        }
                    }
                });
            }
        }

        public string remark;

        //搜索
        public ICommand SearchButtonClick
        {
            get
            {
                return new RelayCommand<object>((o) =>
                {
                    // Runs only when the command parameter is non-null. The filtered result is
                    // paged from page 1, so a page index past its end shows no empty page.
                    if (o != null)
                    {
                        // The page index is reset before paging the new filter result.
                        CurrentPageIndex = 1;
                        PaginationData(SearchProductInfoAction(F360012_InfoList, SearchKey));
                    }
                });
            }
        }

        //刷新
        public ICommand btnRefreshClickCommand
        {
            get
            {
                return new RelayCommand<object>((o) =>
                {
                    // Reloads with no branch number, so the current search key and page index are
                    // kept.
                    ReqProdBranch();
                });
            }
        }

        #region Action
        private void PluginOpenAction()
        {
            // When MenuId is -1, nothing is loaded.
            if (MenuId != -1)
            {
                object resource = Application.Current.TryFindResource(CYVAZA_PAGESIZE_DEFAULT);
                // A missing resource gives a page size of 1. A resource that is not a boxed int
                // makes the cast throw.
                PageSize = resource == null ? 1 : (int)resource;
                ReqProdBranch();
            }
        }

        private ObservableCollection<F360012_Info> SearchProductInfoAction(ObservableCollection<F360012_Info> sourceInfoList, string searchKey)
        {
            if (string.IsNullOrEmpty(searchKey) || sourceInfoList == null)
            {
                return sourceInfoList;
            }

            // Keeps items whose BranchNo, as text, or whose BranchName contains the key, using a
            // case-sensitive ordinal match. For example, key "12" matches branch numbers 112 and
            // 1203. The result is a new collection that holds the same item objects.
            return new ObservableCollection<F360012_Info>(sourceInfoList.Where(item => item.BranchNo.ToString().Contains(searchKey) || item.BranchName.Contains(searchKey)).ToList());
        }

        //请求机构 函数
        private void ReqProdBranch(string branchNo = null)
        {
            if (F360012_InfoList != null)
            {
                // The list is emptied before the request. If the request fails, it stays empty
                // until a later load succeeds.
                F360012_InfoList.Clear();
            }
            ReqF360012Info(branchNo);
        }

        //请求机构
        private void ReqF360012Info(string branchNo = null)
        {
            // The request carries only MenuId. branchNo is used solely to choose the page after
            // the result arrives.
            var cmd = _Context.CmdManager.F360012_Command;
            var queryInfos = new F360012_Request()
            {
                MenuId = MenuId
            };
            cmd.Execute(queryInfos, (wr) =>
            {
                if (!wr.IsError)
                {
                    F360012_InfoList = wr.Result;
                    // Number is a 1-based row number in the unfiltered order. For example, the
                    // fifth loaded item gets 5 and keeps it when a search filters it.
                    for (int i = 0; i < F360012_InfoList.Count(); i++)
                    {
                        F360012_InfoList[i].Number = i + 1;
                    }

                    // With no branch number the current search and page are kept. With one, the
                    // page of the filtered list jumps to that branch.
                    if (branchNo == null)
                    {
                        PaginationData(SearchProductInfoAction(F360012_InfoList, SearchKey));
                    }
                    else
                    {
                        PaginationPositionNewItem(SearchProductInfoAction(F360012_InfoList, SearchKey), branchNo);

                    }
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }



        //删除
        private void DelProdBranch(int nBranchNo)
        {
            var cmd = _Context.CmdManager.F360011_Command;
            var queryInfos = new F360011_Request()
            {
                MenuId = MenuId,
                BranchNo = nBranchNo
            };
            cmd.Execute(queryInfos, (wr) =>
            {
                if (!wr.IsError)
                {
                    // The list is reloaded only when the call neither failed nor was interrupted.
                    // An interrupted call shows nothing and reloads nothing.
                    if (!wr.IsInterrupted)
                    {
                        ReqProdBranch();
                    }
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }

        //新增
        private void btnAddAction()
        {
            // Opens with a new empty item, the flag false and the full list. ShowDialog blocks
            // until the dialog closes.
            var reg = new ProdBranchSetWnd(MenuId, new F360012_Info(), false, F360012_InfoList);
            reg.Owner = ((HSUCF.WPF.Core.PluginBase)this.CurrentPlugin).PluginWindow;
            reg.ShowDialog();
        }

        //编辑
        private void btnProdEditChickAction(object o)
        {
            if (o != null)
            {
                var info = (F360012_Info)o;
                // Passes the selected item itself with the flag true and no list.
                Window principalWnd = new ProdBranchSetWnd(MenuId, info, true, null);
                principalWnd.Owner = ((HSUCF.WPF.Core.PluginBase)CurrentPlugin).PluginWindow;
                principalWnd.ShowDialog();
            }
        }

        //停用
        void btnTargeStopChickAction(F360012_Info info)
        {
            var count = 0;
            var query = new F360516_Request
            {
                MenuId = MenuId,
                BranchNo = info.BranchNo,//机构编号
                ActionIn = 3
            };
            var cmd = _Context.CmdManager.F360516_Command;
            // count starts at 0 and changes only in the success callback. A failed check therefore
            // falls through to the single-confirmation path.
            cmd.ExecuteSync(query, (wr) =>
            {
                if (!wr.IsError)
                {
                    count = wr.Result.Count();
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
            // When the check returns any records, three Yes answers in a row are needed. A No at
            // any prompt cancels the stop before a request is sent.
            if (count > 0)
            {
                if (MessageBoxResult.No == HsMessageBox.Show("该机构下有正常使用的产品，是否强制停用该机构?", "提示", MessageBoxButton.YesNo))
                {
                    return;
                }
                if (MessageBoxResult.No == HsMessageBox.Show("机构停用后会冻结机构下正常的产品，是否继续？", "提示", MessageBoxButton.YesNo))
                {
                    return;
                }
                if (MessageBoxResult.No == HsMessageBox.Show("产品冻结后，会清理产品下账户的资金股份信息，是否停用？", "提示", MessageBoxButton.YesNo))
                {
                    return;
                }
            }
            else
            {
                if (MessageBoxResult.No == HsMessageBox.Show("是否确认停用该机构！", "提示", MessageBoxButton.YesNo))
                    return;
            }

            try
            {
                // Turns off the item's flag while the F360034 request is pending. The callback
                // turns it back on whether the call succeeds or fails.
                info.IsStatusEnabled = false;
                var requestInfo = new F360034_Request()
                {
                    MenuId = this.MenuId,
                    BranchNo = info.BranchNo,//机构编号
                    Remark = remark
                };
                //提交操作信息
                var reg_cmd = _Context.CmdManager.F360034_Command;
                reg_cmd.Execute(requestInfo, (wr) =>
                {
                    if (!wr.IsError)
                    {
                        if (!wr.IsInterrupted)
                        {
                            // Reloads with this branch number so that the page jumps to the
                            // changed branch.
                            ReqProdBranch(info.BranchNo.ToString());
                        }
                    }
                    else
                    {
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                    info.IsStatusEnabled = true;
                });
            }
            catch
            {

            }

        }
        //启用
        void btnTargeStartChickAction(F360012_Info info)
        {

            // Starting needs one confirmation only, with no product check and no remark.
            if (MessageBoxResult.No == HsMessageBox.Show("是否确认启用该机构！", "提示", MessageBoxButton.YesNo))
                return;
            try
            {
                info.IsStatusEnabled = false;
                var requestInfo = new F360035_Request()
                {
                    MenuId = this.MenuId,
                    BranchNo = info.BranchNo,//机构编号
                    EnableStatus = '1'
                };
                //提交操作信息
                var re_cmd = _Context.CmdManager.F360035_Command;
                re_cmd.Execute(requestInfo, (wr) =>
                {
                    if (!wr.IsError)
                    {
                        if (!wr.IsInterrupted)
                        {
                            ReqProdBranch(info.BranchNo.ToString());
                        }
                    }
                    else
                    {
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                    info.IsStatusEnabled = true;
                });
            }
            catch { }


        }
        #endregion

        /// <summary>
        /// Number of records after filtering, not of the full list.
        /// </summary>
        public int RecordCount
        {
            get { return GetValue(() => RecordCount); }
            set { SetValue(() => RecordCount, value); }
        }

        public int MaxPageCount
        {
            get { return GetValue(() => MaxPageCount); }
            set { SetValue(() => MaxPageCount, value); }
        }

        public int PageSize
        {
            get { return GetValue(() => PageSize); }
            set { SetValue(() => PageSize, value); }
        }

        /// <summary>
        /// 1-based page number. 0 is treated as 1 when paging.
        /// </summary>
        public int CurrentPageIndex
        {
            get { return GetValue(() => CurrentPageIndex); }
            set { SetValue(() => CurrentPageIndex, value); }
        }

        private void PaginationData(ObservableCollection<F360012_Info> sourceInfoList)
        {
            if (sourceInfoList != null)
            {
                // Zero page size and page index become 1, so the division and the offset below
                // stay valid.
                PageSize = PageSize == 0 ? 1 : PageSize;
                CurrentPageIndex = CurrentPageIndex == 0 ? 1 : CurrentPageIndex;

                RecordCount = sourceInfoList.Count;
                // Ceiling of count divided by page size. For example, 23 records at size 10 give
                // 23 / 10 = 2, and the remainder of 3 adds one for 3 pages.
                MaxPageCount = (sourceInfoList.Count % PageSize == 0) ? (sourceInfoList.Count / PageSize) : (sourceInfoList.Count / PageSize + 1);
                // Zero-based offset of the page's first row. Page 3 at size 10 starts at 20.
                int index = PageSize * (CurrentPageIndex - 1);
                int itemCount = 0;
                if (F360012_InfoShow == null)
                {
                    F360012_InfoShow = new ObservableCollection<F360012_Info>();
                }
                F360012_InfoShow.Clear();

                // The loop runs exactly PageSize times but adds only rows that exist. Page 3 of 23
                // records shows rows 20 to 22, and a page index past the end shows an empty page.
                while (itemCount++ < PageSize)
                {
                    if (sourceInfoList.Count > index)
                    {
                        F360012_InfoShow.Add(sourceInfoList[index++]);
                    }
                }
            }
        }

        public ICommand PageIndexChangeCommand
        {
            // Re-filters the full list with the current key each time, then shows the page at
            // CurrentPageIndex.
            get { return new RelayCommand<object>((o) => { PaginationData(SearchProductInfoAction(F360012_InfoList, SearchKey)); }); }
        }

        //新增明细定位跳转
        private void PaginationPositionNewItem(ObservableCollection<F360012_Info> sourceInfoList, string branchNo)
        {
            // A null list or branch number leaves the page unchanged.
            if (sourceInfoList == null || branchNo == null)
            {
                return;
            }
            // Matches by comparing BranchNo as text with the given string.
            var currentItem = sourceInfoList.FirstOrDefault(x => x.BranchNo.ToString().Equals(branchNo));
            if (currentItem == null)
            {
                // If the branch is not in the filtered list, for example because the search key
                // excludes it, the current page is shown instead.
                PaginationData(sourceInfoList);
                return;
            }
            int itemIndex = sourceInfoList.IndexOf(currentItem);
            PageSize = PageSize == 0 ? 1 : PageSize;
            RecordCount = sourceInfoList.Count;
            // Integer ceiling division. For example, (23 + 10 - 1) / 10 = 3.
            MaxPageCount = (RecordCount + PageSize - 1) / PageSize;
            // Equals itemIndex / PageSize + 1. Index 14 at size 10 gives 24 / 10 = page 2, and
            // index 9 gives 19 / 10 = page 1, its last row.
            CurrentPageIndex = (itemIndex + PageSize) / PageSize;
            int index = PageSize * (CurrentPageIndex - 1);
            int itemCount = 0;
            F360012_InfoShow.Clear();
            while (itemCount++ < PageSize)
            {
                if (sourceInfoList.Count > index)
                {
                    F360012_InfoShow.Add(sourceInfoList[index++]);
                }
            }

            // Grid work needs a captured grid with at least one row, because Items[Count - 1] and
            // Columns[0] are read below.
            if (dataGrid == null || dataGrid.Items == null || dataGrid.Items.Count < 1)
                return;

            // Scrolls to the last row first, then selects the target and scrolls back to it, so
            // the final scroll reaches the item from below.
            dataGrid.ScrollIntoView(dataGrid.Items[dataGrid.Items.Count - 1], dataGrid.Columns[0]);
            dataGrid.SelectedItem = currentItem;
            dataGrid.ScrollIntoView(dataGrid.SelectedItem, dataGrid.Columns[0]);

        }
        public void MsgHandle(string value, string srcHandleID = null)
        {
            // Only messages from this source id are handled. Any other or a null id is ignored,
            // and the value is used as the branch number to jump to after the reload.
            if ("ProdBranchSetViewModel".Equals(srcHandleID))
            {
                ReqProdBranch(value);
            }
        }
    }
}
