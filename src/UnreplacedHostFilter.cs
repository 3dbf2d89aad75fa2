/*
 * Holds hosts that B rejects, read from m.J11 by splitting on Qarr.V and dropping empty parts. A
 * loads them only when m.J10 is on and the Smit.I/Smktq.C2 check passes. Otherwise B accepts every
 * URL, and it also accepts any URL that does not parse.
 */
using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
	internal class UnreplacedHostFilter
	{
		private static HashSet<string> M { get; set; }

		internal static void A(Ttdw m)
		{
			M = null;
			if (!m.J10)
			{
				return;
			}
			if (m.J11.IsWhiteSpace())
			{
				return;
			}
			HashSet<string> hashSet = C(m.J11);
			if (hashSet.Count != 0)
			{
				string[] i = Smit.I;
				char[] c = Smktq.C2;
				if (!(i == null || c == null || i.Length <= 8 || i[8].Length <= 1 || c.Length <= 9) && i[8][1] == c[9])
				{
					M = hashSet;
				}
			}
		}

		internal static bool B(string u)
		{
			if (M == null)
			{
				return true;
			}
			Uri uri = u.ToUri();
			if (uri == null)
			{
				return true;
			}
			return !M.Contains(uri.Host);
		}

		internal static HashSet<string> C(string v)
		{
			return v.Split(new string[1] { Qarr.V }, TextMatchOptions.Ree).Where((string p) => p.HasValue())
				.ToHashSetNew();
		}
	}
}
