using System;
using System.IO;
using System.Linq;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// 全字过滤 随机添加过滤
	/// </summary>
	internal class RandomWordReplacer
	{
		private static RandomWordReplaceConfig M { get; set; }

		internal static void A(Ttdw md)
		{
			// M stays null unless both files exist and have lines, Q3 is positive and both checks
			// pass.
			M = null;
			if(Gv.A19 == false)
			{
				return;
			}

			if(md.Q1.IsWhiteSpace() || md.Q2.IsWhiteSpace() || md.Q3 <= 0)
			{
				return;
			}

			if(File.Exists(md.Q1) == false || File.Exists(md.Q2) == false)
			{
				return;
			}

			var js1 = TextLineReader.Rtl(md.Q1);
			var js2 = TextLineReader.Rtl(md.Q2);

			if(js1.Count == 0 || js2.Count == 0)
			{
				return;
			}

			if(Lix.A15)
			{
				Loh.Log(Sg.Pl);
				return;
			}

			var ci = new Ckx();
			ci.M = Yixu.A7;
			var rs = Kvs.A8;
			var tsk0 = ci.M.ToMd5().ToArray();
			//全检查 随机检查
			if(rs[Ns.O + Ns.E].Substring(Ns.I,Ns.I) != tsk0[Ns.O + Ns.E + Ns.T].ToString())
			{
				Loh.Log(Sg.Ys);
				return;
			}

			M = new RandomWordReplaceConfig()
			{
				A = true,
				B = js1,
				C = js2,
				D = md.Q3
			};
		}

		internal static string B(string s)
		{
			if(M == null)
			{
				return s;
			}

			if(M.A == false)
			{
				return s;
			}

			return SiteCopyHelper.H(s, M.B, M.C, M.D);
		}
	}
}
