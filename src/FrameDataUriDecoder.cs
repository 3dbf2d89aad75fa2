using DwrUtility;
using HtmlAgilityPack;
using System;
using System.Text;
using Tool.Models;

namespace Tool.Common
{
	internal class FrameDataUriDecoder
	{
		private static bool M { get; set; }

		/// <summary>
		/// Enabled only when the check passes and md.K8 is set; otherwise B does nothing.
		/// </summary>
		internal static void A(Ttdw md)
		{
			M = false;
			string[] j = Fqe.A;
			char[] m = Ynca.M;
			if (j == null || m == null || j.Length <= 3 || j[3].Length <= 1 || m.Length <= 1 || j[3][1] != m[1])
			{
				return;
			}
			if (!md.K8)
			{
				return;
			}
			M = true;
		}

		internal static void B(ref HtmlDocument doc)
		{
			if (M)
			{
				C(ref doc);
			}
		}

		internal static void C(ref HtmlDocument doc)
		{
			HtmlNodeCollection htmlNodeCollection = doc.DocumentNode.SelectNodes(Azsj.So);
			if (htmlNodeCollection == null || htmlNodeCollection.Count == 0)
			{
				return;
			}
			foreach (HtmlNode node in htmlNodeCollection)
			{
				if (!node.HasAttributes)
				{
					continue;
				}
				// Only values starting with Xzgnw.Dv are handled. The second segment after
				// splitting on Abs.L is read as Base64 UTF-8 and becomes the node's content.
				string attributeValue = node.GetAttributeValue(Lmgz.Jt, string.Empty);
				if (!attributeValue.IsWhiteSpace() && attributeValue.IsStartsWith(Xzgnw.Dv))
				{
					try
					{
						byte[] bytes = Convert.FromBase64String(attributeValue.Split(Abs.L)[1]);
						node.InnerHtml = Encoding.UTF8.GetString(bytes);
						// The attribute is removed only after the content has been set, so a
						// failed decode keeps it.
						node.Attributes.Remove(Lmgz.Jt);
					}
					catch
					{
					}
				}
			}
		}
	}
}
