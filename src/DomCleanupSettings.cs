using System.Data.SqlTypes;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
	internal class DomCleanupSettings
	{
		private static DomCleanupOptions D {
			get;
			set;
		}

		internal static DomCleanupResourceFlags B {
			get;
			set;
		}

		internal static DomCleanupResourceFlags C{
			get;
			set;
		}

		internal static void A(Ttdw m)
		{
			// Fresh defaults are assigned before any check, so every early return leaves them in
			// place.
			D = new DomCleanupOptions();
			B = new DomCleanupResourceFlags();
			C = new DomCleanupResourceFlags();

			if(m == null)
			{
				return;
			}

			if(Uei.B == Ns.I)
			{
				if(Lix.A15)
				{
					return;
				}

				var rs = Kvs.A8;
				var ks0 = Kys.A9;
				var ks = ks0.OrderBy(p => CommonExtensions.Tsg(p.Id))
					.ToList();

				// On mismatch, D, B and C keep their defaults.
				if (rs[Ns.W + Ns.E].Substring(Ns.U, Ns.I) != ks[Ns.W].Id.ToString().Substring(Ns.P, Ns.I))
				{
					return;
				}
			}
			else
			{
				return;
			}


			// When E.G9 is 4, A1 comes from E.G17, A6 is forced on and the other flags are off.
			if(E.G9 == 4)
			{
				D.A0 = 0;
				D.A1 = E.G17;
				D.A2 = false;
				D.A3 = false;
				D.A4 = false;
				D.A5 = false;
				D.A6 = true;
			}
			else
			{
				D.A0 = m.J1;
				D.A1 = m.J3;
				D.A2 = m.J4;
				D.A3 = m.J5;
				D.A4 = m.J6;
				D.A5 = m.J7;
				D.A6 = m.J8;
			}

			// C keeps its defaults.
			B.BgImg = D.A1;
			B.Link = D.A2;
			B.Font = D.A4;
		}

		/// <summary>
		/// 获取配置
		/// </summary>
		internal static DomCleanupOptions G { 
			get => D;
		}
	}
}
