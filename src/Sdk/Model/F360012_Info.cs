/*
 * Holds one branch record as an object that a view can bind to. Each public property wraps a
 * private field. Its setter stores the value and then calls RaisePropertyChanged, which comes from
 * the inherited ObservableObject. No setter checks its input or compares it with the old value. So
 * null, empty or out-of-range values are kept as given, and assigning the same value again still
 * raises a notification. Besides the branch data, the class carries Number, two status flags and a
 * login count, which are plain values with no link between them in this code.
 */
using HSUCF.WPF.Core;

namespace CYVAZA.ProdBranchMgr.Sdk.Model
{
    public class F360012_Info : ObservableObject
    {
        /// <summary>
        /// Until a setter runs, every backing field holds its language default: 0 for the ints,
        /// false for the bools, null for the strings and '\0' for the chars.
        /// </summary>
        private int number;
        private int branch_no;
        /// <summary>
        /// This flag and status_enabled are separate fields, and no code here derives one from the
        /// other.
        /// </summary>
        private bool is_status_enabled;
        private bool status_enabled;
        private string branch_name;
        private int up_branch_no;
        private int sysnode_id;
        /// <summary>
        /// A single char, so a type code longer than one character cannot be stored in this field.
        /// </summary>
        private char branch_type;
        private int branch_zone;
        private int company_no;
        private int tree_level;
        /// <summary>
        /// Text, unlike the int branch_no, so it can hold leading zeros or letters.
        /// </summary>
        private string local_no;
        private string contact;
        private string telephone;
        private string zipcode;
        private string address;
        /// <summary>
        /// Ten separate fields rather than an array. Code that walks the levels must name each one,
        /// and nothing here ties how many are filled to tree_level.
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
        private int pt_allow_login_num;

        /// <summary>
        /// Independent of BranchNo; setting one never changes the other.
        /// </summary>
        public int Number
        {
            get { return this.number; }
            set
            {
                this.number = value;
                // The lambda names the property as a symbol rather than a string. The compiler
                // therefore rejects a notification for a property that does not exist, and a
                // rename updates both places.
                RaisePropertyChanged(() => this.Number);
            }
        }

        /// <summary>
        /// 渠道代码
        /// </summary>
        public int BranchNo
        {
            get { return this.branch_no; }
            set
            {
                // The value is written before the notification, so a handler that reads BranchNo
                // during the event already sees the new number.
                this.branch_no = value;
                RaisePropertyChanged(() => this.BranchNo);
            }
        }

        /// <summary>
        /// 渠道状态是否允许修改
        /// </summary>
        public bool IsStatusEnabled
        {
            get { return this.is_status_enabled; }
            set
            {
                // Setting this does not touch StatusEnabled and raises no notification for it.
                // Callers that want the two flags to agree must set both.
                this.is_status_enabled = value;
                RaisePropertyChanged(() => this.IsStatusEnabled);
            }
        }

        /// <summary>
        /// 渠道状态
        /// </summary>
        public bool StatusEnabled
        {
            get { return this.status_enabled; }
            set
            {
                // Stored and announced on every assignment, even when the value is unchanged, so
                // bound handlers may run more than once for one logical change.
                this.status_enabled = value;
                RaisePropertyChanged(() => this.StatusEnabled);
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
                // Null or empty names are stored as given; no trimming or length check happens
                // here.
                this.branch_name = value;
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
                // Only the parent's number is kept. This object holds no reference to the parent
                // record and does not check that the number exists.
                this.up_branch_no = value;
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
                // Reads as '\0' until assigned, so comparisons against a type letter fail for a
                // freshly created object.
                this.branch_type = value;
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
                // Stored apart from Level1 to Level10. Changing the depth does not clear or shift
                // those fields, and setting them does not update this value.
                this.tree_level = value;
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
                // Kept as a string, so leading zeros, spaces or a plus sign survive; no format
                // check is made.
                this.telephone = value;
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
                // Also a string, so a code such as one starting with 0 keeps its leading digit.
                this.zipcode = value;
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
                // Each level property notifies only for itself. A view that shows a combined path
                // must listen to all ten.
                this.level1 = value;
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
                // The last of the ten level fields; there is no eleventh slot for deeper trees.
                this.level10 = value;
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
                // Kept as an opaque string. This class does not parse, pad or validate its
                // characters.
                this.branch_ctrlstr = value;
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
                // No address format check is made; any string, including null, is accepted.
                this.e_mail = value;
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
                // A char like BranchType and unrelated to the two bool status flags, so changing
                // it leaves StatusEnabled and IsStatusEnabled as they were.
                this.enable_status = value;
                RaisePropertyChanged(() => this.EnableStatus);
            }
        }

        /// <summary>
        /// 允许多登
        /// </summary>
        public int PtAllowLoginNum
        {
            get { return this.pt_allow_login_num; }
            set
            {
                // Any int is accepted, including zero or negative values; no range is enforced
                // here.
                this.pt_allow_login_num = value;
                RaisePropertyChanged(() => this.PtAllowLoginNum);
            }
        }
    }
}
