/*
 * Picks string comparers for dictionaries and for each resource kind from the flag Ind.C.B2. When
 * the flag is true, every resource comparer is case-sensitive ordinal (TextMatchOptions.So); when
 * it is false, each is case-insensitive ordinal (TextMatchOptions.Sc). The flag is read on every
 * get, so a change shows up on the next read.
 */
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
        /// With the flag true this is null, so a dictionary built with it uses the default string
        /// comparer, which is case-sensitive; with it false, "A.js" and "a.js" count as the same
        /// key.
        /// </summary>
        internal static StringComparer DictSc => Ind.C.B2 ? null : TextMatchOptions.Sc;

        internal static StringComparer ScJs => Ind.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScCss => Ind.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScPic => Ind.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScBgImg => Ind.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScFont => Ind.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScFlash => Ind.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScFile => Ind.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;

        internal static StringComparer ScPage => Ind.C.B2 ? TextMatchOptions.So : TextMatchOptions.Sc;
    }
}
