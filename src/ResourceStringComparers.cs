using System;
using Tool.Common;

namespace Tool.Common
{
    /// <summary>
    ///     StringComparer
    /// </summary>
    internal class ResourceStringComparers
    {
        /// <summary>
        /// When CopyRunState.C.B2 is set, this is null, which makes a Dictionary use its default
        /// case-sensitive comparer.
        /// </summary>
        internal static StringComparer DictSc => CopyRunState.C.B2 ? null : TextMatchOptions.Sc;

        /// <summary>
        /// Each resource kind uses Ordinal when CopyRunState.C.B2 is set and OrdinalIgnoreCase otherwise;
        /// keep them in line with DictSc.
        /// </summary>
        internal static StringComparer ScJs => CopyRunState.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScCss => CopyRunState.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScPic => CopyRunState.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScBgImg => CopyRunState.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScFont => CopyRunState.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScFlash => CopyRunState.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScFile => CopyRunState.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScPage => CopyRunState.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;
    }
}
