using DwrUtility;
using DwrUtility.Randoms;
using System;
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
	internal class FileRenameScheme
	{
		private Func<List<ICopiedResource>, HashSet<string>, string, List<string>> G { get; set; }

		private Func<bool> R { get; set; }

		private Func<string, string> N { get; set; }

		/// <summary>
		/// If any check fails, G, R and N stay null. Then O() is false, B returns an empty list and
		/// C returns false.
		/// </summary>
		internal FileRenameScheme(Kbl r)
		{
			G = null;
			R = null;
			N = null;
			string[] j = Hbkke.J;
			char[] sl = Oxmj.Sl;
			if (j == null || sl == null || j.Length <= 1 || j[1].Length <= 1 || sl.Length <= 8 || j[1][1] != sl[8])
			{
				return;
			}
			if (r == null)
			{
				return;
			}
			if (!Sram.T(24))
			{
				return;
			}
			if (!r.A20)
			{
				return;
			}
			// Accepted ranges: scheme A21 1–7, name length A22 1–100, percentage A23 1–100.
			if (r.A21 < 1 || r.A21 > 7 || r.A22 < 1 || r.A22 > 100 || r.A23 < 1 || r.A23 > 100)
			{
				return;
			}
			G = (List<ICopiedResource> rs, HashSet<string> hs, string et) => NewFileNameGenerator.A(rs, hs, et, r.A22, r.A21, r.A25);
			if (r.A23 == 100)
			{
				R = () => true;
			}
			else
			{
				// For example, A23 = 30 succeeds only for draws below 30.
				R = () => RandomHelper.New(0, 100) < r.A23;
			}
			if (r.A24)
			{
				// Returns the file's extension, or null when it has none.
				N = delegate(string fn)
				{
					string extension = PathHelper.GetExtension(fn);
					if (!extension.IsWhiteSpace())
					{
						return extension;
					}
					return null;
				};
			}
			else
			{
				N = null;
			}
		}

		internal bool O()
		{
			return G != null;
		}

		internal List<string> B(List<ICopiedResource> rs, HashSet<string> cfs, string et)
		{
			return G?.Invoke(rs, cfs, et) ?? new List<string>();
		}

		internal bool C()
		{
			if (R != null)
			{
				return R();
			}
			return false;
		}

		internal string D(string fn)
		{
			return N?.Invoke(fn);
		}
	}
}
