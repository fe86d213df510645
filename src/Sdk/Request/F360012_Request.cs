/*
 * Request object for function 360012, a branch information submission per the class summary,
 * paired with F360012_Response. It carries only three ints, MenuId, ActionIn and BranchNo.
 * InitParams packs them in that order and ToString writes them as quoted JSON-style pairs.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using CYVAZA.ProdBranchMgr.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Response;

/* 功能：机构信息提交
 * 作成日期：2011-10-28
 */

namespace CYVAZA.ProdBranchMgr.Sdk.Request
{
    /// <summary>
    /// 机构信息提交:Request参数
    /// </summary>
	public class F360012_Request : IRequest<F360012_Response>
	{

		#region IRequest Members
		/// <summary>
		/// 功能号属性
		/// </summary>
		public int FunctionNo
		{
			get { return 360012; }
		}
		
		/// <summary>
		/// 初始化参数
		/// </summary>
		/// <param name="packer">节点打包器</param>
		public void InitParams(IT2Packer packer)
		{
			// All three fields use the same int form, width 10 with the extra 0 argument, packed
			// as menu_id, action_in, branch_no; ToString follows the same order.
			packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
			packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
		}
			
		#endregion
	
		#region Request参数属性
         
        /// <summary>
		/// 菜单编号
		/// </summary>
		public int MenuId { get; set; }
         
        /// <summary>
		/// 活动规则
		/// </summary>
		public int ActionIn { get; set; }
         
        /// <summary>
		/// 机构编号
		/// </summary>
		public int BranchNo { get; set; }
         
		#endregion

        /// <summary>
        /// 将Request对象中的字段信息导出成JSON格式
        /// </summary>
        /// <returns>返回导出的JSON串</returns>
        public override string ToString() 
        {
            // With no property set, the output is {"MenuId":"0","ActionIn":"0","BranchNo":"0"},
            // since an int defaults to 0.
            StringBuilder jsonWriter = new StringBuilder();
            jsonWriter.Append("{");
            jsonWriter.Append("\"MenuId\":\"" + MenuId + "\"");
            jsonWriter.Append(",\"ActionIn\":\"" + ActionIn + "\"");
            jsonWriter.Append(",\"BranchNo\":\"" + BranchNo + "\"");
            jsonWriter.Append("}");
            return jsonWriter.ToString();
        }  
    }
}
