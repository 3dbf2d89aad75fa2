using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
	internal class SvgCaseRestorer
	{
		private static Dictionary<string, string> _A { get; set; }

		/// <summary>
		/// Built on first use and then reused for the life of the process.
		/// </summary>
		private static Dictionary<string, string> A()
		{
			if (_A != null)
			{
				return _A;
			}
			_A = Gks(Srgu.B);
			return _A;
		}

		/// <summary>
		/// Parses "key,value;key,value" with case-insensitive keys. A repeated key makes Add throw,
		/// an entry without a value throws on list2[1], and fields after the second are ignored.
		/// </summary>
		private static Dictionary<string, string> Gks(string str)
		{
			List<string> list1 = str.Split(new char[1] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
			Dictionary<string, string> dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string item in list1)
			{
				List<string> list2 = item.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
				dictionary.Add(list2[0], list2[1]);
			}
			return dictionary;
		}

		private static Dictionary<string, string> _B { get; set; }

		private static Dictionary<string, string> B()
		{
			if (_B != null)
			{
				return _B;
			}
			_B = Gks(Zacm.C);
			return _B;
		}

		internal static string C(string sg)
		{
			HtmlDocument htmlDocument = new HtmlDocument
			{
				OptionOutputOriginalCase = true
			};
			htmlDocument.LoadHtml(sg);
			if (htmlDocument.DocumentNode == null)
			{
				return sg;
			}
			D(htmlDocument.DocumentNode, A(), B());
			return htmlDocument.DocumentNode.OuterHtml;
		}

		/// <summary>
		/// Renames elements through sec and attributes through sac, recursing into every
		/// descendant.
		/// </summary>
		private static void D(HtmlNode hn, Dictionary<string, string> sec, Dictionary<string, string> sac)
		{
			if (hn.NodeType == HtmlNodeType.Element)
			{
				if (sec.TryGetValue(hn.Name, out var value))
				{
					hn.Name = value;
				}
				if (hn.HasAttributes)
				{
					// The list is copied before RemoveAll. Attributes come back sorted by their
					// original name, with default string ordering.
					List<HtmlAttribute> list = new List<HtmlAttribute>(hn.Attributes).OrderBy((HtmlAttribute p) => p.Name).ToList();
					hn.Attributes.RemoveAll();
					foreach (HtmlAttribute item in list)
					{
						string name = item.Name;
						if (sac.TryGetValue(item.Name, out var value2))
						{
							name = value2;
						}
						hn.Attributes.Add(name, item.Value);
					}
				}
			}
			if (!hn.HasChildNodes)
			{
				return;
			}
			foreach (HtmlNode childNode in hn.ChildNodes)
			{
				D(childNode, sec, sac);
			}
		}
	}
}
