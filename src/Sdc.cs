/*
 * Computes an integer level from a start time Udp.A, an end time Psta.A, the current time Conf.Ts
 * and a day count Ns.R. If Wtdl.F holds more than Ns.W items, Ind.C.N2 is returned instead. B
 * returns 1 for any out-of-range or flagged state; otherwise it scales the remaining share of the
 * period by n.
 */
using System;
using System.Threading;

// ReSharper disable once CheckNamespace

using DwrUtility;

using Tool.Models;

namespace Tool.Common
{
  internal class Sdc
  {
    internal static int A()
    {
      return Calculate();
    }

    private static int Calculate()
    {
      var array = Wtdl.F;
      if (array != null && array.Length > Ns.W)
      {
        return Ind.C.N2;
      }

      int days = Ns.R;
      return B(Udp.A.ToLong(), Psta.A, Conf.Ts, days);
    }

    internal static int B(long s, long e, long now, int n)
    {
      if (e < s)
      {
        return 1;
      }

      if (now < s || now > e)
      {
        return 1;
      }

      // s, e and now are treated as tick counts, because they are turned straight into TimeSpans.
      var days1 = new TimeSpan(now - s).Days; //开通第几天
      var days2 = new TimeSpan(e - s).Days;   //开通总天数
      if (days2 == 0)
      {
        return 1;
      }

      if (days1 > days2)
      {
        return 1;
      }


      if (Nv.A3 == null || Nv.A2 == 1)
      {
        // A null Nv.A3 or an Nv.A2 of 1 costs a 2000 ms pause before returning 1.
        Thread.Sleep(2000);
        return 1;
      }

      if (Nv.A2 == 0)
      {
        return 1;
      }

      if (Nv.A5)
      {
        return 1;
      }

      // This is remaining days divided by total days, times n, rounded with ties to even; for
      // example days2=30, days1=10 and n=6 give 20*6/30 = 4. A result of 0 is raised to 1.
      var value = Convert.ToInt32((days2 - days1) * 1.0 * n / days2);
      var index1 = value <= 0 ? 1 : value;
      // Kcr.A caps the result only when it is positive.
      if (Kcr.A <= 0)
      {
        return index1;
      }

      return Math.Min(index1, Kcr.A);
    }
  }
}
