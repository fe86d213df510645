/*
 * Collects product records for function F360516 into an observable list, the same way
 * F360012_Response does but without any derived fields. The constructor creates the list. The
 * unpacker overload reads one record's named fields into a new F360516_Info and appends it, and
 * the object overload appends a given item after a cast. Neither overload clears the list, so
 * entries accumulate across calls.
 */
using HSUF.Wpf.Core.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using HSUCF.Communication;
using System.Collections.ObjectModel;



namespace CYVAZA.ProdBranchMgr.Sdk.Response
{
    /// <summary>
    /// 通过说明书获取产品信息
    /// <summary>
    public class F360516_Response : IResponse
    {
        /// <summary>
        /// use for F360516.
        /// </summary>
        private ObservableCollection<F360516_Info> _f360516_InfoList;

        /// <summary>
        /// set/get use for F360516.
        /// </summary>
        public ObservableCollection<F360516_Info> F360516_InfoList
        {
            get { return _f360516_InfoList; }
            // Replacing the list with null would make later Parser calls throw on Add.
            set { _f360516_InfoList = value; }
        }
        
        /// <summary>
        /// 默认构造函数
        /// </summary>      
        public F360516_Response()
        {
            this._f360516_InfoList = new ObservableCollection<F360516_Info>();
        }
        
        /// <summary>
        /// UnPacker解包处理类
        /// </summary>
        /// <param name="unpacker">解包类</param>
        public void Parser(IT2UnPacker unpacker)
        {
            // One F360516_Info is built per call from the unpacker's current values.
            F360516_Info f360516_Info = new F360516_Info();
            f360516_Info.ProdAccount = unpacker.GetStr("prod_account");
            f360516_Info.CompanyCode = unpacker.GetStr("company_code");
            f360516_Info.ProductName = unpacker.GetStr("product_name");
            f360516_Info.EnAssetProp = unpacker.GetStr("en_asset_prop");
            f360516_Info.BranchNo = unpacker.GetInt("branch_no");
            f360516_Info.Telephone = unpacker.GetStr("telephone");
            f360516_Info.Address = unpacker.GetStr("address");
            // Dates are read as integers, as are begin_date and end_date below.
            f360516_Info.OpenDate = unpacker.GetInt("open_date");
            // Single-character codes such as product_status, branch_type and unit_flag are read
            // with GetChar and stored as is.
            f360516_Info.ProductStatus = unpacker.GetChar("product_status");
            f360516_Info.Remark = unpacker.GetStr("remark");
            // Amount and net value fields use GetDouble, so they hold binary floating point values
            // rather than decimals.
            f360516_Info.StartBalance = unpacker.GetDouble("start_balance");
            f360516_Info.StartShare = unpacker.GetDouble("start_share");
            f360516_Info.LastNetValue = unpacker.GetDouble("last_net_value");
            f360516_Info.SumFare = unpacker.GetDouble("sum_fare");
            f360516_Info.PtprodType = unpacker.GetChar("ptprod_type");
            f360516_Info.ProdCode = unpacker.GetStr("prod_code");
            f360516_Info.ProdManager = unpacker.GetStr("prod_manager");
            f360516_Info.ProdOperator = unpacker.GetStr("prod_operator");
            f360516_Info.BeginDate = unpacker.GetInt("begin_date");
            f360516_Info.EndDate = unpacker.GetInt("end_date");
            f360516_Info.BranchType = unpacker.GetChar("branch_type");
            f360516_Info.CompanyName = unpacker.GetStr("company_name");
            f360516_Info.PtprodSubType = unpacker.GetStr("ptprod_sub_type");
            f360516_Info.UnitFlag = unpacker.GetChar("unit_flag");
            f360516_Info.OtherAsset = unpacker.GetDouble("other_asset");
            f360516_Info.LastUnitNetValue=unpacker.GetDouble("last_unit_net_value");
            f360516_Info.EMail = unpacker.GetStr("e_mail");
           
            this.F360516_InfoList.Add(f360516_Info);
        }

        /// <summary>
        /// 业务处理类
        /// calss:F360516_Response.
        /// </summary>
        /// <param name="info">对象信息</param>        
        public void Parser(object info)
        {
           // An object of the wrong type throws InvalidCastException; null is added as a null
           // entry.
           this.F360516_InfoList.Add((F360516_Info)info);
        }
    }
}
