using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// 去除 atricle内容中的 data-index-p16100680663
	/// </summary>
	internal class DataIndexAttributeRemover
	{
		private static string Nn { get; set; }
		internal static void A(DomCleanupOptions nf)
		{
			// Reset first. A2 and A3 together choose a selector different from either one alone;
			// with neither set, Nn stays null and B does nothing.
			Nn = null;
			if (nf.A2 && nf.A3)
			{
				Nn = Gxf.E;
				return;
			}

			if (nf.A2)
			{
				Nn = Ucx.D8;
				return;
			}

			if (nf.A3)
			{
				Nn = Jcbe.L0;
			}
		}

		internal static void B(ref HtmlDocument doc)
		{
			if(Nn == null)
			{
				return;
			}

			var nodes = doc.QuerySelectorAll(Nn);
			foreach (var node in nodes)
			{
				//移除属性
				var sdt = node.Attributes[Jaucu.Os];
				sdt?.Remove();
			}
		}
	}
}
