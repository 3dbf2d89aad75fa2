using DwrUtility;
using DwrUtility.Agorithm;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Tool.Models;

namespace Tool.Common
{
    class MarkerTextInserter
    {
        static TrieTreeBiz<string> Tree;

        internal static void A(Ttdw m)
        {
            // Tree is built only when the marker check passes and m.Z2 is set. Otherwise B returns
            // its input.
            Tree = null;
            if (!Cftz.M7.IsContains(Xeq.D5))
            {
                return;
            }

            if (m.Z2)
            {
                Tree = Gm();
            }
        }

        internal static TrieTreeBiz<string> Gm()
        {
            var dict = new Dictionary<string, string>
            {
                { Xfu.T, Wts.P }
            };
            return new TrieTreeBiz<string>(dict, false);
        }

        internal static string B(string s)
        {
            if (Tree == null)
            {
                return s;
            }

            if (s.IsWhiteSpace())
            {
                return s;
            }

            return Bs(Tree, s);
        }

        internal static string Bs(TrieTreeBiz<string> m, string s)
        {
            var llt = m.GetPosition(s);

            if (llt.Count <= 0)
            {
                return s;
            }

            // Inserting from the last position to the first keeps earlier positions valid after
            // each insertion.
            var builder = new StringBuilder(s);
            foreach (var item in llt.OrderByDescending(p => p.Position).ToList())
            {
                // Text goes 7 characters past each match start, and all matches get the same text.
                builder.Insert(item.Position + 7, item.Obj);
            }

            return builder.ToString();
        }
    }
}
