/*
 * Builds a per-page replacement map that B then applies to text. A must run first: it clears Map,
 * then builds a new one only when the filter flag Gv.A19 is on and the page URL's host contains
 * Fs.Bh. That map replaces Fs.Ea with two single quotes and removes each piece of Fs.Rw. A returns
 * true on every path.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

// ReSharper disable once CheckNamespace

using Tool.Models;

using DwrUtility;

namespace Tool.Common
{
  internal class WixsiteTextCleaner
  {
    private static Dictionary<string, string> Map { get; set; }

    internal static bool A(Vpeba m)
    {
      Map = null;
      if (!Gv.A19) //未开启过滤
      {
        return true;
      }

      var uri = m.A1.ToUri();
      if (uri == null) //无效Url
      {
        return true;
      }

      if (!uri.Host.IsContains(Fs.Bh)) //不在域名列表中
      {
        return true;
      }

      Map = new Dictionary<string, string> {{Fs.Ea, "''"}};
      foreach (string r in Fs.Rw.Split(Swk.A).ToList())
      {
        // Dictionary.Add throws if Fs.Rw splits into a repeated piece or into one equal to Fs.Ea.
        Map.Add(r, string.Empty);
      }

      return true;
    }

    internal static void B(ref StringBuilder sb)
    {
      // Map is null when A skipped the page or has not run, and the text is then left unchanged.
      if (Map == null)
      {
        return;
      }

      foreach (var k in Map)
      {
        sb.Replace(k.Key, k.Value);
      }
    }
  }
}
