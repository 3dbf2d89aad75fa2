using DwrUtility;

namespace Tool.Common
{
    /// <summary>
    /// 链接工具
    /// </summary>
    internal class LinkNormalizer
    {
        /// <summary>
        /// 链接转换
        /// </summary>
        internal static string A(string u)
        {
            var uri = u.ToUri();
            //********非规范url********
            if (uri == null)
            {
                return u;
            }

            //********普通url********
            return uri.ToString();
        }
    }
}
