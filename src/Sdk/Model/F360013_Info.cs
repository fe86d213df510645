/*
 * Holds a branch record for binding. It has the same branch fields and setter pattern as
 * F360012_Info, but without Number, the two status flags and the login count. Each setter writes
 * its private field and then raises a change notification through the inherited ObservableObject.
 * No setter validates its input or skips an unchanged value. The two types share no base beyond
 * ObservableObject, so moving data between them means assigning each matching property by hand.
 */
using HSUCF.WPF.Core;

namespace CYVAZA.ProdBranchMgr.Sdk.Model
{
    public class F360013_Info : ObservableObject
    {
        /// <summary>
        /// All fields start at their language defaults: 0 for ints, null for strings and '\0' for
        /// the two chars.
        /// </summary>
        private int branch_no;
        private string branch_name;
        private int up_branch_no;
        private int sysnode_id;
        /// <summary>
        /// One character only, so longer type codes cannot be held here.
        /// </summary>
        private char branch_type;
        private int branch_zone;
        private int company_no;
        private int tree_level;
        private string local_no;
        private string contact;
        private string telephone;
        private string zipcode;
        private string address;
        /// <summary>
        /// Ten separate level fields. Nothing here checks them against tree_level or requires the
        /// unused ones to stay zero.
        /// </summary>
        private int level1;
        private int level2;
        private int level3;
        private int level4;
        private int level5;
        private int level6;
        private int level7;
        private int level8;
        private int level9;
        private int level10;
        private string branch_ctrlstr;
        private string cmcc_id;
        private string exch_id;
        private string e_mail;
        private char enable_status;

        /// <summary>
        /// 渠道代码
        /// </summary>
        public int BranchNo
        {
            get { return this.branch_no; }
            set
            {
                // The field is written before the event is raised, so listeners reading BranchNo
                // see the new value.
                this.branch_no = value;
                // The property is named through a lambda, so the compiler checks that it exists
                // and a rename stays consistent.
                RaisePropertyChanged(() => this.BranchNo);
            }
        }

        /// <summary>
        /// 渠道名称
        /// </summary>
        public string BranchName
        {
            get { return this.branch_name; }
            set
            {
                this.branch_name = value;
                // No null, empty or length check; the name is stored exactly as assigned.
                RaisePropertyChanged(() => this.BranchName);
            }
        }

        /// <summary>
        /// 上级渠道代码
        /// </summary>
        public int UpBranchNo
        {
            get { return this.up_branch_no; }
            set
            {
                this.up_branch_no = value;
                // Stores only the parent's number; no lookup or existence check is done in this
                // class.
                RaisePropertyChanged(() => this.UpBranchNo);
            }
        }

        /// <summary>
        /// 结点机构ID
        /// </summary>
        public int SysnodeId
        {
            get { return this.sysnode_id; }
            set
            {
                this.sysnode_id = value;
                RaisePropertyChanged(() => this.SysnodeId);
            }
        }

        /// <summary>
        /// 渠道类型
        /// </summary>
        public char BranchType
        {
            get { return this.branch_type; }
            set
            {
                this.branch_type = value;
                // Stays '\0' until set, which matches no printable type letter.
                RaisePropertyChanged(() => this.BranchType);
            }
        }

        /// <summary>
        /// 统计区域
        /// </summary>
        public int BranchZone
        {
            get { return this.branch_zone; }
            set
            {
                this.branch_zone = value;
                RaisePropertyChanged(() => this.BranchZone);
            }
        }

        /// <summary>
        /// 法人代码
        /// </summary>
        public int CompanyNo
        {
            get { return this.company_no; }
            set
            {
                this.company_no = value;
                RaisePropertyChanged(() => this.CompanyNo);
            }
        }

        /// <summary>
        /// 在树形结构中的层次
        /// </summary>
        public int TreeLevel
        {
            get { return this.tree_level; }
            set
            {
                this.tree_level = value;
                // Independent of the Level1 to Level10 fields; neither updates the other.
                RaisePropertyChanged(() => this.TreeLevel);
            }
        }

        /// <summary>
        /// 字符型标识
        /// </summary>
        public string LocalNo
        {
            get { return this.local_no; }
            set
            {
                // A string, unlike BranchNo, so leading zeros and letters are preserved.
                this.local_no = value;
                RaisePropertyChanged(() => this.LocalNo);
            }
        }

