/*
 * Validation rule that accepts null, empty text or text matching a basic email address pattern.
 * Anything else is rejected with an error message.
 */
using System.Windows.Controls;
using System.Globalization;
using System.Text.RegularExpressions;

namespace CYVAZA.ProdBranchMgr.Common
{
    public class EMailValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            try
            {
                // The trailing ^$ alternative lets an empty field pass, so this rule does not make
                // the field required.
                if (value == null || Regex.IsMatch(value.ToString(), @"^([a-zA-Z0-9_\.\-])+\@(([a-zA-Z0-9\-])+\.)+([a-zA-Z0-9]{2,4})+$|^$"))
                {
                    return new ValidationResult(true, null);
                }
                return new ValidationResult(false, "请输入正确的电子邮件！");
            }
            catch
            {
                return new ValidationResult(true, null);
            }
        }
    }
}
