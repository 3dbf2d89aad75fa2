/*
 * Returns the ObjectExt.T2 result cast to Task<bool>, leaving the caller to await it.
 */
using System.Threading.Tasks;
using DwrUtility;

namespace Tool.Common
{
    internal class Khari
    {
        internal static Task<bool> R()
        {
            return (Task<bool>)ObjectExt.T2(Zyzd.Yu, Gqi.F, null);
        }
    }
}
