using DwrUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    class DuplicatePathGrouper
    {
        /// <summary>
        /// 获取重复路径的数据
        /// </summary>
        /// <param name="lists"></param>
        /// <param name="paths"></param>
        /// <returns></returns>
        internal static Dictionary<string, Dictionary<string, List<T>>> Gd<T>(List<T> lists,out HashSet<string> paths) where T : class, ICopiedResource, new()
        {
            // Outer key is the lowercased path, name and extension; inner key is Md5Value,
            // compared case-sensitively.
            Dictionary<string, Dictionary<string, List<T>>> pairs = new Dictionary<string, Dictionary<string, List<T>>>();
            //从数据分析
            foreach (T tsv in lists)
            {
                // Records missing FilePath, FileName or Md5Value are skipped; a null
                // FileExtensionName is kept and formats as empty.
                if (tsv is null) continue;
                if (tsv.FilePath is null) continue;
                if (tsv.FileName is null) continue;
                if (tsv.Md5Value is null) continue;
                // ToLower uses the current culture.
                string key = string.Format(Nnyi.A, tsv.FilePath, tsv.FileName, tsv.FileExtensionName).ToLower();
                if (pairs.TryGetValue(key, out var dm))
                {

                    if (dm.TryGetValue(tsv.Md5Value, out var lmv))
                    {
                        lmv.Add(tsv);
                    }
                    else dm.Add(tsv.Md5Value, new List<T>() { tsv });
                }
                else pairs.Add(key, new Dictionary<string, List<T>>() { { tsv.Md5Value, new List<T>() { tsv } } });
            }
            // Keys whose records all share one hash, repeats included: a.txt twice with hash X
            // lands here.
            paths = pairs.Where(p => p.Value.Count <= 1).Select(p => p.Key).ToHashSetNew();

            // Only keys with two or more distinct hashes, e.g. b.txt seen with X and Y; inner
            // lists keep input order.
            return pairs.Where(p => p.Value.Count > 1).ToDictionary(p => p.Key, p => p.Value);
        }
    }
}
