/*
 * Casts the ObjectExt.T2 result to Task<bool> and awaits it, so a result of any other type throws
 * at the cast.
 */
using System.Threading.Tasks;
using DwrUtility;

namespace Tool.Common
{
    internal class Ete
    {
        internal static async Task<bool> K()
        {
            var k = (Task<bool>)ObjectExt.T2(Nche.O, Vtqz.Ds, null);
            return await k;
        }
    }
}
