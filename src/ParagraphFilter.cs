using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// 段落过滤
	/// </summary>
	internal class ParagraphFilter
	{
		private static List<Regex> R { get; set; }
		private static void B()
		{
			R = null;
		}

		internal static void A(Ttdw r)
		{
			//无法启用 暴力不创建
			if(Gv.A19 == false)
			{
				B();
				return;
			}

			if(r.G1.IsWhiteSpace())
			{
				B();
				return;
			}

			// Each non-blank, trimmed entry is compiled as a regex.
			var list = r.G1.Split(new[] { Wvk.G },TextMatchOptions.Ree)
				   .Where(p => p.IsWhiteSpace() == false)
				   .Select(p => p.Trim())
				   .ToList();

			if(list.Count == 0)
			{
				B();
				return;
			}

			var regs = new List<Regex>();

			// If any pattern fails to compile, nothing from this list is used and only a log entry
			// is written.
			try
			{
				regs.AddRange(list.Select(l => new Regex(l, TextMatchOptions.Sic)));
				R = regs;
			}
			catch
			{
				Loh.Log(Ro.Xk);
			}
		}

		internal static string Dc(string s)
		{
			if(R == null || R.Count == 0)
			{
				return s;
			}

			// Patterns apply in list order, each on the previous output.
			return R.Aggregate(s, (current, a) => a.Replace(current, string.Empty));
		}
	}
}
