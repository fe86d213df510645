/*
 * Carries the inputs for function 360516 (menu, branch, audit action, product account, company
 * code, sub type and action code). InitParams turns them into packer fields and ToString turns
 * them into a JSON-shaped log line. The properties are plain get/set with no checks, so unset ints
 * go out as 0, unset chars as '\0' and unset strings as null.
 */
using HSUF.Wpf.Core.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Response;
using System;
using System.Linq;
using System.Text;

namespace CYVAZA.ProdBranchMgr.Sdk.Request
{
    public class F360516_Request : IRequest<F360516_Response>
    {
        private int _menuId;
        private int _branchNo;
        private char _auditAction;
        private string _prodAccount;
        private string _companyCode;
        private char _ptprodSubType;
        private int _actionIn;
        public int MenuId
        {
            get { return _menuId; }
            set { _menuId = value; }
        }
        public int BranchNo
        {
            get { return _branchNo; }
            set { _branchNo = value; }
        }
        public char AuditAction
        {
            get { return _auditAction; }
            set { _auditAction = value; }
        }
        public string ProdAccount
        {
            get { return _prodAccount; }
            set { _prodAccount = value; }
        }
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        public char PtprodSubType
        {
            get { return _ptprodSubType; }
            set { _ptprodSubType = value; }
        }
        public int ActionIn
        {
            get { return _actionIn; }
            set { _actionIn = value; }
        }


        public int FunctionNo
        {
            get { return 360516; }
        }

        /// <summary>
        /// Adds the seven fields in property order. The ints use 'I' with 10 and 0, audit_action
        /// uses 'C' with 1, and the two strings use 'S' with 18 for prod_account and 24 for
        /// company_code.
        /// </summary>
        public void InitParams(HSUCF.Communication.IT2Packer packer)
        {
            packer.AddField("menu_id", (SByte)'I', 10, 0, MenuId);

            packer.AddField("branch_no", (SByte)'I', 10, 0, BranchNo);

            packer.AddField("audit_action", (SByte)'C', 1, AuditAction);

            packer.AddField("prod_account", (SByte)'S', 18, this.ProdAccount);

            packer.AddField("company_code", (SByte)'S', 24, this.CompanyCode);

            // ptprod_sub_type is the one field added with no numeric argument after its type code,
            // so it goes through a different AddField overload from audit_action.
            packer.AddField("ptprod_sub_type", (SByte)'C', PtprodSubType);

            packer.AddField("action_in", (SByte)'I', 10, 0, ActionIn);

        }


        /// <summary>
        /// Builds a JSON string for logging, with a comma between entries.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Ints are quoted here as well, so a BranchNo of 0 logs as "BranchNo":"0".
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append(",\"BranchNo\":\"" + BranchNo + "\"");

            sb.Append(",\"AuditAction\":" + "\"" + AuditAction.ToString() + "\"");

            sb.Append(",\"ProdAccount\":" + "\"" + this.ProdAccount + "\"");

            sb.Append(",\"CompanyCode\":" + "\"" + this.CompanyCode + "\"");

            // Concatenating the char directly gives the same text as calling ToString on it, so
            // this line's output takes the same form as the AuditAction line.
            sb.Append(",\"PtprodSubType\":" + "\"" + this.PtprodSubType + "\"");

            sb.Append(",\"ActionIn\":\"" + ActionIn + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
