using DwrUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// A must run before B, which adds to Hs.
    /// </summary>
    class UrlHostRecorder
    {
        private static HashSet<string> Hs { get; set; }
        
        internal static void A()
        {
            Hs = new HashSet<string>(ResourceStringComparers.DictSc);
        }

        /// <summary>
        /// Only absolute URLs are considered. Their host is recorded unless it matches a wildcard
        /// in Ind.Hts.
        /// </summary>
        internal static void B(string u)
        {
            if (u.Ihu() == false)
                return;

            if (D(u, Ind.Hts, out string hs))
                Hs.Add(hs);
        }

        internal static HashSet<string> C()
            => Hs;

        /// <summary>
        /// Returns false with a null host when the URL cannot be parsed or its host is excluded.
        /// </summary>
        internal static bool D(string u, List<string> ds, out string hs)
        {
            var ur = u.ToUri();
            if (ur == null)
            {
                hs = null;
                return false;
            }

            if (ds.Any(h => ur.Host.IsContainsWildcard(h)))
            {
                hs = null;
                return false;
            }

            hs = ur.Host;
            return true;
        }
    }
}
