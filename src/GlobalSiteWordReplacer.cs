using System.Collections.Generic;
using System.Linq;
using System.Text;
using DwrUtility;
using DwrUtility.Agorithm;
using HtmlAgilityPack;
using Tool.Models;
using SiteWordReplacement = Tool.Models.SiteWordReplacement;

namespace Tool.Common
{
	/// <summary>
	/// 全局站内词
	/// 将 带**type** 的全替换为 文字
	/// []  [/]
	/// </summary>
	internal class GlobalSiteWordReplacer
	{
		/// <summary>
		/// 保证为key小写
		/// 方法调用精通小写转换
		/// </summary>
		internal static TrieTreeBiz<SiteWordReplacement> Kl { 
			get;set;
		}

		/// <summary>
		/// demo
		/// children  ==> oppa
		/// </summary>
		/// <param name="a"></param>
		internal static void A(Ttdw a)
		{
			// A null Kl turns Rp off; it is set only when E1 has text and Svkd.Kf passes its
			// length check.
			Kl = null;

			if(a == null || a.E1.IsWhiteSpace())
			{
				return;
			}

			var ks = Svkd.Kf;
			if(ks == null || ks.Count <= Xipz.Si || ks[Xipz.Si] == null || ks[Xipz.Si].Length <= Ykyr.Ii)
			{
				return;
			}

			A1(a.E1);
		}

		internal static void A1(string txt)
		{
			//key tv
			var kv = TextLineReader
				   .Tls(txt)
				   .Select(p =>
				   {
					   // Lines without Swk.A are dropped; only the first two parts are used, so
					   // text after a second separator is ignored.
					   var ss = p.Split(Swk.A);
					   if(ss.Length <= 1)
					   {
						   return null;
					   }
					   return new KeyValue()
					   {
						   Key = ss[0].Trim(),
						   Value = ss[1].Trim()
					   };
				   })
				   .Where(p => p != null).ToList();


			if(kv.Count == 0)
			{
				return;
			}

			var nakv = kv.Where(p => p != null && p.Key.IsWhiteSpace() == false)
				   .ToList();
			if(nakv.Count == 0)
			{
			   return;
			}

			var alls = nakv.ToDict<KeyValue,string,SiteWordReplacement>(
					p => p.Key,
					p => new SiteWordReplacement()
					{
						A = p.Value,
						B = 0
					},
					true
				);

			// B numbers the entries from 1 in dictionary enumeration order.
			var i = 1;
			foreach (var item in alls)
			{
				item.Value.B = i++;
			}

			Kl = new TrieTreeBiz<SiteWordReplacement>(alls, true);
		}

		/// <summary>
		/// 全部替换
		/// </summary>
		/// <param name="doc"></param>
		internal static void Rp(ref HtmlDocument doc)
		{
			if(Kl == null)
			{
				return;
			}

			Fidj.A(ref doc, t =>
			{
				var rs = Kl.GetPosition(t);
				if (rs.HasRow() == false)
				{
					return t;
				}

				//优先级一致  直接替换object值
				var sb = new StringBuilder(t);
				// Replacing from the highest position down keeps lower positions valid. For
				// matches at 2 and 10, replacing at 10 first leaves index 2 in place.
				foreach (var item in rs.OrderByDescending(p => p.Position))
				{
					sb.Remove(item.Position, item.Keyword.Length);
					sb.Insert(item.Position, item.Obj.A);
				}

				return sb.ToString();
			});
		}
	}
}
