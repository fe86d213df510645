/*
 * Validation rule that parses the value as a decimal and checks it against the inclusive bounds
 * minValue and maxValue.
 */
using System.Windows.Controls;
using System.Globalization;

namespace CYVAZA.ProdBranchMgr.Common
{
    public class NumberValidation : ValidationRule
    {
        /// <summary>
        /// Both bounds default to zero, so unless they are set in markup only 0 passes.
        /// </summary>
        public decimal minValue { get; set; }
        public decimal maxValue { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            try
            {
                // Parse uses the current thread culture rather than cultureInfo. Null or
                // non-numeric input throws and reaches the catch, which rejects it.
                decimal tmpInt = decimal.Parse(value.ToString());
                if (tmpInt < minValue)
                {
                    return new ValidationResult(false, "数值要大于等于" + minValue + "!");
                }
                if (tmpInt > maxValue)
                {
                    return new ValidationResult(false, "数值要小于等于" + maxValue + "!");
                }
                return new ValidationResult(true, null);
            }
            catch
            {
                return new ValidationResult(false, "数值要大于" + minValue + "!");
            }
        }
    }
}
