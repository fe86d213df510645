/*
 * Collects branch records into an observable list of F360012_Info. Each call to Parser with an
 * unpacker reads one record's columns by name into a new info object and appends it. The object
 * overload appends an info that is already built. The constructor creates the list so that either
 * overload can add to a fresh instance, and replacing the list through the setter changes where
 * later records go.
 */
using CYVAZA.ProdBranchMgr.Sdk.Model;
using System.Collections.ObjectModel;

namespace CYVAZA.ProdBranchMgr.Sdk.Response
{
    public class F360013_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        private ObservableCollection<F360012_Info> _f360012_infoList;

        public F360013_Response()
        {
            F360012_InfoList = new ObservableCollection<F360012_Info>();
        }

        public ObservableCollection<F360012_Info> F360012_InfoList
        {
            get { return _f360012_infoList; }
            set { _f360012_infoList = value; }
        }


        /// <summary>
        /// Builds a new F360012_Info on every call, so three calls yield three list entries. The
        /// method reads whatever record the unpacker currently exposes and makes no navigation call
        /// on the unpacker itself.
        /// </summary>
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            F360012_Info info = new F360012_Info();

            info.BranchNo = unpacker.GetInt("branch_no");
            info.BranchName = unpacker.GetStr("branch_name");
            info.UpBranchNo = unpacker.GetInt("up_branch_no");
            info.SysnodeId = unpacker.GetInt("sysnode_id");
            info.BranchType = unpacker.GetChar("branch_type");
            info.BranchZone = unpacker.GetInt("branch_zone");
            info.CompanyNo = unpacker.GetInt("company_no");
            info.TreeLevel = unpacker.GetInt("tree_level");
            info.LocalNo = unpacker.GetStr("local_no");
            info.Contact = unpacker.GetStr("contact");
            info.Telephone = unpacker.GetStr("telephone");
            info.Zipcode = unpacker.GetStr("zipcode");
            info.Address = unpacker.GetStr("address");
            // level1 through level10 are read into ten separate properties, one GetInt call per
            // column.
            info.Level1 = unpacker.GetInt("level1");
            info.Level2 = unpacker.GetInt("level2");
            info.Level3 = unpacker.GetInt("level3");
            info.Level4 = unpacker.GetInt("level4");
            info.Level5 = unpacker.GetInt("level5");
            info.Level6 = unpacker.GetInt("level6");
            info.Level7 = unpacker.GetInt("level7");
            info.Level8 = unpacker.GetInt("level8");
            info.Level9 = unpacker.GetInt("level9");
            info.Level10 = unpacker.GetInt("level10");
            info.BranchCtrlstr = unpacker.GetStr("branch_ctrlstr");
            info.CmccId = unpacker.GetStr("cmcc_id");
            info.ExchId = unpacker.GetStr("exch_id");
            info.EMail = unpacker.GetStr("e_mail");
            info.EnableStatus = unpacker.GetChar("enable_status");
            F360012_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            // The cast throws InvalidCastException for any other type. A null argument passes the
            // cast and is appended as a null entry.
            F360012_InfoList.Add((F360012_Info)info);
        }
    }
}
