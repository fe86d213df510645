/*
 * Request object for function 360011, a branch deletion per the class summary, paired with
 * F360011_Response. The caller sets MenuId, BranchNo and AuditAction. InitParams passes them to
 * the packer as two int fields and then one single-character field, and ToString prints them in
 * that same order.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using CYVAZA.ProdBranchMgr.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Response;

/* 功能：机构删除信息 
 * 作成日期：2011-10-28
 */

namespace CYVAZA.ProdBranchMgr.Sdk.Request
{
    /// <summary>
    /// 机构删除信息:Request参数
    /// </summary>
	public class F360011_Request : IRequest<F360011_Response>
	{

		#region IRequest Members
		/// <summary>
		/// 功能号属性
		/// </summary>
		public int FunctionNo
		{
			// Constant function number, the same digits as the class name.
			get { return 360011; }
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
		}
			
		#endregion
	
		#region Request参数属性
         
        /// <summary>
		/// 菜单编号
		/// </summary>
		public int MenuId { get; set; }
         
        /// <summary>
		/// 机构编号
		/// </summary>
		public int BranchNo { get; set; }
         
        /// <summary>
		/// 审核动作
		/// </summary>
		public char AuditAction { get; set; }
         
		#endregion

        /// <summary>
        /// 将Request对象中的字段信息导出成JSON格式
        /// </summary>
        /// <returns>返回导出的JSON串</returns>
        public override string ToString() 
        {
            // With MenuId 5, BranchNo 8001 and AuditAction 'A', the result is
            // {"MenuId":"5","BranchNo":"8001","AuditAction":"A"}; numbers are quoted just like
            // text.
            StringBuilder jsonWriter = new StringBuilder();
            jsonWriter.Append("{");
            jsonWriter.Append("\"MenuId\":\"" + MenuId + "\"");
            jsonWriter.Append(",\"BranchNo\":\"" + BranchNo + "\"");
            jsonWriter.Append(",\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            jsonWriter.Append("}");
            return jsonWriter.ToString();
        }  
    }
}
