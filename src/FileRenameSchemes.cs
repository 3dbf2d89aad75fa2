/*
 * Builds two rename schemes from r.A26 and r.A27 and keeps each only when its O() check passes. B
 * and C return them, so each is null until A has run, or after a failed check.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
	internal class FileRenameSchemes
	{
		private static FileRenameScheme X { get; set; }

		private static FileRenameScheme Y { get; set; }

		internal static void A(Ttdw r)
		{
			FileRenameScheme ftjq = new FileRenameScheme(r.A26);
			FileRenameScheme ftjq2 = new FileRenameScheme(r.A27);
			X = (ftjq.O() ? ftjq : null);
			Y = (ftjq2.O() ? ftjq2 : null);
		}

		internal static FileRenameScheme B()
		{
			return X;
		}

		internal static FileRenameScheme C()
		{
			return Y;
		}
	}
}
