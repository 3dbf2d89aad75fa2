/*
 * WithItems returns a new list holding the items of rs followed by ss and leaves rs unchanged; a
 * null rs makes AddRange throw.
 */
using System.Collections.Generic;

namespace Tool.Common
{
    internal static class StringListExtensions
    {
        internal static List<string> WithItems(this List<string> rs, params string[] ss)
        {
            List<string> list = new List<string>();
            list.AddRange(rs);
            list.AddRange(ss);
            return list;
        }
    }
}
