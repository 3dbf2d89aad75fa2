/*
 * Copies user-listed extra files into Ind.Sd in two steps. A resets M and plans source/target
 * pairs only when Aqnw.X, m.I2 and a non-blank m.I3 allow it, and B later performs those copies.
 */
using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Tool.Models;

namespace Tool.Common
{
	internal class ExtraFileCopier
	{
		private static List<KeyValue> M { get; set; }

		internal static void A(Ttdw m)
		{
			M = null;
			if (!Aqnw.X)
			{
				return;
			}
			if (!m.I2)
			{
				return;
			}
			if (m.I3.IsWhiteSpace())
			{
				return;
			}
			List<string> list = m.I3.Split(new char[1] { Mgri.Qx }, TextMatchOptions.Ree).Where(File.Exists).ToList();
			if (list.Count == 0)
			{
				return;
			}
			string sd = Ind.Sd;
			M = list.Select(delegate(string p)
			{
				string fileName = Path.GetFileName(p);
				// Only the file name is kept, so sources with the same name share a target path
				// and the later overwriting copy wins.
				return new KeyValue(p, sd.Combine(fileName));
			}).ToList();
		}

		internal static void B()
		{
			if (M == null)
			{
				return;
			}
			foreach (KeyValue item in M)
			{
				try
				{
					File.Copy(item.Key, item.Value, true);
				}
				catch (Exception ex)
				{
					// A failed copy is logged, and the loop moves on to the next pair.
					Loh.Log(string.Format(Cusy.As, item.Key), ex);
				}
			}
		}
	}
}
