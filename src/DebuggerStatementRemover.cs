/*
 * Replaces each standalone match of Gmhe.Bz with Cgryb.Y, where standalone means the nearest
 * character outside Cs on each side is in Hs or is the string's edge. A runs B only when Snv.Yi is
 * set, and B gives false with a null result when no match qualifies.
 */
using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Tool.Models;

namespace Tool.Common
{
	internal class DebuggerStatementRemover
	{
		internal static bool A(string s, out string res)
		{
			if (Snv.Yi && B(s, out res))
			{
				return true;
			}
			res = null;
			return false;
		}

		private static HashSet<char> Cs { get; set; }

		private static HashSet<char> Hs { get; set; }

		internal static bool B(string s, out string res)
		{
			List<int> list = new List<int>();
			int searchFrom = 0;
			if (Cs == null)
			{
				Cs = Zkar.Y.ToHashSetNew();
			}
			if (Hs == null)
			{
				Hs = new HashSet<char>
				{
					Iln.My,
					Nzkr.U2
				};
			}
			while (true)
			{
				int index = s.IndexOf(Gmhe.Bz, searchFrom, StringComparison.Ordinal);
				if (index == -1)
				{
					break;
				}
				searchFrom = index + 8;
				// The default Iln.My is in Hs, so reaching the start of the string counts as a
				// valid boundary, and the loop below treats the end of the string the same way.
				char before = Iln.My;
				for (int j = index - 1; j >= 0; j--)
				{
					if (!Cs.Contains(s[j]))
					{
						before = s[j];
						break;
					}
				}
				if (!Hs.Contains(before))
				{
					continue;
				}
				char after = Iln.My;
				for (int i = index + 8; i < s.Length; i++)
				{
					if (!Cs.Contains(s[i]))
					{
						after = s[i];
						break;
					}
				}
				if (Hs.Contains(after))
				{
					list.Add(index);
				}
			}
			if (list.Count == 0)
			{
				res = null;
				return false;
			}
			StringBuilder stringBuilder = new StringBuilder(s);
			// Editing from the highest index down keeps the lower stored positions valid, because
			// each 8-character swap shifts only the text after it.
			foreach (int item in list.OrderByDescending((int p) => p).ToList())
			{
				stringBuilder.Remove(item, 8);
				stringBuilder.Insert(item, Cgryb.Y);
			}
			res = stringBuilder.ToString();
			return true;
		}
	}
}
