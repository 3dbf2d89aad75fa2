using Tool.Models;

namespace Tool.Common
{
    class RetryFilePath
    {
        /// <summary>
        /// Rebuilt on every read; nothing is cached.
        /// </summary>
        internal static string A
        {
            get
            {
                return string.Format(Tmm.E, E.D5, Ind.B);
            }
        }
    }
}
