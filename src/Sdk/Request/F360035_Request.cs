/*
 * Carries the five inputs for call 360035 and writes them into a packer through InitParams, which
 * reads the properties at the moment it runs. The properties must therefore be set before packing.
 * ToString renders the same five values as JSON-shaped text.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;

namespace CYVAZA.ProdBranchMgr.Sdk.Request
{
	/// <summary>
	/// 审核产品分级配置
	/// </summary>
	public class F360035_Request : HSUF.Wpf.Core.Sdk.IRequest<Response.F360035_Response>
	{
		/// <summary>
		/// 业务编号
		/// </summary>
		public int MenuId
		{
			get;
			set;
		}
		
		/// <summary>
		/// 分级份额号
		/// </summary>
		public int BranchNo
		{
			get;
			set;
		}
		
		/// <summary>
		/// 审核动作
		/// </summary>
		public char AuditAction
		{
			get;
			set;
		}
		
		/// <summary>
		/// 生效日期
		/// </summary>
		public int InitDate
		{
			get;
			set;
		}

		/// <summary>
		/// 分级份额状态
		/// </summary>
		public char EnableStatus
		{
			get;
			set;
		}


		public int FunctionNo
		{
			get
			{
				// The fixed function number this request is sent under; it does not depend on any
				// property.
				return 360035;
			}
		}

		public void InitParams(IT2Packer packer)
		{
			// Integer fields go in with type code 'I', width 10 and scale 0, and char fields with
			// 'C' and width 1, in this fixed order.
			packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
			packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
			packer.AddField("init_date", (sbyte)'I', 10, 0, InitDate);
			packer.AddField("enable_status", (sbyte)'C', 1, EnableStatus);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{");
			// Every value is quoted, so MenuId 5, BranchNo 12 and AuditAction '1' give
			// {"MenuId":"5","BranchNo":"12","AuditAction":"1",...}.
			sb.Append("\"MenuId\":\"" + MenuId + "\"");
			sb.Append(",\"BranchNo\":\"" + BranchNo + "\"");
			sb.Append(",\"AuditAction\":\"" + AuditAction + "\"");
			sb.Append(",\"InitDate\":\"" + InitDate + "\"");
			sb.Append(",\"EnableStatus\":\"" + EnableStatus + "\"");
			sb.Append("}");
			return sb.ToString();
		}
	}
}
