// Replacement for the product's back-end server: an in-process, in-memory store of branches,
// their products and the system dictionary, answering the plug-in's function numbers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackEnd
{
    public class ReplacementServer
    {
        private const char ProductNormal = '0';
        private const char ProductFrozen = '1';

        /// <summary>
        /// Every field a branch row answers, with the value it holds until a request sends one.
        /// </summary>
        private static readonly Dictionary<string, object> BranchDefaults = new Dictionary<string, object>
        {
            { "branch_no", 0 }, { "branch_name", "" }, { "up_branch_no", 0 }, { "sysnode_id", 0 },
            { "branch_type", '\0' }, { "branch_zone", 0 }, { "company_no", 0 }, { "tree_level", 0 },
            { "local_no", "" }, { "contact", "" }, { "telephone", "" }, { "zipcode", "" }, { "address", "" },
            { "level1", 0 }, { "level2", 0 }, { "level3", 0 }, { "level4", 0 }, { "level5", 0 },
            { "level6", 0 }, { "level7", 0 }, { "level8", 0 }, { "level9", 0 }, { "level10", 0 },
            { "branch_ctrlstr", "" }, { "cmcc_id", "" }, { "exch_id", "" }, { "e_mail", "" },
            { "enable_status", '\0' }, { "pt_allow_login_num", 0 }
        };

        private static readonly List<Dictionary<string, object>> NoRows = new List<Dictionary<string, object>>();

        private readonly List<Dictionary<string, object>> branches = new List<Dictionary<string, object>>();
        private readonly List<Dictionary<string, object>> products = new List<Dictionary<string, object>>();
        private readonly Dictionary<string, Dictionary<string, string>> sysDictionary = new Dictionary<string, Dictionary<string, string>>();

        public ReplacementServer()
        {
            sysDictionary["1902"] = new Dictionary<string, string> { { "0", "总部" }, { "1", "分公司" }, { "7", "产品机构" } };
            AddBranch(8888, "总部", 0, '0', '1', "王总", "13800000000", "上海市浦东新区");
            AddBranch(1001, "产品机构一", 8888, '7', '1', "李明", "13900000001", "上海市黄浦区");
            AddBranch(1002, "产品机构二", 8888, '7', '1', "张华", "13900000002", "北京市西城区");
            AddBranch(1003, "产品机构三", 8888, '7', '0', "赵强", "13900000003", "深圳市福田区");
            AddBranch(2001, "上海分公司", 8888, '1', '1', "陈静", "13900000004", "上海市徐汇区");
            AddProduct("P1001A", "稳健一号", 1001, ProductNormal);
            AddProduct("P1001B", "成长二号", 1001, ProductNormal);
            AddProduct("P1001C", "价值三号", 1001, ProductFrozen);
            AddProduct("P1003A", "平衡四号", 1003, ProductFrozen);
        }

        public string GetDictPrompt(string dictEntry, string subEntry)
        {
            Dictionary<string, string> entry;
            string prompt;
            if (sysDictionary.TryGetValue(dictEntry, out entry) && entry.TryGetValue(subEntry, out prompt))
            {
                return prompt;
            }
            return null;
        }

        /// <summary>
        /// Answers one function call with its rows; a refused call throws with the reason.
        /// </summary>
        public List<Dictionary<string, object>> Call(int functionNo, IDictionary<string, object> fields)
        {
            switch (functionNo)
            {
                case 360012:
                case 360013:
                    return branches.Select(b => new Dictionary<string, object>(b)).ToList();
                case 360009:
                    if (FindBranch(fields) != null)
                    {
                        throw new InvalidOperationException("机构编号[" + fields["branch_no"] + "]已存在！");
                    }
                    branches.Add(CopyFields(fields, new Dictionary<string, object>(BranchDefaults)));
                    return NoRows;
                case 360010:
                    CopyFields(fields, ExistingBranch(fields));
                    return NoRows;
                case 360011:
                    branches.Remove(ExistingBranch(fields));
                    return NoRows;
                case 360034:
                    var branch = ExistingBranch(fields);
                    branch["enable_status"] = '0';
                    branch["remark"] = fields["remark"];
                    return NoRows;
                case 360035:
                    ExistingBranch(fields)["enable_status"] = fields["enable_status"];
                    return NoRows;
                case 360516:
                    return products.Where(p => p["branch_no"].Equals(fields["branch_no"]) && ProductNormal.Equals(p["product_status"]))
                        .Select(p => new Dictionary<string, object>(p)).ToList();
                default:
                    throw new InvalidOperationException("功能号[" + functionNo + "]不存在！");
            }
        }

        private void AddBranch(int branchNo, string name, int upBranchNo, char type, char status, string contact, string telephone, string address)
        {
            Call(360009, new Dictionary<string, object>
            {
                { "branch_no", branchNo }, { "branch_name", name }, { "up_branch_no", upBranchNo },
                { "branch_type", type }, { "enable_status", status }, { "contact", contact },
                { "telephone", telephone }, { "address", address }, { "pt_allow_login_num", 10 }
            });
        }

        private void AddProduct(string prodAccount, string name, int branchNo, char status)
        {
            products.Add(new Dictionary<string, object>
            {
                { "prod_account", prodAccount }, { "product_name", name }, { "branch_no", branchNo }, { "product_status", status }
            });
        }

        private static Dictionary<string, object> CopyFields(IDictionary<string, object> fields, Dictionary<string, object> branch)
        {
            foreach (var name in BranchDefaults.Keys.Where(fields.ContainsKey))
            {
                branch[name] = fields[name];
            }
            return branch;
        }

        private Dictionary<string, object> FindBranch(IDictionary<string, object> fields)
        {
            return branches.FirstOrDefault(b => b["branch_no"].Equals(fields["branch_no"]));
        }

        private Dictionary<string, object> ExistingBranch(IDictionary<string, object> fields)
        {
            var branch = FindBranch(fields);
            if (branch == null)
            {
                throw new InvalidOperationException("机构编号[" + fields["branch_no"] + "]不存在！");
            }
            return branch;
        }
    }
}
