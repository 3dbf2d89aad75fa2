using AngleSharp;
using DwrUtility;
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
	internal class HtmlNormalizer
	{
		internal static bool M { get; set; }

		internal static void A(Ttdw md)
		{
			M = false;
			if (md.Y1)
			{
				M = Ldrzp.V8.IsContains(Mund.M);
			}
		}

		/// <summary>
		/// s is returned unchanged unless M is set, the check passes and CommonExtensions.Ihc accepts it.
		/// Otherwise it is reparsed and reserialized.
		/// </summary>
		internal static string B(string s)
		{
			if (!M)
			{
				return s;
			}
			List<string> d = Twve.D;
			int oe = Ezuv.Oe;
			if (d == null || d.Count <= oe || d[oe] == null || d[oe].Length <= Vvsm.N)
			{
				return s;
			}
			if (!CommonExtensions.Ihc(s))
			{
				return s;
			}
			return C(s);
		}

		/// <summary>
		/// AngleSharp parses into a full document, so the missing html, head and body wrappers
		/// appear in the output.
		/// </summary>
		internal static string C(string s)
		{
			return new AngleSharp.Html.Parser.HtmlParser().ParseDocument(s).ToHtml();
		}
	}
}
