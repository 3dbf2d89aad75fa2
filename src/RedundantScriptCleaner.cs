using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// 清理 script脚本
	/// </summary>
	internal class RedundantScriptCleaner
	{
		#region 配置
		private static readonly Regex Reg = new Regex(Du.Sa, TextMatchOptions.Sic);
		private static readonly Regex RegIns = new Regex(Tg.Go, TextMatchOptions.Sic);
		private static readonly Regex RegMeta = new Regex(Nz.Si, TextMatchOptions.Sic);
		private static readonly Regex RegDc = new Regex(Nz.Wp, TextMatchOptions.Sic);
		private static readonly Regex RegDcd = new Regex(Nz.Uc, TextMatchOptions.Sic);
		private static readonly Regex RegJs = new Regex(Vex.Gs, TextMatchOptions.Sic);
		#endregion

		/// <summary>
		/// 是否启用
		/// </summary>
		private static bool C { get; set; }

		/// <summary>
		/// Master switch; while it is false, A returns its input unchanged and D returns false.
		/// </summary>
		internal static void B(bool c)
		{
			C = c;
		}

		/// <summary>
		/// 清理冗余的js脚本  放在head发送google解析的
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		internal static string A(string s)
		{
			if(C == false)
			{
				return s;
			}

			if (s.IsWhiteSpace())
			{
				return s;
			}

			// Steps run in the order G2, G3, G4, G5, each on the previous output; a null Ind.C
			// skips all of them.
			var m = Ind.C;
			if(m == null)
			{
				return s;
			}

			if(m.G2)
			{
				s = C1(s);
			}

			if(m.G3)
			{
				s = C2(s);
			}

			if(m.G4)
			{
				s = C3(s);
			}

			//dc
			if(m.G5)
			{
				s = C4(s);
			}

			return s;
		}

		/// <summary>
		/// True only when A would run C4: enabled, Ind.C present and G5 set.
		/// </summary>
		internal static bool D()
		{
			if(C == false)
			{
				return false;
			}

			var m = Ind.C;
			if(m == null)
			{
				return false;
			}

			if(m.G5)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// 清理冗余js脚本
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		internal static string C1(string s)
		{
			// Blocks are collected first and removed afterwards with Replace, which removes every
			// identical copy in s, not only the matched one.
			var ss = Reg.Matches(s);
			var list = new List<string>();
			foreach (Match js in ss)
			{
				var t = js.Value;

				//控制只有一定长度
				if (t.Length <= 1024)
				{
					if (IsA(t) || IsB(t) || IsC(t) || IsD(t) || IsE(t) || IsF(t)
						|| IsI(t) || IsK(t))
					{
						// Only blocks with at most one RegJs match are removed.
						if (RegJs.Matches(t).Count <= 1)
						{
							list.Add(t);
						}
					}
				}
			}

			// RegIns matches are judged by IsJ alone, with no length limit.
			foreach (Match js in RegIns.Matches(s))
			{
				var t = js.Value;
				if (IsJ(t))
				{
					list.Add(t);
				}
			}

			foreach (var del in list)
			{
				s = s.Replace(del, string.Empty);
			}

			return s;
		}

		/// <summary>
		/// 清理冗余js脚本body
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		internal static string C2(string s)
		{
			// Same collect-then-remove approach as C1, but with IsG and IsH and no length or RegJs
			// limit.
			var ss = Reg.Matches(s);
			var list = new List<string>();
			foreach (Match js in ss)
			{
				var t = js.Value;
				if (IsG(t) || IsH(t))
				{
					list.Add(t);
				}
			}

			foreach (var del in list)
			{
				s = s.Replace(del, string.Empty);
			}
			return s;
		}

		internal static string C3(string s)
		{
			return RegMeta.Replace(s, string.Empty);
		}

		/// <summary>
		/// 清理冗余txt注释
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		internal static string C4(string s)
		{
			// RegDc matches are removed unless they also match RegDcd.
			var ms = RegDc.Matches(s);
			if (ms.Count == 0)
			{
				return s;
			}

			var list = new List<string>();
			foreach (Match item in ms)
			{
				if (RegDcd.IsMatch(item.Value) == false)
				{
					list.Add(item.Value);
				}

			}

			return list.Aggregate(s, (current, item) => current.Replace(item, string.Empty));
		}

		/// <summary>
		/// Each Is predicate tests for one or two marker substrings through IsContains.
		/// </summary>
		internal static bool IsA(string js)
		{
			if (js.IsContains(Tg.Lp))
			{
				return true;
			}
			return false;
		}

		internal static bool IsB(string js)
		{
			if (js.IsContains(Tg.Yv))
			{
				return true;
			}
			return false;
		}

		internal static bool IsC(string js)
		{
			if (js.IsContains(Tg.Em))
			{
				return true;
			}
			return false;
		}

		internal static bool IsD(string js)
		{
			if (js.IsContains(Tg.Sj) || js.IsContains(Tg.Vj))
			{
				return true;
			}
			return false;
		}

		internal static bool IsE(string js)
		{
			if (js.IsContains(Tg.Da))
			{
				return true;
			}
			return false;
		}

		internal static bool IsF(string js)
		{
			if (js.IsContains(Tg.Wx))
			{
				return true;
			}
			return false;
		}

		internal static bool IsG(string js)
		{
			if (js.IsContains(Tg.Tn) || js.IsContains(Tg.Yl))
			{
				return true;
			}
			return false;
		}

		internal static bool IsH(string js)
		{
			if (js.IsContains(Tg.Ag))
			{
				return true;
			}
			return false;
		}

		internal static bool IsI(string js)
		{
			if (js.IsContains(Tg.Oj))
			{
				return true;
			}
			return false;
		}

		internal static bool IsJ(string js)
		{
			if (js.IsContains(Tg.Ip))
			{
				return true;
			}
			return false;
		}

		internal static bool IsK(string js)
		{
			if (js.IsContains(Tg.Gd))
			{
				return true;
			}
			return false;
		}
	}
}
