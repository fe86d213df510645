/*
 * Carries the inputs for function 360009 (branch identity, parent branch, type, zone, tree level,
 * contact details, company, enable status and login limit) in plain get/set properties and serves
 * them two ways. InitParams copies every property into the supplied packer under a snake_case
 * field name with a type code. ToString renders the same values as a one-line JSON-shaped string
 * for logs. No property is checked, so whatever the caller set, including nulls and default zeros,
 * goes out as is.
 */
using HSUF.Wpf.Core.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Response;
using System;
using System.Linq;
using System.Text;

namespace CYVAZA.ProdBranchMgr.Sdk.Request
{
    public class F360009_Request : IRequest<F360009_Response>
    {
        /// <summary>
        /// Backing fields for the properties below. Until set, char fields hold '\0', ints hold 0
        /// and strings hold null, and InitParams sends those defaults unchanged.
        /// </summary>
        private char _auditAction;
        private int _menuId;
        private int _branchNo;
        private string _branchName;
        private int _upBranchNo;
        private char _branchType;
        private int _branchZone;
        private int _treeLevel;
        private string _localNo;
        private string _contact;
        private string _telephone;
        private string _address;
        private string _zipcode;
        private int _companyNo;
        private int _actionIn;
        private string _eMail;
        private char _enableStatus;
        private int _allowLoginNum;
        public char AuditAction
        {
            get { return _auditAction; }
            set { _auditAction = value; }
        }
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
        public string BranchName
        {
            get { return _branchName; }
            set { _branchName = value; }
        }
        public int UpBranchNo
        {
            get { return _upBranchNo; }
            set { _upBranchNo = value; }
        }
        public char BranchType
        {
            get { return _branchType; }
            set { _branchType = value; }
        }
        public int BranchZone
        {
            get { return _branchZone; }
            set { _branchZone = value; }
        }
        public int TreeLevel
        {
            get { return _treeLevel; }
            set { _treeLevel = value; }
        }
        public string LocalNo
        {
            get { return _localNo; }
            set { _localNo = value; }
        }
        public string Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }
        public string Telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        public string Zipcode
        {
            get { return _zipcode; }
            set { _zipcode = value; }
        }
        public int CompanyNo
        {
            get { return _companyNo; }
            set { _companyNo = value; }
        }
        public int ActionIn
        {
            get { return _actionIn; }
            set { _actionIn = value; }
        }
        public string EMail
        {
            get { return _eMail; }
            set { _eMail = value; }
        }
        public char EnableStatus
        {
            get { return _enableStatus; }
            set { _enableStatus = value; }
        }
        public int AllowLoginNum
        {
            get { return _allowLoginNum; }
            set { _allowLoginNum = value; }
        }

        /// <summary>
        /// Constant 360009 that does not depend on any property, so every instance reports the same
        /// function number.
        /// </summary>
        public int FunctionNo
        {
            get { return 360009; }
        }

        /// <summary>
        /// Adds one field per property in a fixed order, starting with audit_action. Char
        /// properties pass type code 'C' with argument 1, ints pass 'I' with 10 and 0, and strings
        /// pass 'S' with a per-field number, such as 32 for branch_name or 120 for address.
        /// </summary>
        public void InitParams(HSUCF.Communication.IT2Packer packer)
        {
            packer.AddField("audit_action", (SByte)'C', 1, this.AuditAction);
            packer.AddField("menu_id", (SByte)'I', 10, 0, this.MenuId);
            packer.AddField("branch_no", (SByte)'I', 10, 0, this.BranchNo);
            packer.AddField("branch_name", (SByte)'S', 32, this.BranchName);
            packer.AddField("up_branch_no", (SByte)'I', 10, 0, this.UpBranchNo);
            packer.AddField("branch_type", (SByte)'C', 1, this.BranchType);
            packer.AddField("branch_zone", (SByte)'I', 10, 0, this.BranchZone);
            packer.AddField("tree_level", (SByte)'I', 10, 0, this.TreeLevel);
            packer.AddField("local_no", (SByte)'S', 10, this.LocalNo);
            packer.AddField("contact", (SByte)'S', 60, this.Contact);
            packer.AddField("telephone", (SByte)'S', 32, this.Telephone);
            packer.AddField("address", (SByte)'S', 120, this.Address);
            packer.AddField("zipcode", (SByte)'S', 6, this.Zipcode);
            packer.AddField("company_no", (SByte)'I', 10, 0, this.CompanyNo);
            packer.AddField("action_in", (SByte)'I', 10, 0, this.ActionIn);
            packer.AddField("e_mail", (SByte)'S', 64, this.EMail);
            packer.AddField("enable_status", (SByte)'C', 1, this.EnableStatus);
            // Unlike the other int fields, pt_allow_login_num is added through the overload with
            // no numeric arguments after the type code. Its wire name also carries a pt_ prefix
            // that the property name lacks.
            packer.AddField("pt_allow_login_num", (SByte)'I', this.AllowLoginNum);
        }

        /// <summary>
        /// Builds a logging string in a JSON shape; entries are comma separated, and null
        /// strings show as empty quotes.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Every value is wrapped in double quotes, ints and chars included, so MenuId 5 logs
            // as "MenuId":"5". String contents are inserted as they are.
            sb.Append("\"AuditAction\":" + "\"" + this.AuditAction.ToString() + "\"");
            sb.Append(",\"MenuId\":\"" + this.MenuId + "\"");
            sb.Append(",\"BranchNo\":\"" + this.BranchNo + "\"");
            sb.Append(",\"BranchName\":" + "\"" + this.BranchName + "\"");
            sb.Append(",\"UpBranchNo\":\"" + this.UpBranchNo + "\"");
            sb.Append(",\"BranchType\":" + "\"" + this.BranchType.ToString() + "\"");
            sb.Append(",\"BranchZone\":\"" + this.BranchZone + "\"");
            sb.Append(",\"TreeLevel\":\"" + this.TreeLevel + "\"");
            sb.Append(",\"LocalNo\":" + "\"" + this.LocalNo + "\"");
            sb.Append(",\"Contact\":" + "\"" + this.Contact + "\"");
            sb.Append(",\"Telephone\":" + "\"" + this.Telephone + "\"");
            sb.Append(",\"Address\":" + "\"" + this.Address + "\"");
            sb.Append(",\"Zipcode\":" + "\"" + this.Zipcode + "\"");
            sb.Append(",\"CompanyNo\":\"" + this.CompanyNo + "\"");
            sb.Append(",\"ActionIn\":\"" + this.ActionIn + "\"");
            sb.Append(",\"EMail\":" + "\"" + this.EMail + "\"");
            // An unset char property holds '\0', so it logs as a quoted NUL character rather than
            // as an empty value.
            sb.Append(",\"EnableStatus\":" + "\"" + this.EnableStatus.ToString() + "\"");
            sb.Append(",\"AllowLoginNum\":\"" + this.AllowLoginNum + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
