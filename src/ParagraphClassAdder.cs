using System;
using System.IO;
using System.Linq;
using DwrUtility;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// 段落随机加 class
	/// </summary>
	internal class ParagraphClassAdder
	{
		private static ParagraphClassSettings L { get; set; }

		internal static void A(Ttdw a)
		{
			L = null;

			if(Gv.A19 == false)
			{
				return;
			}

			if(a == null)
			{
				return;
			}

			if(a.F5 == false)
			{
				return;
			}

			if(a.F1.IsWhiteSpace() || File.Exists(a.F1) == false)
			{
				return;
			}

			// Three markers are stripped from each line before it is used as a class name.
			var cs = TextLineReader.Rtl(a.F1)
					.Select(p =>
					{
						return p.Replace(Hl.P, string.Empty)
								.Replace(Bk.U, string.Empty)
								.Replace(Yt.M, string.Empty);
					}).ToList();


			// F2 is the number of names taken on each call.
			if(cs.Count == 0 || a.F2 <= 0)
			{
				return;
			}

			L = new ParagraphClassSettings()
			{
				B = cs,
				C = a.F2,
				D = a.F3,
			};
		}

		/// <summary>
		/// 全部替换
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		internal static string Rp(string s)
		{
			if(L == null)
			{
				return s;
			}

			//每次取值有顺序会有变化
			var ss = L.B.OrderBy(p => Guid.NewGuid())
					.Take(L.C)
					.ToList();

			var js = string.Join(" ", ss);
			// Every Ro.Vk occurrence in this call gets the same names.
			return s.Replace(Ro.Vk, string.Format(Ovus.X, js, Ro.Vk));
		}
	}
}
