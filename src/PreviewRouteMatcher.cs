using DwrUtility;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Tool.Common
{
    /// <summary>
    /// 路由为表达时匹配
    /// </summary>
    internal class PreviewRouteMatcher
    {
        /// <summary>
        /// 匹配路径
        /// </summary>
        internal static bool A(Dictionary<string, string> rs, string aph, out string tp)
        {
            if (rs == null)
            {
                tp = null;
                return false;
            }

            if(!rs.TryGetValue(aph, out string byt))
            {
                tp = null;
                return false;
            }
            if (byt != null)
            {
                tp = byt;
                return true;
            }
            tp = null;
            return false;
        }

        internal static bool B(Dictionary<string, string> rs, string aph, out string tp)
        {
            if (rs == null)
            {
                tp = null;
                return false;
            }
            string ptx = null;
            foreach (KeyValuePair<string, string> kih in rs)
            {
                try
                {
                    Regex reg = new Regex(kih.Key, RegexOptions.IgnoreCase);
                    if (reg.IsMatch(aph))
                    {
                        ptx = kih.Value;
                    }
                }
                catch (Exception)
                {

                }
            }
            if (ptx != null)
            {
                tp = ptx;
                return true;
            }
            tp = null;
            return false;
        }
    }
}
