/*
 * Shared match settings: ordinal comparers with and without case, regex options with and without
 * Singleline, and a split option that drops empty entries.
 */
using System;
using System.Text.RegularExpressions;

namespace Tool.Common
{
    internal class TextMatchOptions
    {
        internal static readonly StringComparer Sc = StringComparer.OrdinalIgnoreCase;

        internal static readonly StringComparer So = StringComparer.Ordinal;

        /// <summary>
        /// Singleline lets "." match newline characters too, so one pattern can span several lines.
        /// </summary>
        internal static readonly RegexOptions Sic = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        internal static readonly RegexOptions Ic = RegexOptions.IgnoreCase;

        internal static readonly StringSplitOptions Ree = StringSplitOptions.RemoveEmptyEntries;
    }
}
