using System;
using System.Linq;
using DwrUtility;
using DwrUtility.Randoms;
using HtmlAgilityPack;
using Tool.Common;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// 随机属性名如class
	/// </summary>
	internal class RandomAttributeAdder
	{
		private static RandomAttributeSettings M { get; set; }

		/// <summary>
		/// 替换关键词为选定的主关键词
		/// </summary>
		internal static void A(Ttdw m)
		{
			// Cleared first, so every early return below leaves B doing nothing.
			M = null;
			if (Tmno.S == false)
			{
				return;
			}

			if (m.R1 == false)
			{
				return;
			}

			if (m.R2.IsWhiteSpace())
			{
				return;
			}

			//去重
			var list = m.R2.Split(new[] { Swk.A }, TextMatchOptions.Ree)
				   .Select(p => p.Trim().ToLower())
				   .Distinct()
				   .ToList();

			// Keys are trimmed and lower-cased before Distinct, so "Div" and " div" count as one
			// key.
			if (list.Count == 0)
			{
				return;
			}

			// R3 alone gives 1 (attribute only), R4 alone gives 2 (class only), and both give 3
			// (mixed); neither turns the feature off.
			int p1 = 0;
			if (m.R3 && m.R4 == false)
			{
				p1 = 1;
			}
			else if (m.R3 == false && m.R4)
			{
				p1 = 2;
			}
			else if (m.R3 && m.R4)
			{
				p1 = 3;
			}
			else
			{
				return;
			}

			// Length bounds must satisfy 0 < R5 <= R6; for example, R5 = 4 and R6 = 8 store C = 4
			// and D = 9.
			if (m.R5 <= 0 || m.R5 > m.R6)
			{
				return;
			}

			M = new RandomAttributeSettings()
			{
				A = list,
				B = p1,
				C = m.R5,
				D = m.R6 + 1,
			};
		}

		internal static void B(ref HtmlDocument doc)
		{
			if(M == null)
			{
				return;
			}

			foreach (var key in M.A)
			{
				//仅实现了标签级别的关键词存在  没有实现属性值
				var nodes = doc.QuerySelectorAll(key);
				// Keys are used as CSS selectors.
				if (nodes.HasRow() == false)
				{
					continue;
				}

				foreach (var node in nodes)
				{
					// A new random name per matched node, so nodes matching the same key get
					// different values.
					var s = C();

					if (M.B == 1)
					{
						//本来没有这种属性  只会有一个
						if (node.GetAttributes(Ce.Xz).FirstOrDefault() == null)
						{
							node.SetAttributeValue(Ce.Xz, s);
						}
					}
					else if (M.B == 2)
					{
						node.AddClass(s);
					}
					else if (M.B == 3)
					{
						//1/3概率取替换属性     2/3概率取class
						if (RandomHelper.New(min: 1, max: 3) == 1)
						{
							//本来没有这种属性  只会有一个
							if (node.GetAttributes(Ce.Xz).FirstOrDefault() != null)
							{
								// The attribute is already present, so a class is added instead of
								// overwriting it.
								node.AddClass(s);
							}
							else
							{
								node.SetAttributeValue(Ce.Xz, s);
							}
						}
						else
						{
							node.AddClass(s);
						}
					}
				}
			}
		}

		private static string C()
		{
			return RandomHelper.GetRandomString(
					RandomHelper.New(min: M.C, max: M.D),
					RandomEnum.Num, RandomEnum.Alpha);
		}
	}
}
