/*
 * One-way binding converter that turns a comma-separated list of item codes into their display
 * prompts. Each code is looked up in the dictionary entry named by the converter parameter. A null
 * value or a null parameter yields an empty string, and ConvertBack is not supported.
 */
using System;
using System.Linq;
using System.Windows.Data;
using HSUF.Framework;
using HSUF.Framework.Models.LocalStorage;

namespace CYVAZA.ProdBranchMgr.Common.Converters
{
    public class DictConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || parameter == null )
            {
                return "";
            }

            // Each code is replaced in place and the list is joined again with commas, so "1,3"
            // becomes two prompts separated by a comma. Empty segments, as in "1,,3", stay empty.
            string[] strs =value.ToString().Split(',');

            for (int i = 0; i < strs.Count(); i++ )
            {
                strs[i] = GetDictPrompt(parameter.ToString(), strs[i]);
            }

            return string.Join(",", strs);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        protected string GetDictPrompt(string dictEntry, string subEntry)
        {
            if (dictEntry == null || dictEntry == string.Empty)
            {
                return "";
            }

            if (subEntry == null || subEntry == string.Empty)
            {
                return "";
            }

            UfcDictionaryItem item = HsufContext.UfcDic.GetSysDictionaryByDictEntry(dictEntry, subEntry);

            if (item != null)
            {
                return item.DictPrompt;
            }
            else
            {
                // A code with no matching dictionary item is shown unchanged instead of being
                // blanked.
                return subEntry;
            }
        }
    }
}
