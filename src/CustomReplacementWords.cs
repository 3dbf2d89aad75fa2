using System.Collections.Generic;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// A is filled once, when the type is first used, from Ss.Uk split on Swk.A. Later changes need
    /// the setter.
    /// </summary>
    internal class CustomReplacementWords
    {
        /// <summary>
        /// 自訂義替換字典
        /// </summary>
        internal static HashSet<string> A { get; set; } = CommonExtensions.Stl(Ss.Uk, new[] { Swk.A }).ToHashSetNew();
    }
}
