/*
 * Holds one record of graded-share data as bindable properties, so a WPF view bound to an instance
 * refreshes whenever a setter runs. Every settable property writes its backing field and then
 * raises a change notification through the inherited ObservableObject helper. There is no equality
 * check, so assigning the same value still notifies. IsEdtbtnEnabled has no setter and no stored
 * value; it is computed from ProductStatus, whose setter announces both properties. The three
 * classes after this one declare no members and only inherit the notification base.
 */
using HSUCF.WPF.Core;
namespace CYVAZA.ProdBranchMgr.Sdk.Model
{
	/// <summary>
	/// 分级份额申请信息
	/// </summary>
	public class F360516_Info : ObservableObject
	{
		/// <summary>
		/// Most fields below back the public property of the matching name. Dates such as
		/// open_date, begin_date and end_date are held as plain integers, and char fields stay '\0'
		/// until set.
		/// </summary>
		private string prod_account;
		private string company_code;
		private string product_name;
		private string en_asset_prop;
		private int branch_no;
		private string telephone;
		private string address;
		private string email;
		private int open_date;
		private char product_status;
		private string remark;
		private double start_balance;
		private double start_share;
		private double last_net_value;
		private double last_unit_net_value;
		private double sum_fare;
		private char ptprod_type;
		private string prod_code;
		private string prod_manager;
		private string prod_operator;
		private int begin_date;
		private int end_date;
		private char branch_type;
		private string company_name;
		private string ptprod_sub_type;
		private char unit_flag;
		private bool is_edtbtn_enabled;
		private double other_asset;

		public string ProdAccount
		{
			get
			{
				return prod_account;
			}
			set
			{
				// The field is written before the notification, so a handler that reads
				// ProdAccount during the event already sees the new value.
				prod_account = value;
				// The lambda names the property being announced. The same store-then-notify
				// pattern repeats in every setter below.
				RaisePropertyChanged(() => this.ProdAccount);
			}
		}
		
		public string CompanyCode
		{
			get
			{
				return company_code;
			}
			set
			{
				company_code = value;
				RaisePropertyChanged(() => this.CompanyCode);
			}
		}
		
		public string ProductName
		{
			get
			{
				return product_name;
			}
			set
			{
				product_name = value;
				RaisePropertyChanged(() => this.ProductName);
			}
		}
		
		public string EnAssetProp
		{
			get
			{
				return en_asset_prop;
			}
			set
			{
				en_asset_prop = value;
				RaisePropertyChanged(() => this.EnAssetProp);
			}
		}
		
		public int BranchNo
		{
			get
			{
				return branch_no;
			}
			set
			{
				branch_no = value;
				RaisePropertyChanged(() => this.BranchNo);
			}
		}
		
		public string Telephone
		{
			get
			{
				return telephone;
			}
			set
			{
				telephone = value;
				RaisePropertyChanged(() => this.Telephone);
			}
		}
		
		public string Address
		{
			get
			{
				return address;
			}
			set
			{
				address = value;
				RaisePropertyChanged(() => this.Address);
			}
		}
		
		public string EMail
		{
			get
			{
				return email;
			}
			set
			{
				email = value;
				RaisePropertyChanged(() => this.EMail);
			}
		}
		
		public int OpenDate
		{
			get
			{
				return open_date;
			}
			set
			{
				open_date = value;
				RaisePropertyChanged(() => this.OpenDate);
			}
		}
		
		/// <summary>
		/// IsEdtbtnEnabled is computed from this value. Setting it raises a change notification
		/// for ProductStatus and for IsEdtbtnEnabled.
		/// </summary>
		public char ProductStatus
		{
			get
			{
				return product_status;
			}
			set
			{
				product_status = value;
				RaisePropertyChanged(() => this.ProductStatus);
				// Without this second notification, a binding to IsEdtbtnEnabled would keep
				// showing its old result, because that property has no setter of its own to raise
				// the event.
				RaisePropertyChanged(() => this.IsEdtbtnEnabled);
			}
		}
		
		public string Remark
		{
			get
			{
				return remark;
			}
			set
			{
				remark = value;
				RaisePropertyChanged(() => this.Remark);
			}
		}
		
