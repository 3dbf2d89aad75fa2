using DwrUtility;
using System;
using System.Text.RegularExpressions;

namespace Tool.Common
{
    internal class LineUrlParser
    {
        internal static bool Gn(string l, out string u)
        {
            u = null;
            Regex tidashesRegex = new Regex(Ro.Hm, TextMatchOptions.Sic);
            var matTidash = tidashesRegex.Match(l);
            if (matTidash.Success)
            {
                var tidash = matTidash.Value;
                string[] arrs = l.Split(new string[] { tidash }, TextMatchOptions.Ree);
                if (arrs.Length > 1)
                {
                    string part = arrs[1];
                    if (!part.IsWhiteSpace())
                    {
                        part = Gch(part);

                        if (!CommonExtensions.Ihu(part))
                        {
                            part = string.Format(Fs.Kc, part);
                        }
                        u = part;
                    }

                }

            }
            return !u.IsWhiteSpace();
        }


        internal static string Gch(string u)
        {
            if (u == null)
            {
                return "";
            }

            Regex r1 = new Regex(Fs.Uq, TextMatchOptions.Ic);
            if (r1.Match(u).Success)
            {
                return u.Insert(6, Eben.Mq);
            }
            return u;
        }


    }
}
