/*
 * Request object for function 360034, a branch base-information initialization submission per the
 * class summary, paired with F360034_Response. The caller fills seven properties. InitParams packs
 * them in declaration order, and ToString writes them as quoted JSON-style pairs in that same
 * order. InitDate is held and packed as an int rather than a date type, so the caller supplies it
 * already in numeric form.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using CYVAZA.ProdBranchMgr.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Response;

/* 功能：机构基础信息初始化设置提交
 * 作成日期：2011-9-22
 */

namespace CYVAZA.ProdBranchMgr.Sdk.Request
{
    /// <summary>
    /// 机构基础信息初始化设置提交:Request参数
    /// </summary>
	public class F360034_Request : IRequest<F360034_Response>
	{

		#region IRequest Members
		/// <summary>
		/// 功能号属性
		/// </summary>
		public int FunctionNo
		{
			get { return 360034; }
		}
		
		/// <summary>
		/// 初始化参数
		/// </summary>
		/// <param name="packer">节点打包器</param>
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
			packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
			// InitDate goes through the same int form as the ids, width 10 with the extra 0
			// argument, so any date must already be an integer.
			packer.AddField("init_date", (sbyte)'I', 10, 0, InitDate);
			packer.AddField("enable_status", (sbyte)'C', 1, EnableStatus);
			packer.AddField("op_flag", (sbyte)'C', 1, OpFlag);
			// Remark is the widest field at 2000, while each of the three char flags has width 1.
			packer.AddField("remark", (sbyte)'S', 2000, Remark);
		}
			
		#endregion
	
		#region Request参数属性
         
        /// <summary>
		/// 菜单编号
		/// </summary>
		public int MenuId { get; set; }
         
        /// <summary>
		/// 机构号
		/// </summary>
		public int BranchNo { get; set; }
         
        /// <summary>
		/// 审核动作
		/// </summary>
		public char AuditAction { get; set; }
         
        /// <summary>
		/// 初始化日期
		/// </summary>
		public int InitDate { get; set; }
         
        /// <summary>
		/// 开通状态
		/// </summary>
		public char EnableStatus { get; set; }
         
        /// <summary>
		/// 操作标志
		/// </summary>
		public char OpFlag { get; set; }
         
        /// <summary>
		/// 备注
		/// </summary>
		public string Remark { get; set; }
         
		#endregion

        /// <summary>
        /// 将Request对象中的字段信息导出成JSON格式
        /// </summary>
        /// <returns>返回导出的JSON串</returns>
        public override string ToString() 
        {
            // The char flags go through ToString, so an unset flag is the '\0' character inside
            // its quotes, while a null Remark becomes an empty value.
            StringBuilder jsonWriter = new StringBuilder();
            jsonWriter.Append("{");
            jsonWriter.Append("\"MenuId\":\"" + MenuId + "\"");
            jsonWriter.Append(",\"BranchNo\":\"" + BranchNo + "\"");
            jsonWriter.Append(",\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            jsonWriter.Append(",\"InitDate\":\"" + InitDate + "\"");
            jsonWriter.Append(",\"EnableStatus\":\"" + EnableStatus.ToString() + "\"");
            jsonWriter.Append(",\"OpFlag\":\"" + OpFlag.ToString() + "\"");
            jsonWriter.Append(",\"Remark\":\"" + Remark + "\"");
            jsonWriter.Append("}");
            return jsonWriter.ToString();
        }  
    }
}
