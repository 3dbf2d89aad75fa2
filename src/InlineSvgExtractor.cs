/*
 * Moves each element matched by Lyiq.Ee out of an HtmlDocument into its own file under Ind.Sd and
 * puts a Dpvi.S element pointing at that file in its place. A sets M when md.K7 is on and the
 * Fqe.A/Ynca.M check passes, and B runs C only then. C resolves a Ctd.Dd reference against the
 * elements that carry Iesy.H. C1 then sizes, serializes, names and writes the markup and swaps the
 * node.
 */
using DwrUtility;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
	internal class InlineSvgExtractor
	{
		private static bool M { get; set; }

		internal static void A(Ttdw md)
		{
			M = false;
			string[] j = Fqe.A;
			char[] m = Ynca.M;
			// The length checks come first, so null or short arrays leave M false instead of
			// throwing.
			if (j == null || m == null || j.Length <= 3 || j[3].Length <= 1 || m.Length <= 1 || j[3][1] != m[1])
			{
				return;
			}
			if (!md.K7)
			{
				return;
			}
			M = true;
		}

		internal static void B(ref HtmlDocument doc)
		{
			if (M)
			{
				// Each name is built from the MD5 of the serialized markup plus its length, so
				// identical markup maps to one file, and that file is written again.
				C(Ind.Sd, ref doc, (string v) => string.Format(Ijlgy.C, v.ToMd5(), v.Length));
			}
		}

		internal static void C(string p, ref HtmlDocument doc, Func<string, string> fn)
		{
			IList<HtmlNode> list = doc.QuerySelectorAll(Lyiq.Ee);
			if (list == null || !list.Any())
			{
				return;
			}
			// The lookup holds the nodes as they were before the loop, so a referenced node that
			// was already replaced still supplies its inner HTML.
			Dictionary<string, HtmlNode> dict = (from g in list
				where g.HasAttributes && g.Attributes[Iesy.H] != null
				select g).ToDict((HtmlNode g) => g.GetAttributeValue(Iesy.H, string.Empty), (HtmlNode g) => g);
			foreach (HtmlNode node in list)
			{
				HtmlNode htmlNode = node.QuerySelector(Ctd.Dd);
				if (htmlNode != null)
				{
					string attributeValue = htmlNode.GetAttributeValue(Oxak.Kk, string.Empty);
					if (!attributeValue.HasValue() || attributeValue.Length <= 1)
					{
						continue;
					}
					// The first character of the reference is dropped before the lookup, and a
					// reference with no match leaves the node untouched.
					string key = attributeValue.Substring(1);
					if (!dict.TryGetValue(key, out var value))
					{
						continue;
					}
					HtmlNode nsg = doc.CreateElement(Lyiq.Ee);
					// Iesy.H and Qvfk.Rm are left out of the copy; C1 sets Qvfk.Rm afresh.
					foreach (HtmlAttribute attribute in (from attr in node.Attributes
						where attr.Name != Iesy.H && attr.Name != Qvfk.Rm
						select attr).ToList())
					{
						nsg.SetAttributeValue(attribute.Name, attribute.Value);
					}
					nsg.InnerHtml = value.InnerHtml;
					C1(doc, node, nsg, p, fn);
				}
				else
				{
					// Without a reference, the original node itself is changed and then replaced.
					C1(doc, node, node, p, fn);
				}
			}
		}

		private static void C1(HtmlDocument doc, HtmlNode sg, HtmlNode nsg, string p, Func<string, string> fn)
		{
			// These attributes are set before OuterHtml is read, so they end up in the written
			// file and in the hash that fn computes.
			nsg.SetAttributeValue(Qvfk.Rm, Qgkh.Pg);
			F(ref nsg);
			string v = nsg.OuterHtml;
			string n = fn(v);
			string fp = Cn(p, v, n);
			HtmlNode newChild = F(doc, nsg, fp);
			sg.ParentNode.ReplaceChild(newChild, sg);
		}

		internal static void F(ref HtmlNode nsg)
		{
			// Qvwo.Fk is filled only when it is missing. Width and height come first from group 1
			// of the Fnxt.Cj and Hhpk.N matches on Gehvx.Ao, and then from Ovbr.C and Kuxl.L. For
			// example, with no Gehvx.Ao, an Ovbr.C of "100" and a Kuxl.L of "50" give Uiqqf.Xi
			// formatted with 100 and 50.
			if (!nsg.GetAttributeValue(Qvwo.Fk, string.Empty).HasValue())
			{
				float? width = null;
				float? height = null;
				if (nsg.Attributes.Contains(Gehvx.Ao))
				{
					string value = nsg.Attributes[Gehvx.Ao].Value;
					Match match = Regex.Match(value, Fnxt.Cj);
					Match match2 = Regex.Match(value, Hhpk.N);
					if (match.Success && float.TryParse(match.Groups[1].Value, out var parsedWidth))
					{
						width = parsedWidth;
					}
					if (match2.Success && float.TryParse(match2.Groups[1].Value, out var parsedHeight))
					{
						height = parsedHeight;
					}
				}
				if (!width.HasValue && nsg.Attributes.Contains(Ovbr.C) && float.TryParse(nsg.Attributes[Ovbr.C].Value, out var attributeWidth))
				{
					width = attributeWidth;
				}
				if (!height.HasValue && nsg.Attributes.Contains(Kuxl.L) && float.TryParse(nsg.Attributes[Kuxl.L].Value, out var attributeHeight))
				{
					height = attributeHeight;
				}
				if (width.HasValue && height.HasValue)
				{
					nsg.SetAttributeValue(Qvwo.Fk, string.Format(Uiqqf.Xi, width, height));
				}
			}
		}

		private static HtmlNode F(HtmlDocument doc, HtmlNode sg, string fp)
		{
			HtmlNode htmlNode = doc.CreateElement(Dpvi.S);
			htmlNode.SetAttributeValue(Cjlg.Jq, fp);
			// The Skg.Nz value is carried over as Jmwv.K whenever that attribute exists, even if
			// it is empty; the other four attributes are copied only when they are non-empty.
			if (sg.Attributes[Skg.Nz] != null)
			{
				htmlNode.SetAttributeValue(Jmwv.K, sg.Attributes[Skg.Nz].Value);
			}
			string attributeValue = sg.GetAttributeValue(Bhmf.P, string.Empty);
			if (attributeValue.HasValue())
			{
				htmlNode.SetAttributeValue(Bhmf.P, attributeValue);
			}
			string attributeValue2 = sg.GetAttributeValue(Gehvx.Ao, string.Empty);
			if (attributeValue2.HasValue())
			{
				htmlNode.SetAttributeValue(Gehvx.Ao, attributeValue2);
			}
			string attributeValue3 = sg.GetAttributeValue(Ovbr.C, string.Empty);
			if (attributeValue3.HasValue())
			{
				htmlNode.SetAttributeValue(Ovbr.C, attributeValue3);
			}
			string attributeValue4 = sg.GetAttributeValue(Kuxl.L, string.Empty);
			if (attributeValue4.HasValue())
			{
				htmlNode.SetAttributeValue(Kuxl.L, attributeValue4);
			}
			return htmlNode;
		}

		/// <summary>
		/// Writes the wrapped markup, after passing it through SvgCaseRestorer.C, under p, creating the
		/// directory. Returns the relative path used in the document.
		/// </summary>
		private static string Cn(string p, string v, string n)
		{
			string relativePath = string.Format(Aripk.Kn, n);
			// The leading slash is trimmed because Path.Combine would drop p when the second part
			// is rooted; the returned relative path keeps the slash.
			string path = System.IO.Path.Combine(p, relativePath.TrimStartSlash());
			string contents = SvgCaseRestorer.C(string.Format(Aaxpz.Z9, v));
			System.IO.File.WriteAllText(path.CreateDirByFilePath(), contents, Encoding.UTF8);
			return relativePath;
		}
	}
}
