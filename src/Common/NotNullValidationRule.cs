/*
 * Validation rule that rejects null, empty or whitespace-only values with a "cannot be empty"
 * message.
 */
using System.Windows.Controls;
using System.Globalization;

namespace CYVAZA.ProdBranchMgr.Common
{
    public class NotNullValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            try
            {
                // Whitespace-only text such as "   " fails. Any exception raised during the check
                // is treated as valid by the catch.
                if (value == null || string.IsNullOrEmpty(value.ToString()) || string.IsNullOrWhiteSpace(value.ToString()))
                {
                    return new ValidationResult(false, "不能为空！");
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
