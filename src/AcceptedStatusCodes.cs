/*
 * Keeps a process-wide set of HTTP-style status codes that count as accepted, built from a
 * settings object by A and then queried through B, C and D. A must run before the queries: until
 * then the set is null, so C reports every code as not accepted and B reports every code as
 * rejected.
 */
using DwrUtility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    internal class AcceptedStatusCodes
    {
        /// <summary>
        /// Replaced as a whole on each call to A, never modified in place.
        /// </summary>
        private static HashSet<int> _A { get; set; }

        internal static void A(Ttdw md)
        {
            // When Avwj.Wg is false the passed settings are ignored and a fresh default Ttdw is
            // used instead.
            var m = Avwj.Wg ? md : new Ttdw();
            if (m.V1)
            {
                // Range(0, 600) covers every code from 0 through 599.
                _A = Enumerable.Range(0, 600).ToHashSetNew();
                return;
            }
            if (m.V2.HasValue())
            {
                // Each piece split on any character of Etj.D2 is parsed with ToInt, so two codes
                // separated by one of those characters give a two-element set.
                _A = m.V2.Split(Etj.D2.ToCharArray(), TextMatchOptions.Ree)
                    .Select(p => p.ToInt()).ToHashSetNew();
                return;
            }
            // With neither option set, only 200 counts as accepted.
            _A = new HashSet<int>
            {
                200
            };
        }

        internal static bool B(int c) => !C(c);

        internal static bool C(int c) => _A != null && _A.Contains(c);

        internal static HashSet<int> D() => _A;
    }
}
