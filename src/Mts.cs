/*
 * Holds a settable three-argument callback, null until assigned, and a string read from Fs.Ho.
 */
using System;

namespace Tool.Common
{
    internal class Mts
    {
        internal static Action<int, string, string> NtfNone { get; set; }

        internal static string Ua => Fs.Ho;
    }
}
