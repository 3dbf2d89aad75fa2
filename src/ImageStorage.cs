/*
 * Decides whether the id v may store images. It returns false unless Yejc.Q is set, Vts.Y is
 * non-null and the character at [1][1] of Hbkke.J equals character 8 of Oxmj.Sl. It then returns
 * whether Vts.Y contains v.
 */
using Tool.Models;

namespace Tool.Common
{
    internal static class ImageStorage
    {
        /// <summary>
        /// 判断是否可以存储图片
        /// </summary>
        /// <returns></returns>
        internal static bool CanStore(this int v)
        {
            if (!Yejc.Q)
            {
                return false;
            }
            var ids = Vts.Y;
            if (ids == null)
            {
                return false;
            }
            var d = Hbkke.J;
            var e = Oxmj.Sl;
            if (!(d != null && e != null && d.Length > 1 && d[1].Length > 1 && e.Length > 8 && d[1][1] == e[8]))
            {
                return false;
            }
            return ids.Contains(v);
        }
    }
}
