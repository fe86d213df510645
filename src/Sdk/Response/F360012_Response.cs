/*
 * Collects tree node records returned for function F360012 into an observable list. The
 * constructor creates the list, and every call to either Parser overload appends one F360012_Info
 * to it without clearing earlier entries, so a reused instance keeps growing. The unpacker
 * overload reads one record's named fields and derives two enable flags from enable_status. The
 * object overload adds an already built item.
 */
using HSUF.Wpf.Core.Sdk;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using HSUCF.Communication;
using System.Collections.ObjectModel;



namespace CYVAZA.ProdBranchMgr.Sdk.Response
{
    /// <summary>
    /// 获取产品前端树
    /// <summary>
    public class F360012_Response : IResponse
    {
        /// <summary>
        /// use for F360012.
        /// </summary>
        private ObservableCollection<F360012_Info> _f360012_InfoList;

        /// <summary>
        /// set/get use for F360012.
        /// </summary>
        public ObservableCollection<F360012_Info> F360012_InfoList
        {
            get { return _f360012_InfoList; }
            // Assigning null here would make the next Parser call throw, since both overloads call
            // Add on this list.
            set { _f360012_InfoList = value; }
        }
        
        /// <summary>
        /// 默认构造函数
        /// </summary>      
        public F360012_Response()
        {
            // Created up front so the first Parser call can Add without a null check.
            this._f360012_InfoList = new ObservableCollection<F360012_Info>();
        }
        
        /// <summary>
        /// UnPacker解包处理类
        /// </summary>
        /// <param name="unpacker">解包类</param>
        public void Parser(IT2UnPacker unpacker)
        {
            // Each call reads only the unpacker's current field values, producing exactly one
            // node.
            F360012_Info f360012_Info = new F360012_Info();
            f360012_Info.BranchNo = unpacker.GetInt("branch_no");
            f360012_Info.BranchName = unpacker.GetStr("branch_name");
            f360012_Info.UpBranchNo = unpacker.GetInt("up_branch_no");
            f360012_Info.SysnodeId = unpacker.GetInt("sysnode_id");
            f360012_Info.BranchType = unpacker.GetChar("branch_type");
            f360012_Info.BranchZone = unpacker.GetInt("branch_zone");
            f360012_Info.CompanyNo = unpacker.GetInt("company_no");
            f360012_Info.TreeLevel = unpacker.GetInt("tree_level");
            f360012_Info.LocalNo = unpacker.GetStr("local_no");
            f360012_Info.Contact = unpacker.GetStr("contact");
            f360012_Info.Telephone = unpacker.GetStr("telephone");
            f360012_Info.Zipcode = unpacker.GetStr("zipcode");
            f360012_Info.Address = unpacker.GetStr("address");
            f360012_Info.Level1 = unpacker.GetInt("level1");
            f360012_Info.Level2 = unpacker.GetInt("level2");
            f360012_Info.Level3 = unpacker.GetInt("level3");
            f360012_Info.Level4 = unpacker.GetInt("level4");
            f360012_Info.Level5 = unpacker.GetInt("level5");
            f360012_Info.Level6 = unpacker.GetInt("level6");
            f360012_Info.Level7 = unpacker.GetInt("level7");
            f360012_Info.Level8 = unpacker.GetInt("level8");
            f360012_Info.Level9 = unpacker.GetInt("level9");
            f360012_Info.Level10 = unpacker.GetInt("level10");
            f360012_Info.BranchCtrlstr = unpacker.GetStr("branch_ctrlstr");
            f360012_Info.CmccId = unpacker.GetStr("cmcc_id");
            f360012_Info.ExchId = unpacker.GetStr("exch_id");
            f360012_Info.EMail = unpacker.GetStr("e_mail");
            f360012_Info.EnableStatus = unpacker.GetChar("enable_status");
            f360012_Info.PtAllowLoginNum = unpacker.GetInt("pt_allow_login_num");
            // Maps the status code to two booleans: '0' gives IsStatusEnabled true and
            // StatusEnabled false, '1' gives the reverse, and any other character leaves both as
            // F360012_Info set them.
            if (f360012_Info.EnableStatus == '0')
            {
                f360012_Info.IsStatusEnabled = true;
                f360012_Info.StatusEnabled = false;
            }
            if (f360012_Info.EnableStatus == '1')
            {
                f360012_Info.IsStatusEnabled = false;
                f360012_Info.StatusEnabled = true;
            }

            // Appended rather than replacing, so repeated calls build up the list in the order
            // records were read.
            this.F360012_InfoList.Add(f360012_Info);
        }

        /// <summary>
        /// 业务处理类
        /// calss:F360012_Response.
        /// </summary>
        /// <param name="info">对象信息</param>        
        public void Parser(object info)
        {
           // A non-null object of another type throws InvalidCastException here; a null is cast
           // without error and added as a null entry.
           this.F360012_InfoList.Add((F360012_Info)info);
        }
    }
}