		public double StartBalance
		{
			get
			{
				return start_balance;
			}
			set
			{
				start_balance = value;
				RaisePropertyChanged(() => this.StartBalance);
			}
		}
		
		public double StartShare
		{
			get
			{
				return start_share;
			}
			set
			{
				start_share = value;
				RaisePropertyChanged(() => this.StartShare);
			}
		}
		
		public double LastNetValue
		{
			get
			{
				return last_net_value;
			}
			set
			{
				last_net_value = value;
				RaisePropertyChanged(() => this.LastNetValue);
			}
		}
		
		public double LastUnitNetValue
		{
			get
			{
				return last_unit_net_value;
			}
			set
			{
				last_unit_net_value = value;
				RaisePropertyChanged(() => this.LastUnitNetValue);
			}
		}
		
		public double SumFare
		{
			get
			{
				return sum_fare;
			}
			set
			{
				sum_fare = value;
				RaisePropertyChanged(() => this.SumFare);
			}
		}
		
		public char PtprodType
		{
			get
			{
				return ptprod_type;
			}
			set
			{
				ptprod_type = value;
				RaisePropertyChanged(() => this.PtprodType);
			}
		}
		
		public string ProdCode
		{
			get
			{
				return prod_code;
			}
			set
			{
				prod_code = value;
				RaisePropertyChanged(() => this.ProdCode);
			}
		}
		
		public string ProdManager
		{
			get
			{
				return prod_manager;
			}
			set
			{
				prod_manager = value;
				RaisePropertyChanged(() => this.ProdManager);
			}
		}
		
		public string ProdOperator
		{
			get
			{
				return prod_operator;
			}
			set
			{
				prod_operator = value;
				RaisePropertyChanged(() => this.ProdOperator);
			}
		}
		
		public int BeginDate
		{
			get
			{
				return begin_date;
			}
			set
			{
				begin_date = value;
				RaisePropertyChanged(() => this.BeginDate);
			}
		}
		
		public int EndDate
		{
			get
			{
				return end_date;
			}
			set
			{
				end_date = value;
				RaisePropertyChanged(() => this.EndDate);
			}
		}
		
		public char BranchType
		{
			get
			{
				return branch_type;
			}
			set
			{
				branch_type = value;
				RaisePropertyChanged(() => this.BranchType);
			}
		}
		
		public string CompanyName
		{
			get
			{
				return company_name;
			}
			set
			{
				company_name = value;
				RaisePropertyChanged(() => this.CompanyName);
			}
		}
		
		public string PtprodSubType
		{
			get
			{
				return ptprod_sub_type;
			}
			set
			{
				ptprod_sub_type = value;
				RaisePropertyChanged(() => this.PtprodSubType);
			}
		}
		
		public char UnitFlag
		{
			get
			{
				return unit_flag;
			}
			set
			{
				unit_flag = value;
				RaisePropertyChanged(() => this.UnitFlag);
			}
		}
		
		/// <summary>
		/// Read-only and derived, so a view can only change it by changing ProductStatus.
		/// </summary>
		public bool IsEdtbtnEnabled
		{
			get
			{
				// Only the status '0' gives true; '1' or the unset default '\0' gives false. A
				// fresh instance therefore reports false until a status of '0' is assigned.
				return (this.ProductStatus == '0');
			}
		}
		
		public double OtherAsset
		{
			get
			{
				return other_asset;
			}
			set
			{
				other_asset = value;
				// OtherAsset follows the same store-then-notify order; no other property reads it,
				// so only its own name is raised.
				RaisePropertyChanged(() => this.OtherAsset);
			}
		}
	}
	/// <summary>
	/// 申请信息【只有个投申请】（选择了产品账号后根据产品账号、机构代码查询）
	/// </summary>
	public class F360009_Info : ObservableObject
	{
	}
	/// <summary>
	/// 申请信息【只有银行申请】（选择了产品账号后根据产品账号、机构代码查询结果）
	/// </summary>
	public class F360010_Info : ObservableObject
	{
	}
	/// <summary>
	/// 申请信息【只有个投申请】
	/// </summary>
	public class F360011_Info : ObservableObject
	{
	}
}
