using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    internal class ResourceHostExcluder
    {
        private static HashSet<string> Es { get; set; }

        internal static void A(Ttdw m)
        {
            Es = null;
            if (!Gv.A19)
            {
                return;
            }
            string rel = m.J2;
            if (rel.IsWhiteSpace())
            {
                return;
            }
       
            var rs = rel.Split(new char[] { Swk.A }, TextMatchOptions.Ree).Distinct(TextMatchOptions.Sc).Where(p => !p.IsWhiteSpace()).Select(p => p.ToLower().Trim()).ToHashSetNew();
            if (rs.Count > 0)
            {
                Es = rs;
            }

        }

        internal static List<ObjectUrlInfo> B(List<ObjectUrlInfo> rs)
        {
            if (Es == null)
            {
                return rs;
            }
            List<ObjectUrlInfo> ls = new List<ObjectUrlInfo>();
            foreach (ObjectUrlInfo d60 in rs)
            {
                string host = CommonExtensions.Gue(d60.ObjectUrl)?.ToLower().Trim();

                if (!Es.Contains(host))
                {
                    ls.Add(d60);
                }
            }

            return ls;
        }


    }
}
