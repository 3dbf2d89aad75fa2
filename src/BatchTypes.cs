/*
 * Holds three static strings copied from Qk when the class is first used.
 */
namespace Tool.Common
{
    internal class BatchTypes
    {
        internal static string Bat0 = Qk.Eh, Bat1 = Qk.Hs, Bat2 = Qk.Cu;
    }
}
