/*
 * Holds the input fields for function number 360010, a branch status change per the class summary,
 * as a request object paired with F360010_Response through its IRequest type argument. A caller
 * fills the public properties first. InitParams then hands each property to the IT2Packer under
 * its wire name, and ToString renders the same values as a JSON-style string. The properties hold
 * nothing beyond their values, so any left unset are passed with their type's default (0, '\0' or
 * null).
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using CYVAZA.ProdBranchMgr.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Response;

/* 功能：机构状态修改
 * 作成日期：2011-10-28
 */

namespace CYVAZA.ProdBranchMgr.Sdk.Request
{
    /// <summary>
    /// 机构状态修改:Request参数
    /// </summary>
	public class F360010_Request : IRequest<F360010_Response>
	{

		#region IRequest Members
		/// <summary>
		/// 功能号属性
		/// </summary>
		public int FunctionNo
		{
			// Returns a constant function number that repeats the digits of the class name; each
			// sibling request class returns its own.
			get { return 360010; }
		}
		
		/// <summary>
		/// 初始化参数
		/// </summary>
		/// <param name="packer">节点打包器</param>
		public void InitParams(IT2Packer packer)
		{
			// Fields are added in this fixed order. Each call gives a wire name, a type letter
			// that follows the property's type ('C' for char, 'I' for int, 'S' for string), a
			// width and the value, and the int calls also pass an extra 0 argument.
			packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
			packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
			// String widths are set per field: 32 for the name, 10 for local_no, 60 for contact,
			// 120 for address, 6 for zipcode and 64 for e_mail.
			packer.AddField("branch_name", (sbyte)'S', 32, BranchName);
			packer.AddField("up_branch_no", (sbyte)'I', 10, 0, UpBranchNo);
			packer.AddField("branch_type", (sbyte)'C', 1, BranchType);
			packer.AddField("branch_zone", (sbyte)'I', 10, 0, BranchZone);
			packer.AddField("tree_level", (sbyte)'I', 10, 0, TreeLevel);
			packer.AddField("local_no", (sbyte)'S', 10, LocalNo);
			packer.AddField("contact", (sbyte)'S', 60, Contact);
			packer.AddField("telephone", (sbyte)'S', 32, Telephone);
			packer.AddField("address", (sbyte)'S', 120, Address);
			packer.AddField("zipcode", (sbyte)'S', 6, Zipcode);
			packer.AddField("company_no", (sbyte)'I', 10, 0, CompanyNo);
			packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
			packer.AddField("e_mail", (sbyte)'S', 64, EMail);
			packer.AddField("pt_allow_login_num", (sbyte)'I', AllowLoginNum);
		}
			
		#endregion
	
		#region Request参数属性
         
        /// <summary>
		/// 审核动作
		/// </summary>
		public char AuditAction { get; set; }
         
        /// <summary>
		/// 菜单编号
		/// </summary>
		public int MenuId { get; set; }
         
        /// <summary>
		/// 机构编号
		/// </summary>
		public int BranchNo { get; set; }
         
        /// <summary>
		/// 机构名称
		/// </summary>
		public string BranchName { get; set; }
         
        /// <summary>
		/// 上级机构编号
		/// </summary>
		public int UpBranchNo { get; set; }
         
        /// <summary>
		/// 机构类型
		/// </summary>
		public char BranchType { get; set; }
         
        /// <summary>
		/// 机构地区
		/// </summary>
		public int BranchZone { get; set; }
         
        /// <summary>
		/// 层级
		/// </summary>
		public int TreeLevel { get; set; }
         
        /// <summary>
		/// 本地编号
		/// </summary>
		public string LocalNo { get; set; }
         
        /// <summary>
		/// 联系人
		/// </summary>
		public string Contact { get; set; }
         
        /// <summary>
		/// 联系电话
		/// </summary>
		public string Telephone { get; set; }
         
        /// <summary>
		/// 联系地址
		/// </summary>
		public string Address { get; set; }
         
        /// <summary>
		/// 邮政编码
		/// </summary>
		public string Zipcode { get; set; }
         
        /// <summary>
		/// 运营公司
		/// </summary>
		public int CompanyNo { get; set; }
         
        /// <summary>
		/// 活动规则
		/// </summary>
		public int ActionIn { get; set; }
         
        /// <summary>
		/// 电子邮件
		/// </summary>
		public string EMail { get; set; }
         
        /// <summary>
		/// 运营资料允许登录数
		/// </summary>
		public int AllowLoginNum { get; set; }
         
		#endregion

        /// <summary>
        /// 将Request对象中的字段信息导出成JSON格式
        /// </summary>
        /// <returns>返回导出的JSON串</returns>
        public override string ToString() 
        {
            // Builds the text by hand, one "Name":"value" pair per property in the same order as
            // InitParams, with every value quoted (ints included) and a null string concatenated
            // as an empty value. For example, AuditAction 'A', MenuId 5 and BranchNo 8001 start
            // the output as {"AuditAction":"A","MenuId":"5","BranchNo":"8001",...
            StringBuilder jsonWriter = new StringBuilder();
            jsonWriter.Append("{");
            // Only this first pair has no leading comma; every later Append starts with one, so a
            // new field added below must begin with a comma too.
            jsonWriter.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            jsonWriter.Append(",\"MenuId\":\"" + MenuId + "\"");
            jsonWriter.Append(",\"BranchNo\":\"" + BranchNo + "\"");
            jsonWriter.Append(",\"BranchName\":\"" + BranchName + "\"");
            jsonWriter.Append(",\"UpBranchNo\":\"" + UpBranchNo + "\"");
            jsonWriter.Append(",\"BranchType\":\"" + BranchType.ToString() + "\"");
            jsonWriter.Append(",\"BranchZone\":\"" + BranchZone + "\"");
            jsonWriter.Append(",\"TreeLevel\":\"" + TreeLevel + "\"");
            jsonWriter.Append(",\"LocalNo\":\"" + LocalNo + "\"");
            jsonWriter.Append(",\"Contact\":\"" + Contact + "\"");
            jsonWriter.Append(",\"Telephone\":\"" + Telephone + "\"");
            jsonWriter.Append(",\"Address\":\"" + Address + "\"");
            jsonWriter.Append(",\"Zipcode\":\"" + Zipcode + "\"");
            jsonWriter.Append(",\"CompanyNo\":\"" + CompanyNo + "\"");
            jsonWriter.Append(",\"ActionIn\":\"" + ActionIn + "\"");
            jsonWriter.Append(",\"EMail\":\"" + EMail + "\"");
            jsonWriter.Append(",\"AllowLoginNum\":\"" + AllowLoginNum + "\"");
            // Nothing follows the last pair, so the object closes without a trailing comma.
            jsonWriter.Append("}");
            return jsonWriter.ToString();
        }  
    }
}
