using System.Collections.Generic;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// Builds the ordered list of search and replace pairs used for cleaning.
    /// </summary>
    internal class TranslationLanguageList
    {
        /// <summary>
        /// 列出主要clean字典
        /// </summary>
        internal static List<KeyValuePair<string, string>> Gl(bool at)
        {
            // Pairs stay in the order they are added, and a list also accepts repeated keys, which
            // a Dictionary would reject.
            List<KeyValuePair<string, string>> dict = new List<KeyValuePair<string, string>>();

            // The Qy pair is added only when at is true, and then it comes before every other
            // pair.
            if (at) 
            {
                dict.Add(new KeyValuePair<string, string>(Vex.Qy, Vex.Ez));
            }
            
            dict.Add(new KeyValuePair<string, string>(Vex.Sf, Vex.Jb ));
            dict.Add(new KeyValuePair<string, string>(Vex.Jq, Vex.Qw));

            // The long set is added only when Sram.T(17) is true. Otherwise the result holds two
            // or three pairs.
            if (Sram.T(17))
            {
                dict.Add(new KeyValuePair<string, string>(Zici.Hr, Adw.E));
                dict.Add(new KeyValuePair<string, string>(Bvd.Fj, Rop.W));
                dict.Add(new KeyValuePair<string, string>(Bcr.D4, Cddw.Sy));
                dict.Add(new KeyValuePair<string, string>(Vex.Ew, Vex.Sp));
                dict.Add(new KeyValuePair<string, string>(Vex.Xf, Vex.Kc));
                dict.Add(new KeyValuePair<string, string>(Vex.Rx, Vex.Wj));
                dict.Add(new KeyValuePair<string, string>(Vex.Kk, Vex.Rs));
                dict.Add(new KeyValuePair<string, string>(Vex.Xi, Vex.Dz));
                dict.Add(new KeyValuePair<string, string>(Vex.Yj, Vex.Ur));
                dict.Add(new KeyValuePair<string, string>(Vex.Gl, Vex.Mr));
                dict.Add(new KeyValuePair<string, string>(Vex.Jm, Vex.Dp));
                dict.Add(new KeyValuePair<string, string>(Vex.Yc, Vex.Iv));
                dict.Add(new KeyValuePair<string, string>(Vex.Yr, Vex.Dj));
                dict.Add(new KeyValuePair<string, string>(Vex.Cn, Vex.Ys));
                dict.Add(new KeyValuePair<string, string>(Vex.Lv, Vex.Ls));
                dict.Add(new KeyValuePair<string, string>(Vex.Ic,Vex.Xv));
                dict.Add(new KeyValuePair<string, string>(Vex.Xp, Vex.Ll));
                dict.Add(new KeyValuePair<string, string>(Vex.Gk, Vex.Gm));
                dict.Add(new KeyValuePair<string, string>(Vex.Is, Vex.Bf));
                dict.Add(new KeyValuePair<string, string>(Vex.Wx, Vex.Sd));
                dict.Add(new KeyValuePair<string, string>(Vex.Yh, Vex.Us));
                dict.Add(new KeyValuePair<string, string>(Vex.Uh, Vex.Sa));
                dict.Add(new KeyValuePair<string, string>(Vex.Va, Vex.Dm));
                dict.Add(new KeyValuePair<string, string>(Vex.Km, Vex.Uc));
                dict.Add(new KeyValuePair<string, string>(Vex.Jn, Vex.Nz));
                dict.Add(new KeyValuePair<string, string>(Vex.Ae, Vex.Lg));
                dict.Add(new KeyValuePair<string, string>(Vex.Kt, Vex.Ap));
            }
            // Never null, and always holds at least the two fixed pairs.
            return dict;
        }
    }
}
