using DwrUtility.Randoms;
using System.Collections.Generic;
using System.Linq;

namespace Tool.Common
{
    class RandomTagBuilder
    {
        /// <summary>
        /// Picks a random line and a random template, then puts the line into {0}.
        /// </summary>
        internal static string Gs(bool b)
        {
            string h = Gk();
            // string.Format throws FormatException if the chosen template uses any index above 0.
            return string.Format(Gkl(b), h);
        }

        private static string Gk()
        {
            // So.To is split on Mhd.N using the TextMatchOptions.Ree split options; each entry is one candidate.
            var ls = So.To.Split(new[] { Mhd.N }, TextMatchOptions.Ree).ToList();
            // The result of RandomHelper.New indexes ls directly, so it must stay below ls.Count.
            int r = RandomHelper.New(ls.Count);
            return ls[r];
        }

        private static string Gkl(bool b)
        {
            List<string> list;
            if (b)
            {
                list = new List<string>()
                {
                    So.Bu, So.Wz
                };
            }
            else
            {
                list = new List<string>()
                { Hveb.N7, Kxxx.Sm };
            }
            int r = RandomHelper.New(list.Count);
            return list[r];
        }
    }
}
