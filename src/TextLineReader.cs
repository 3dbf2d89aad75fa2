using DwrUtility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Tool.Common
{
    internal class TextLineReader
    {
        internal static string Racs(string path, Encoding defaultEncoding)
        {
            return File.ReadAllText(path, defaultEncoding);

        }


        internal static string Rahs(string path, Encoding defaultEncoding)
        {
            return File.ReadAllText(path, defaultEncoding);

        }

        internal static List<string> Rtl(string path)
        {
            return FileHelper.ReadText(path).Split(new char[] { Nlc.H, Ver.K }, TextMatchOptions.Ree).Where(p => !p.IsWhiteSpace()).Select(p => p.Trim()).ToList();
        }

        internal static List<string> Tls(string s)
        {
            return s.Split(new char[] { Nlc.H, Ver.K }, TextMatchOptions.Ree).Where(p => !p.IsWhiteSpace()).Select(p => p.Trim()).ToList();
        }



    }
}