        /// <summary>
        /// 负责人
        /// </summary>
        public string Contact
        {
            get { return this.contact; }
            set
            {
                this.contact = value;
                RaisePropertyChanged(() => this.Contact);
            }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Telephone
        {
            get { return this.telephone; }
            set
            {
                this.telephone = value;
                // Text rather than a number, so leading zeros and separators survive unchanged.
                RaisePropertyChanged(() => this.Telephone);
            }
        }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string Zipcode
        {
            get { return this.zipcode; }
            set
            {
                this.zipcode = value;
                // A string, so a postal code beginning with 0 keeps that digit.
                RaisePropertyChanged(() => this.Zipcode);
            }
        }

        /// <summary>
        /// 通讯地址
        /// </summary>
        public string Address
        {
            get { return this.address; }
            set
            {
                this.address = value;
                RaisePropertyChanged(() => this.Address);
            }
        }

        /// <summary>
        /// 树形结构第1级标识
        /// </summary>
        public int Level1
        {
            get { return this.level1; }
            set
            {
                this.level1 = value;
                // Each level raises a notification only for itself. A display built from several
                // levels must watch each one.
                RaisePropertyChanged(() => this.Level1);
            }
        }

        /// <summary>
        /// 树形结构第2级标识
        /// </summary>
        public int Level2
        {
            get { return this.level2; }
            set
            {
                this.level2 = value;
                RaisePropertyChanged(() => this.Level2);
            }
        }

        /// <summary>
        /// 树形结构第3级标识
        /// </summary>
        public int Level3
        {
            get { return this.level3; }
            set
            {
                this.level3 = value;
                RaisePropertyChanged(() => this.Level3);
            }
        }

        /// <summary>
        /// 树形结构第4级标识
        /// </summary>
        public int Level4
        {
            get { return this.level4; }
            set
            {
                this.level4 = value;
                RaisePropertyChanged(() => this.Level4);
            }
        }

        /// <summary>
        /// 树形结构第5级标识
        /// </summary>
        public int Level5
        {
            get { return this.level5; }
            set
            {
                this.level5 = value;
                RaisePropertyChanged(() => this.Level5);
            }
        }

        /// <summary>
        /// 树形结构第6级标识
        /// </summary>
        public int Level6
        {
            get { return this.level6; }
            set
            {
                this.level6 = value;
                RaisePropertyChanged(() => this.Level6);
            }
        }

        /// <summary>
        /// 树形结构第7级标识
        /// </summary>
        public int Level7
        {
            get { return this.level7; }
            set
            {
                this.level7 = value;
                RaisePropertyChanged(() => this.Level7);
            }
        }

        /// <summary>
        /// 树形结构第8级标识
        /// </summary>
        public int Level8
        {
            get { return this.level8; }
            set
            {
                this.level8 = value;
                RaisePropertyChanged(() => this.Level8);
            }
        }

        /// <summary>
        /// 树形结构第9级标识
        /// </summary>
        public int Level9
        {
            get { return this.level9; }
            set
            {
                this.level9 = value;
                RaisePropertyChanged(() => this.Level9);
            }
        }

        /// <summary>
        /// 树形结构第10级标识
        /// </summary>
        public int Level10
        {
            get { return this.level10; }
            set
            {
                this.level10 = value;
                // The deepest of the ten stored levels; there is no field for an eleventh.
                RaisePropertyChanged(() => this.Level10);
            }
        }

        /// <summary>
        /// 操作员权限控制串                   1234567890
        /// </summary>
        public string BranchCtrlstr
        {
            get { return this.branch_ctrlstr; }
            set
            {
                this.branch_ctrlstr = value;
                // Stored as an opaque string with no parsing or length check here.
                RaisePropertyChanged(() => this.BranchCtrlstr);
            }
        }

        /// <summary>
        /// 手机支付机构商户ID
        /// </summary>
        public string CmccId
        {
            get { return this.cmcc_id; }
            set
            {
                this.cmcc_id = value;
                RaisePropertyChanged(() => this.CmccId);
            }
        }

        /// <summary>
        /// 兑换机构商户ID
        /// </summary>
        public string ExchId
        {
            get { return this.exch_id; }
            set
            {
                this.exch_id = value;
                // Any string, including null or empty, is accepted without validation.
                RaisePropertyChanged(() => this.ExchId);
            }
        }

        /// <summary>
        /// EMAIL
        /// </summary>
        public string EMail
        {
            get { return this.e_mail; }
            set
            {
                this.e_mail = value;
                // No format check on the address; the value is stored as given.
                RaisePropertyChanged(() => this.EMail);
            }
        }

        /// <summary>
        /// 本营销点活动促销状态
        /// </summary>
        public char EnableStatus
        {
            get { return this.enable_status; }
            set
            {
                this.enable_status = value;
                // Raised on every assignment, even when the character is unchanged, so bound
                // handlers may run repeatedly.
                RaisePropertyChanged(() => this.EnableStatus);
            }
        }
    }
}
