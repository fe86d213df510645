/*
 * Request object for function 360013, a client initialization submission per the class summary,
 * paired with F360013_Response. The caller sets MenuId, AuditAction and BranchNo. InitParams then
 * packs them in that order, and ToString renders the same three as a JSON-style string.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using CYVAZA.ProdBranchMgr.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Response;

/* 功能：客户端初始化信息提交 
 * 作成日期：2011-10-28
 */

namespace CYVAZA.ProdBranchMgr.Sdk.Request
{
    /// <summary>
    /// 客户端初始化信息提交:Request参数
    /// </summary>
	public class F360013_Request : IRequest<F360013_Response>
	{

		#region IRequest Members
		/// <summary>
		/// 功能号属性
		/// </summary>
		public int FunctionNo
		{
			get { return 360013; }
		}
		
		/// <summary>
		/// 初始化参数
		/// </summary>
		/// <param name="packer">节点打包器</param>
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
			// AuditAction is the only char field, packed with type letter 'C' and width 1 between
			// the two int fields.
			packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
		}
			
		#endregion
	
		#region Request参数属性
         
        /// <summary>
		/// 菜单编号
		/// </summary>
		public int MenuId { get; set; }
         
        /// <summary>
		/// 审核动作
		/// </summary>
		public char AuditAction { get; set; }
         
        /// <summary>
		/// 机构号
		/// </summary>
		public int BranchNo { get; set; }
         
		#endregion

        /// <summary>
        /// 将Request对象中的字段信息导出成JSON格式
        /// </summary>
        /// <returns>返回导出的JSON串</returns>
        public override string ToString() 
        {
            // For MenuId 5, AuditAction 'A' and BranchNo 8001, this yields
            // {"MenuId":"5","AuditAction":"A","BranchNo":"8001"}.
            StringBuilder jsonWriter = new StringBuilder();
            jsonWriter.Append("{");
            jsonWriter.Append("\"MenuId\":\"" + MenuId + "\"");
            jsonWriter.Append(",\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            jsonWriter.Append(",\"BranchNo\":\"" + BranchNo + "\"");
            jsonWriter.Append("}");
            return jsonWriter.ToString();
        }  
    }
}
