using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// 将文章中的  指定关键词  空格或者需要用#&& 做优先级排序
	/// </summary>
	internal class KeywordTemplateReplacer
	{
		private static List<KeywordReplacement> Z { get; set; }
		private static List<Regex> Regs { get; set; }

		internal static void A(Ttdw m)
		{
			// Z is cleared first, so B does nothing unless setup completes.
			Z = null;

			if (Gv.A19 == false)
			{
				return;
			}

			if (m.R7 == false)
			{
				return;
			}

			//去掉空格 截取#>前面
			var ss = m.R8.Split(new[] { Nlc.H, Ver.K }, TextMatchOptions.Ree);

			// Sorted by ascending length, so shorter keys are replaced first in B.
			var list = ss
				   .Select(p =>
				   {
					   return p.Trim();
				   })
				   .Distinct()
				   .OrderBy(p =>
				   p.Length
				   ).ToList();

			if(list.Count == 0)
			{
				return;
			}

			//所有为#那边的为结果
			Z = list
				   .Select(p =>
				   {
					   // Ce.My is formatted twice, first with R9 and then with the key, so braces
					   // in R9 become format items.
					   return new KeywordReplacement()
					   {
						   A = p,
						   B = string.Format(string.Format(Ce.My, m.R9), p)
					   };
				   })
				   .ToList();

			Regs = new List<Regex>()
			{
				Rlt.A1,
				Rlt.A2,
				Rlt.A3,
				Rlt.A4,
				Rlt.A5,
			};

		}

		internal static string B(string s)
		{
			if(Z == null)
			{
				return s;
			}

			var keys = new List<KeywordReplacement>();
			foreach (var m in Z)
			{
				// Presence is checked case-insensitively, but the later Replace matches exact case
				// only.
				if (s.IndexOf(m.A, System.StringComparison.OrdinalIgnoreCase) > -1)
				{
					keys.Add(m);
				}
			}

			//  [xxx] (xxx)

			return MaskedTextEditor.H1(s, Regs, v =>
			{
				foreach (var item in keys)
				{
					v = v.Replace(item.A, item.B);
				}

				return v;
			});
		}

	}
}
