/*
 * Collects a remark in a dialog and hands it to the parent ProdBranchMgrViewModel through that
 * model's remark field, which is the only state the two share. Loading the dialog clears that
 * field. OK writes the typed text into it unless HasError is set, then closes the window. Closing
 * the window, including the close that OK triggers, turns a blank or whitespace remark into "".
 */
using System.Windows.Input;
using HSUF.Framework.Core.Plugin;
using HSUCF.WPF.Core;
using System.Windows;
using System.Linq.Expressions;

namespace CYVAZA.ProdBranchMgr.ViewModels {
    public class WarningRemarkViewModel : UfcViewModel {

        public WarningRemarkViewModel() {
        }

        /// <summary>
        /// Text typed in the dialog; the parent sees it only after a successful OK.
        /// </summary>
        public string tbRemark {
            get { return GetValue(() => tbRemark); }
            set { SetValue(() => tbRemark, value); }
        }

        public bool IsStartValidation {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }

        public bool HasError {
            get { return GetValue(() => HasError); }
            set { SetValue(() => HasError, value); }
        }

        /// <summary>
        /// Each read of this property builds a new RelayCommand.
        /// </summary>
        public ICommand LoadedCommand {
            get {
                return new RelayCommand(LoadedCommandAction);
            }
        }

        public ICommand ClosedCommand {
            get {
                return new RelayCommand(ClosedCommandAction);
            }
        }
        public ICommand BtnOkCommand {
            get {
                return new RelayCommand<object>(r => BtnOkAction());
            }
        }

        /// <summary>
        /// Clearing the field on open means that closing without OK leaves "" rather than a remark
        /// from an earlier opening.
        /// </summary>
        private void LoadedCommandAction() {
            (this.Parent as ProdBranchMgrViewModel).remark = "";
        }
        private void ClosedCommandAction() {
            // If OK stored "  ", the close that follows turns it into "".
            if (string.IsNullOrWhiteSpace((this.Parent as ProdBranchMgrViewModel).remark))
            {
                (this.Parent as ProdBranchMgrViewModel).remark = "";
            }
        }

        private void BtnOkAction() {
            this.IsStartValidation = true;
            // HasError is only read here and never set in this class, so OK stops only when
            // something outside has flagged an error.
            if (this.HasError) return;
            (this.Parent as ProdBranchMgrViewModel).remark = tbRemark;
            // Closing raises the view's Closed event, which runs ClosedCommandAction after the
            // remark is stored.
            this.CurrentWindow.Close();
        }
    }

}
