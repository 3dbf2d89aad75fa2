using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
	internal class Ntbsf
	{
		private static Ftjq X { get; set; }

		private static Ftjq Y { get; set; }

		internal static void A(Ttdw r)
		{
			// A scheme is kept only when its settings produced a name generator; otherwise it is
			// null.
			Ftjq ftjq = new Ftjq(r.A26);
			Ftjq ftjq2 = new Ftjq(r.A27);
			X = (ftjq.O() ? ftjq : null);
			Y = (ftjq2.O() ? ftjq2 : null);
		}

		internal static Ftjq B()
		{
			return X;
		}

		internal static Ftjq C()
		{
			return Y;
		}
	}
}
