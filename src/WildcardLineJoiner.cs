/*
 * Splits text into non-empty lines on Kxdj.R or Fyjz.Wg and flags lines whose trimmed text
 * contains Mggf.Q. Each flagged line directly followed by an unflagged one is merged with it
 * through Nowk.U; other lines pass through. The result is joined with Kxdj.R. For example, lines
 * [F1, P, F2, F3] with only P unflagged become [F1+P, F2, F3].
 */
using System.Collections.Generic;
using System.Linq;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class WildcardLineJoiner
    {
        internal static string A(string s)
        {
            var separator = new string[] { Kxdj.R, Fyjz.Wg };
            var list = s.Split(separator, System.StringSplitOptions.RemoveEmptyEntries).Where(p => p.HasValue()).ToList().Select(p =>
            {
                bool bach = p.Trim().IsContains(Mggf.Q);
                return new KeyValue<string, bool>(p, bach);
            }).ToList();
            List<string> resultList = new List<string>();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Value)
                {
                    if (i + 1 < list.Count)
                    {
                        if (list[i + 1].Value)
                        {
                            resultList.Add(list[i].Key);
                        }
                        else
                        {
                            resultList.Add(string.Format(Nowk.U, list[i].Key, list[i + 1].Key));
                            // Skips the line just merged, so it is not emitted again on its own.
                            i++;
                        }
                    }
                    else
                    {
                        resultList.Add(list[i].Key);
                    }
                }
                else
                {
                    resultList.Add(list[i].Key);
                }
            }
            return resultList.ToStr(Kxdj.R);
        }
    }
}
