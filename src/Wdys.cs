using DwrUtility;
using RestSharp;
using Tool.Models;

namespace Tool.Common
{
    internal class Wdys
    {
        /// <summary>
        /// Hands the flag to Fnld.V and does nothing more.
        /// </summary>
        internal static void A(bool a)
        {
            Fnld.V(a);
        }
    }
}
