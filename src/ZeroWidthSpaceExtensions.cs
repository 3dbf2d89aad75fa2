using DwrUtility;

namespace Tool.Common
{
    internal static class ZeroWidthSpaceExtensions
    {
        internal static string Ru(this string a)
        {
            return a.Replace(Lkg.Ue, Foc.Q);
        }
    }
}
