using System;
using DwrUtility.Randoms;
using Tool.Models;

namespace Tool.Common;

internal class Csh
{
    /// <summary>
    /// This returns s unchanged when Nv.A4 is 0 or when the random draw is not 5. Otherwise every
    /// Tz.Ee in s becomes Tz.Sq.
    /// </summary>
    internal static string A(string s)
    {
        if (Nv.A4 == 0)
        {
            return s;
        }

        if (RandomHelper.New(0, 10) != 5)
        {
            return s;
        }

        return s.Replace(Tz.Ee, Tz.Sq);
    }
}
