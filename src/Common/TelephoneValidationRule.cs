/*
 * Validation rule that accepts null, an empty value, or an 11-digit mobile number starting with 1.
 */
using System.Windows.Controls;
using System.Globalization;
using System.Text.RegularExpressions;

namespace CYVAZA.ProdBranchMgr.Common
{
    public class TelephoneValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            try
            {
                // For example, 1 followed by ten digits passes. A number starting with 2, or one
                // with only ten digits in total, fails.
                if (value == null || Regex.IsMatch(value.ToString(), @"^[1][0-9]{10}$|^$"))
                {
                    return new ValidationResult(true, null);
                }
                return new ValidationResult(false, "请输入正确的11位手机号码！");
            }
            catch
            {
                return new ValidationResult(true, null);
            }
        }
    }
}
