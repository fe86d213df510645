/*
 * WPF validation rule that accepts only a four-digit number from 1000 to 9999 and otherwise
 * returns a fixed error message.
 */
using System.Windows.Controls;
using System.Globalization;

namespace CYVAZA.ProdBranchMgr.Common
{
    public class BranchNoValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            try
            {
                // Null and blank input fail before the regex runs. The pattern needs a nonzero
                // first digit and then exactly three digits, so "0999" and "10000" both fail.
                if (value == null || string.IsNullOrEmpty(value.ToString()) || string.IsNullOrWhiteSpace(value.ToString()) || 
                    !System.Text.RegularExpressions.Regex.IsMatch(value.ToString(), "^[1-9][0-9]{3}$"))
                {
                    return new ValidationResult(false, "公司编号必须为1000-9999之间的数字！");
                }
                return new ValidationResult(true, null);
            }
            catch
            {
                return new ValidationResult(true, null);
            }
        }
    }
}
