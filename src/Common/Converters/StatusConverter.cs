/*
 * Binding converter that shows an integer status as text. 0 maps to the first label and 1 to the
 * second; unparsable or out-of-range values become an empty string.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace CYVAZA.ProdBranchMgr.Common.Converters
{
    public class StatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                int statusType;
                if (value == null || !int.TryParse(value.ToString(),out statusType))
                {
                    return "";
                }

                string[] states = new string[] { "停用", "启用" };
                
                // Only the upper bound is checked here. A negative value such as -1 makes the
                // index throw, and the catch then returns an empty string.
                if (statusType >= states.Count())
                {
                    return "";
                }

                return states[statusType];
            }
            catch
            {
                return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
