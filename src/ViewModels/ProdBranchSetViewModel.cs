/*
 * Backs a dialog that adds a product branch or edits an existing one. The constructor fills the
 * bound properties either with blanks or with the trimmed values of a given record, and in edit
 * mode keeps a copy of the starting values. Saving rebuilds the list of controls to validate and
 * checks HasError. It then asks the command manager to send either an add request or an update
 * request. Each response callback resets Sendlock, reports the outcome, closes the dialog and
 * publishes the branch number. A lost-focus check rejects a branch number that already appears in
 * the collection passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using HSUCF.Communication;
using CYVAZA.ProdBranchMgr.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using CYVAZA.ProdBranchMgr.Sdk.Request;
using CYVAZA.Domain;

namespace CYVAZA.ProdBranchMgr.ViewModels
{
    /// <summary>
    /// Every bindable property reads and writes through the base class's GetValue and SetValue,
    /// keyed by a lambda that names the property, so none of them has a backing field here.
    /// </summary>
    public class ProdBranchSetViewModel : UfcViewModel
    {
        /// <summary>
        /// Info is read only when IsUpdate is true, so an add dialog may pass null for it.
        /// Source360012 is kept only for the duplicate-number check in LostFocusAction and may also
        /// be null.
        /// </summary>
        public ProdBranchSetViewModel(int MenuId, F360012_Info Info, bool IsUpdate, 
            Action CloseAction, ObservableCollection<F360012_Info> Source360012)
        {
            nMenuId = MenuId;
            Title = "产品机构信息新增";
            close = CloseAction;
            // The default list of controls to validate. SaveAction replaces it with the result of
            // GetValidateCtrlName before it validates.
            CtrlNmae = "BranchNo,BranchName,Contact,Telephone,Address,Email,loginNum";
            BranchNo = "";
            // New branches start as type '7'. In edit mode the record's own BranchType replaces
            // it.
            BranchType = '7';
            BranchName = "";
            Contact = "";
            Telephone = "";
            Address = "";
            EMail = "";
            SourceInfo = Source360012;
            // Sendlock is true while no request is in flight. The save paths set it false just
            // before sending, and each response callback sets it back to true.
            Sendlock = true;
            isUpdate = IsUpdate;
            //设置修改后按钮不可点击
            IsEnable = true;
            if (IsUpdate)
            {
                // Text fields are trimmed before the backup copy is built from them. IsInfoChanged
                // therefore compares trimmed values with trimmed values, and padding stored on the
                // record doesn't count as an edit.
                BranchNo = Info.BranchNo.ToString();
                BranchType = Info.BranchType;
                BranchName = Info.BranchName.Trim();
                Contact = Info.Contact.Trim();
                Telephone = Info.Telephone.Trim();
                Address = Info.Address.Trim();
                EMail = Info.EMail.Trim();
                MaxLoginNum = Info.PtAllowLoginNum;
                IsEnable = false;
                Title = "产品机构信息修改";
                // Info_bak holds the values the edit started from. IsInfoChanged compares against
                // it, and UpdateProdBranchInfo takes UpBranchNo and TreeLevel from it rather than
                // from the form.
                Info_bak = new F360012_Info();
                Info_bak.BranchName = BranchName;
                Info_bak.Contact = Contact;
                Info_bak.Telephone = Telephone;
                Info_bak.Address = Address;
                Info_bak.EMail = EMail;
                Info_bak.UpBranchNo = Info.UpBranchNo;
                Info_bak.PtAllowLoginNum = Info.PtAllowLoginNum;
                Info_bak.TreeLevel = Info.TreeLevel;
            }
        }
        #region 业务参数
        private bool isUpdate;
        private ObservableCollection<F360012_Info> SourceInfo;
        /// <summary>
        /// ActionIn is set only on the add path of SaveAction and is sent only in the add request.
        /// </summary>
        private int ActionIn;
        #endregion
        /// <summary>
        /// 字典表条目
        /// </summary>
        private string DicEntryBranchType
        {
            get
            {
                return "1902";
            }
        }
        private int nMenuId { get; set; }
        private Action close { get; set; }
        #region 关联属性
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get
            {
                return this.GetValue<string>(() => Title);
            }
            set
            {
                this.SetValue<string>(() => Title, value);
            }
        }
        /// <summary>
        /// 公司编号： 新增时为"", 修改时为修改前的值
        /// </summary>
        public string BranchNo
        {
            get
            {
                return this.GetValue<string>(() => BranchNo);
            }
            set
            {
                this.SetValue<string>(() => BranchNo, value);
            }
        }
        /// <summary>
        /// 公司类别： 修改时为修改前的值
        /// </summary>
        public char BranchType
        {
            get
            {
                return this.GetValue<char>(() => BranchType);
            }
            set
            {
                this.SetValue<char>(() => BranchType, value);
            }
        }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string BranchName
        {
            get
            {
                return this.GetValue<string>(() => BranchName);
            }
            set
            {
                this.SetValue<string>(() => BranchName, value);
            }
        }
        /// <summary>
        /// 最大登录个数
        /// </summary>
        public int MaxLoginNum
        {
            get
            {
                return this.GetValue<int>(() => MaxLoginNum);
            }
            set
            {
                this.SetValue<int>(() => MaxLoginNum, value);
            }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact
        {
            get
            {
                return this.GetValue<string>(() => Contact);
            }
            set
            {
                this.SetValue<string>(() => Contact, value);
            }
        }
        /// <summary>
        /// 联系电话号码
        /// </summary>
        public string Telephone
        {
            get
            {
                return this.GetValue<string>(() => Telephone);
            }
            set
            {
                this.SetValue<string>(() => Telephone, value);
            }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get
            {
                return this.GetValue<string>(() => Address);
            }
            set
            {
                this.SetValue<string>(() => Address, value);
            }
        }
        /// <summary>
        /// EMail
        /// </summary>
        public string EMail
        {
            get
            {
                return this.GetValue<string>(() => EMail);
            }
            set
            {
                this.SetValue<string>(() => EMail, value);
            }
        }
        private F360012_Info Info_bak { get; set; }
        /// <summary>
        /// 按钮是否可用
        /// </summary>
        public bool IsEnable
        {
            get
            {
                return this.GetValue<bool>(() => IsEnable);
            }
            set
            {
                this.SetValue<bool>(() => IsEnable, value);
            }
        }
        /// <summary>
        /// 开始验证界面
        /// </summary>
        public bool IsStartValidation
        {
            get
            {
                return this.GetValue<bool>(() => IsStartValidation);
            }
            set
            {
                this.SetValue<bool>(() => IsStartValidation, value);
            }
        }
        /// <summary>
        /// 开始验证公司编号
        /// </summary>
        public bool IsStartValiBranchNo
        {
            get
            {
                return this.GetValue<bool>(() => IsStartValiBranchNo);
            }
            set
            {
                this.SetValue<bool>(() => IsStartValiBranchNo, value);
            }
        }
        /// <summary>
        /// 是否有错误
        /// </summary>
        public bool HasError
        {
            get
            {
                return this.GetValue<bool>(() => HasError);
            }
            set
            {
                this.SetValue<bool>(() => HasError, value);
            }
        }
        /// <summary>
        /// 控件的名称
        /// </summary>
        public string CtrlNmae
        {
            get
            {
                return this.GetValue<string>(() => CtrlNmae);
            }
            set
            {
                this.SetValue<string>(() => CtrlNmae, value);
            }
        }
        public Visibility VisibilyBNo
        {
            get
            {
                return this.GetValue<Visibility>(() => VisibilyBNo);
            }
            set
            {
                this.SetValue<Visibility>(() => VisibilyBNo, value);
            }
        }
        public Visibility VisibilyBNo1
        {
            get
            {
                return this.GetValue<Visibility>(() => VisibilyBNo1);
            }
            set
            {
                this.SetValue<Visibility>(() => VisibilyBNo1, value);
            }
        }
        public bool Sendlock
        {
            get
            {
                return this.GetValue<bool>(() => Sendlock);
            }
            set
            {
                this.SetValue<bool>(() => Sendlock, value);
            }
        }
        #endregion
        #region Command
        /// <summary>
        /// 保存事件。
        /// </summary>
        public ICommand btnSaveClick
        {
            get
            {
                // Each read of these command properties builds a new RelayCommand around the
                // matching private action, and the command parameter is ignored.
                return new RelayCommand<object>(o => SaveAction());
            }
        }
        /// <summary>
        /// 取消事件。
        /// </summary>
        public ICommand btnCancelClick
        {
            get
            {
                return new RelayCommand<object>(o => CancelAction());
            }
        }
        /// <summary>
        /// 失去焦点事件。
        /// </summary>
        public ICommand LostFocusCommand
        {
            get
            {
                return new RelayCommand<object>((o) => LostFocusAction());
            }
        }
        #endregion
        #region 保存
        /// <summary>
        /// 保存更新机构信息事件
        /// </summary>
        private void SaveAction()
        {
            // The validation list is rebuilt first so that, in edit mode, BranchNo is left out of
            // what gets checked.
            CtrlNmae = GetValidateCtrlName();
            IsStartValidation = true;
            // No code in this class assigns HasError. It is read right after IsStartValidation is
            // raised, so the result depends on the binding having set it by then.
            if (!HasError)
            {
                if (isUpdate)
                {
                    // When nothing has changed, only a message is shown. No request is sent and
                    // Sendlock stays true.
                    if (IsInfoChanged()) //判断数据是否被修改
                    {
                        Sendlock = false;
                        UpdateProdBranchInfo();
                    }
                    else
                    {
                        HsMessageBox.Show("未修改任何数据。");
                    }
                }
                else
                {
                    Sendlock = false;
                    // ActionIn stays 1 unless the user answers Yes to the head-office teller
                    // rights prompt, which sets it to 4 before the add request is built.
                    ActionIn = 1;
                    //创建公司同时是否给总部柜员权限？
                    string message = "创建公司同时是否给总部柜员权限？";
                    if (MessageBoxResult.Yes == HsMessageBox.Show(message,"提示：",MessageBoxButton.YesNo))
                    {
                        ActionIn = 4;
                    }
                    AddProdBranchInfo();
                }
            }
        }
        /// <summary>
        /// The result is a comma-joined list. For an add it is
        /// "BranchNo,BranchName,Contact,Telephone,Address,EMail,loginNum". For an edit it is the
        /// same list without the leading "BranchNo".
        /// </summary>
        private string GetValidateCtrlName()
        {
            List<string> ctrlNames = new List<string>();
            if (!isUpdate)
            {
                ctrlNames.Add("BranchNo");
            }
            ctrlNames.Add("BranchName");
            ctrlNames.Add("Contact");
            ctrlNames.Add("Telephone");
            ctrlNames.Add("Address");
            ctrlNames.Add("EMail");
            ctrlNames.Add("loginNum");

            return String.Join(",", ctrlNames.ToArray());
        }
        #endregion
        #region 面板相关action
        private void CancelAction()
        {
            close();
        }

        /// <summary>
        /// This runs on lost focus and scans the source collection for a record whose number equals
        /// the typed one. Text that doesn't parse as Int32 never matches, so it passes this check.
        /// </summary>
        private void LostFocusAction()
        {
            try
            {
                // Without a source collection there is nothing to compare against, and any number
                // is accepted here.
                if (SourceInfo != null)
                {
                    foreach (var info in SourceInfo)
                    {
                        // Compares the branch number with the number typed, once parsed. For
                        // example, "0012" matches a branch numbered 12, as the request would send
                        // the same Int32.
                        if (Int32.TryParse(BranchNo, out Int32 no) && info.BranchNo == no)
                        {
                            HsMessageBox.Show("公司编号：" + BranchNo + " 已经存在,请重新输入！");
                            // Clearing BranchNo forces the user to type another number. The break
                            // stops the scan at the first duplicate, so the message is shown once.
                            BranchNo = "";
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region 与后台交互事件
        /// <summary>
        /// 添加产品机构
        /// </summary>
        private void AddProdBranchInfo()
        {
           
            Int32 i;
            // The request carries BranchNo as an Int32. If the text doesn't parse, no request is
            // built or sent.
            if (Int32.TryParse(BranchNo, out i))
            {
                // New branches are sent with EnableStatus '1', a fixed UpBranchNo of 8888, the
                // ActionIn chosen in SaveAction and whatever MaxLoginNum the form holds.
                _Context.CmdManager.F360009_Command.Execute(new F360009_Request()
                {
                    BranchType = this.BranchType,
                    BranchNo = i,
                    MenuId = this.nMenuId,
                    BranchName = this.BranchName,
                    Contact = this.Contact,
                    Telephone = this.Telephone,
                    Address = this.Address,
                    EMail = this.EMail,
                    EnableStatus = '1',  //启用 
                    ActionIn = this.ActionIn,
                    UpBranchNo = 8888,
                    AllowLoginNum = this.MaxLoginNum
                }, wr =>
                {
                    // Sendlock is restored before the result is examined, so the error path, which
                    // leaves the dialog open, is back in the idle state.
                    if (!Sendlock)
                    {
                        Sendlock = true;
                    }
                    if (!wr.IsError)
                    {
                        if (!wr.IsInterrupted)
                        {
                            // On success the message is shown, the dialog is closed and then
                            // BranchNo is published with the topic string
                            // "ProdBranchSetViewModel".
                            HsMessageBox.Show("新增产品机构成功！");
                            close();
                            //更新成功后,通知机构列表数据已经被更新
                            UcfContext.EventAggregator.Publish(this.BranchNo, false, "ProdBranchSetViewModel");
                        }
                        else
                        {
                            // An interrupted call closes the dialog without a message and without
                            // publishing.
                            close();
                        }
                    }
                    else
                    {
                        // On a communication error the dialog stays open with the entered values,
                        // so the user can press save again.
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
        }
        /// <summary>
        /// 修改产品机构
        /// </summary>
        private void UpdateProdBranchInfo()
        {
            Int32 i;
            if (Int32.TryParse(BranchNo, out i))
            {
                // The update sends the editable form fields and MaxLoginNum. UpBranchNo and
                // TreeLevel come from Info_bak, so the form can't move the branch in the tree.
                _Context.CmdManager.F360010_Command.Execute(new F360010_Request()
                {
                    BranchType = this.BranchType,
                    BranchNo = i,
                    MenuId = this.nMenuId,
                    BranchName = this.BranchName,
                    Contact = this.Contact,
                    Telephone = this.Telephone,
                    Address = this.Address,
                    EMail = this.EMail,
                    UpBranchNo = this.Info_bak.UpBranchNo,      //使用原来的数据,非界面传入数据
                    TreeLevel = this.Info_bak.TreeLevel,  //使用原来的数据,非界面传入数据
                    AllowLoginNum = this.MaxLoginNum
                }, wr =>
                {
                    // The response handling matches the add callback: reset Sendlock, then success
                    // closes and publishes, interruption just closes, and an error shows the
                    // communication message and keeps the dialog open.
                    if (!Sendlock)
                    {
                        Sendlock = true;
                    }
                    if (!wr.IsError)
                    {
                        if (!wr.IsInterrupted)
                        {
                            HsMessageBox.Show("修改产品机构成功！");
                            close();
                            //更新成功后,通知机构列表数据已经被更新
                            UcfContext.EventAggregator.Publish(this.BranchNo, false, "ProdBranchSetViewModel");
                        }
                        else
                        {
                            close();
                        }
                    }
                    else
                    {
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
        }
        /// <summary>
        /// 判断数据是否被修改
        /// </summary>
        /// <returns></returns>
        private bool IsInfoChanged()
        {
            // Only the five text fields and the login count are compared. For example, if
            // BranchName and the other text fields match Info_bak and MaxLoginNum is 10 against a
            // stored 10, the result is false. If the count is changed to 12, the result is true.
            // BranchNo and BranchType are not compared, so a change to them alone counts as no
            // change.
            if ((BranchName == Info_bak.BranchName)
                && (Contact == Info_bak.Contact)
                && (Telephone == Info_bak.Telephone)
                && (Address == Info_bak.Address)
                && (EMail == Info_bak.EMail)
                && (MaxLoginNum == Info_bak.PtAllowLoginNum)
                )
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

    }
}
