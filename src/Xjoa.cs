/*
 * Calls Cons.Em on a pool thread and reduces whatever it returns to a single bool.
 */
using System;
using System.Threading.Tasks;
using DwrRestSharp;
using DwrUtility;

namespace Tool.Common
{
    internal class Xjoa
    {
        internal static async Task<bool> A()
        {
            return await Task.Run(() =>
            {
                try
                {
                    var t = Cons.Em(Dja.H5, Ixqp.U, Esmy.Ar) as Task<bool>;
                    // Blocking on Result runs on the pool thread, not the caller's; a null or
                    // non-Task<bool> result gives false.
                    return t != null && t.Result;
                }
                catch (Exception)
                {
                    // Any exception, including a task failure raised by Result as an
                    // AggregateException, maps to false.
                    return false;
                }
            });
        }
    }
}
