/*
 * Produces one new file name per copied resource and skips every name found in hs. A picks the
 * scheme by type: 1 to 4 draw random strings from one of four alphabets, 5 counts upward, and 6
 * appends a counter to pre. Type 7 joins each base name, pre and a random part, in rs order. Any
 * other type returns GUIDs, which ignore hs, et and len.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
	internal class NewFileNameGenerator
	{
		internal static List<string> A(List<ICopiedResource> rs, HashSet<string> hs, string et, int len, int type, string pre)
		{
			if (1 <= type && type <= 4)
			{
				return B1(rs, hs, et, len, type);
			}
			if (type == 5)
			{
				return B2(rs, hs, et, len);
			}
			if (type == 6)
			{
				return B3(rs, hs, et, pre);
			}
			if (type == 7)
			{
				return B4(rs, hs, et, pre, len);
			}
			List<string> list = new List<string>();
			for (int i = 0; i < rs.Count; i++)
			{
				list.Add(Guid.NewGuid().ToString());
			}
			return list;
		}

		internal static List<string> B1(List<ICopiedResource> rs, HashSet<string> hs, string et, int len, int type)
		{
			string alphabet = string.Empty;
			if (type == 1)
			{
				alphabet = Ium.Ok;
			}
			else if (type == 2)
			{
				alphabet = Quy.Y;
			}
			else if (type == 3)
			{
				alphabet = Itvt.P;
			}
			else if (type == 4)
			{
				alphabet = Twf.P;
			}
			HashSet<string> hashSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			Random random = new Random();
			int count = rs.Count;
			// Each round draws as many candidates as are still missing and then raises len by one,
			// even when only random repeats caused the shortfall, so one list can mix lengths. The
			// result follows set order, not rs order.
			while (hashSet.Count < count)
			{
				for (int i = count - hashSet.Count; i > 0; i--)
				{
					StringBuilder stringBuilder = new StringBuilder();
					for (int j = 0; j < len; j++)
					{
						char value = alphabet[random.Next(alphabet.Length)];
						stringBuilder.Append(value);
					}
					string name = string.Format(Plso.F, stringBuilder, et);
					if (!hs.Contains(name))
					{
						hashSet.Add(name);
					}
				}
				len++;
			}
			return hashSet.ToList();
		}

		internal static List<string> B2(List<ICopiedResource> rs, HashSet<string> hs, string et, int len)
		{
			HashSet<string> hashSet = new HashSet<string>();
			// Numbers run from 1 to 10^len and are padded left with Klub.Wv to width len. With len
			// 2 and three resources, 1, 2 and 3 become width-2 names. Once the range is used up,
			// len grows and counting restarts at 1.
			int max = (int)Math.Pow(10.0, len) - 1;
			int count = rs.Count;
			while (hashSet.Count < count)
			{
				for (int i = 0; i <= max && hashSet.Count < count; i++)
				{
					string value = (i + 1).ToString().PadLeft(len, Klub.Wv);
					string name = string.Format(Plso.F, value, et);
					if (!hs.Contains(name))
					{
						hashSet.Add(name);
					}
				}
				len++;
				max = (int)Math.Pow(10.0, len) - 1;
			}
			return hashSet.ToList();
		}

		internal static List<string> B3(List<ICopiedResource> rs, HashSet<string> hs, string et, string pre)
		{
			int count = rs.Count;
			List<string> list = new List<string>(count);
			int counter = 1;
			// The counter never resets, so names already in hs are just passed over.
			while (list.Count < count)
			{
				string name = string.Format(Ysbi.Ng, pre, counter, et);
				if (!hs.Contains(name))
				{
					list.Add(name);
				}
				counter++;
			}
			return list;
		}

		internal static List<string> B4(List<ICopiedResource> rs, HashSet<string> hs, string et, string pre, int len)
		{
			string alphabet = Itvt.P;
			Dictionary<string, string> dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			Random random = new Random();
			int count = rs.Count;
			int index = 0;
			// Each pair holds the original FileName and a base name. Names starting with Hrnyl.D
			// take their base from the object URL's path, or from Hrnyl.D itself when that path
			// ends with Bjdm.Oi.
			List<KeyValue> names = rs.Select((ICopiedResource p) => new KeyValue(p.FileName, (!p.FileName.IsStartsWith(Hrnyl.D)) ? Path.GetFileNameWithoutExtension(p.FileName) : Path.GetFileNameWithoutExtension(((!p.ObjectUrl.ToUri().AbsolutePath.IsEndsWith(Bjdm.Oi)) ? p.ObjectUrl.ToUri().AbsolutePath : Hrnyl.D)))).ToList();
			while (dictionary.Count < count)
			{
				for (int i = count - dictionary.Count; i > 0; i--)
				{
					StringBuilder stringBuilder = new StringBuilder();
					for (int j = 0; j < len; j++)
					{
						char value = alphabet[random.Next(alphabet.Length)];
						stringBuilder.Append(value);
					}
					// index advances only on acceptance, so a rejected candidate is retried for
					// the same resource.
					KeyValue keyValue = names[index];
					string name = string.Format(Gncg.Xc, keyValue.Value, pre, stringBuilder, et);
					if (!hs.Contains(name) && !dictionary.ContainsKey(name))
					{
						dictionary.Add(name, keyValue.Key);
						index++;
					}
				}
				len++;
			}
			// Inverting the map to original name → new name returns results in rs order, and any
			// resource that is not found keeps its own FileName.
			Dictionary<string, string> ds = dictionary.ToDict((KeyValuePair<string, string> p) => p.Value, (KeyValuePair<string, string> p) => p.Key);
			return rs.Select((ICopiedResource r) => (!ds.TryGetValue(r.FileName, out var value)) ? r.FileName : value).ToList();
		}
	}
}
