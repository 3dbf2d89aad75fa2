/*
 * Resolves a path t against the directory of abs and returns the result formatted through
 * Zdicp.Of.
 */
using System;
using System.IO;
using DwrUtility;

namespace Tool.Common
{
    internal static class RootedPathExtensions
    {
        internal static string Tap(this string abs, string t)
        {
            // One leading Iwvc.Ys character is removed before any other check.
            if (t.IsStartsWith(Iwvc.Ys))
            {
                t = t.Substring(1, t.Length - 1);
            }

            // A t that already starts with Netp.Im is returned as is, skipping the format step.
            if (t.IsStartsWith(Netp.Im))
            {
                return t;
            }

            // Separators Hpw.X become Yliz.U, and Netp.Im is appended below when missing, so t
            // joins as a child of this directory.
            var dir = Path.GetDirectoryName(abs)?.Replace(Hpw.X, Yliz.U);
            if (!dir.IsEndsWith(Netp.Im))
            {
                dir += Netp.Im;
            }

            var u = dir + t;
            // Resolving u against the base Uri Pfoq.Wg collapses dot segments such as "..", so
            // LocalPath gives the simplified path, with leading Yliz.U trimmed and separators
            // unified.
            var ap = new Uri(new Uri(Pfoq.Wg), u);
            var rawUrl = ap.LocalPath.TrimStart(Yliz.U).Replace(Hpw.X, Yliz.U);
            return string.Format(Zdicp.Of, rawUrl);
        }
    }
}
