/*
 * Checks once whether both files, at paths built from Yfog.Eo and Okji.Y3 with E.D5, exist, and
 * caches the combined answer in B.
 */
using System.IO;
using Tool.Models;

namespace Tool.Common
{
    internal class Zhez
    {
        private static bool? B { get; set; }

        internal static bool A()
        {
            if (B.HasValue)
            {
                return B.Value;
            }

            var m0 = string.Format(Yfog.Eo, E.D5);
            var m1 = string.Format(Okji.Y3, E.D5);
            // && skips the second check when the first file is absent.
            var r = File.Exists(m0) && File.Exists(m1);
            B = r;
            return r;
        }
    }
}
