using System;
using System.Collections.Generic;

namespace Isolator_2._0
{
    /// <summary>
    /// Helpers for splitting delimited strings such as the backslash-separated names in names.
    /// </summary>
    internal class LT_Utils
    {
        /// <summary>
        /// Returns one field of sourceString, split on Separator. A positive Number counts from the
        /// left and a negative one from the right. Zero, or a count beyond the number of fields,
        /// returns an empty string. sourceString needs at least one Separator. Example: "a\b\c"
        /// with 2 gives "b", and with -1 gives "c".
        /// </summary>
        public static string WfStr(string sourceString, int Number, char Separator = '\\')
        {
            string result = "";
            if (String.IsNullOrEmpty(sourceString))
                return result;
            List<int> separatorindexes = new List<int>();
            // Position -1 acts as a virtual separator before the first field, and Length acts as
            // one after the last field.
            separatorindexes.Add(-1);
            int fieldcount;
            int j = 0;
            while (true)
            {
                j = sourceString.IndexOf(Separator, j);
                if (j == -1) break;
                separatorindexes.Add(j);
                j++;
            }
            separatorindexes.Add(sourceString.Length);
            fieldcount = separatorindexes.Count - 1;
            if (separatorindexes.Count == 0)
                return result;
            // A leading Separator takes the place of the virtual one, and it and a trailing
            // Separator each lower the field count by one.
            if (sourceString.Substring(0, sourceString.IndexOf(Separator)).Length == 0)
            {
                separatorindexes.RemoveAt(0);
                fieldcount--;
            }
            if (sourceString.Substring((sourceString.LastIndexOf(Separator) + 1)).Length == 0) fieldcount--;

            if ((Math.Abs(Number) > fieldcount) || (Number == 0))
                return result;
            if (Number > 0)
            {
                result = sourceString.Substring(separatorindexes[Number - 1] + 1, separatorindexes[Number] - separatorindexes[Number - 1] - 1);
            }
            else
            {
                // fieldcount + Number locates the field from the right. With "a\b\c", fieldcount is 3,
                // so -1 reads the part between indexes 3 and 5, giving "c".
                result = sourceString.Substring(separatorindexes[fieldcount + Number] + 1, separatorindexes[fieldcount + Number + 1] - separatorindexes[fieldcount + Number] - 1);
            }
            return result;
        }
    }
}
