using System;
using System.Text.RegularExpressions;
using DwrUtility;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// 去除 data-lazy-index 属性
	/// </summary>
	internal class LazyLoadAttributeRemover
	{
		private static bool V { 
			get; set; 
		}

		internal static string St { get; set; }

		internal static string Et { get; set; }

		private static Regex Reg { get; set; }

		/// <summary>
		/// When Gv.A19 is off, V is forced false even if G6 is set.
		/// </summary>
		internal static void A(Ttdw a)
		{
			//不开 也不转换为data-src
			if(Gv.A19 == false)
			{
				V = false;
				return;
			}

			V = a.G6;

			if (V)
			{
				// Both markers contain a new GUID each run, so they are unlikely to collide with
				// page text.
				St = string.Format(Zz.Bv, Guid.NewGuid());
				Et = string.Format(Zz.Ys, Guid.NewGuid());

				Reg = new Regex(
					string.Format(Zz.Ma, St,Et),
						TextMatchOptions.Sic);
			}
		}
		
		/// <summary>
		/// Rewrites every Zz.Vt or Zz.Kq attribute on the owner node, not only item, and returns
		/// true if any changed.
		/// </summary>
		internal static bool B(HtmlAttribute item)
		{
			if (V == false)
			{
				return false;
			}

			var attrs = item?.OwnerNode?.Attributes;
			if(attrs == null)
			{
				return false;
			}

			var re = false;
			foreach (var attr in attrs)
			{
				//可能存在多个一样的属性
				if (attr.Name.IsEquals(Zz.Vt) || attr.Name.IsEquals(Zz.Kq))
				{
					//替换做一層修改
					attr.Name = St;
					attr.Value = Et;
					re = true;
				}
			}

			return re;
		}

		/// <summary>
		/// Must run after B on the serialized HTML; Reg is built from the same St and Et.
		/// </summary>
		internal static string C(string s)
		{
			if (V == false)
			{
				return s;
			}

			//上面k-v替换完毕  标签还有data-lazy
			return Reg.Replace(s, string.Empty);
		}
	}
}
