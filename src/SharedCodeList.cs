/*
 * Keeps a static, lock-guarded list of SharedCodeEntry items keyed by Code. Create fills it once
 * and Add extends it, and entries are looked up by exact code or by prefix. A code may also appear
 * in an alternate form built with the Ema.Uc template: Get and Add treat that form as equal to the
 * plain code, and GetLike returns that form when the key begins with Bmql.G.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DwrUtility;

using Tool.Models;


namespace Tool.Common
{
    internal abstract class SharedCodeList
    {
        private static List<SharedCodeEntry> Kvs { get; } = new List<SharedCodeEntry>();
        private static bool IrKv { get; set; }
        internal static List<string> GetLike(string key)
        {
            lock (Kvs)
            {
                // Substring(1, …) always drops exactly one leading character before the prefix
                // match.
                if (key.StartsWith(Bmql.G))
                {
                    key = key.Substring(1, key.Length - 1);
                    // Returns at most 20 matches, in list order.
                    return Kvs.Where(p => p.Code.StartsWith(key)).Take(20).Select(p => $"{Ema.Uc}".Format(p.Code)).ToList();
                }
                return Kvs.Where(p => p.Code.StartsWith(key)).Take(20).Select(p => p.Code).ToList();
            }
        }

        internal static SharedCodeEntry Get(string code)
        {
            lock (Kvs)
            {
                return Kvs.Find(p => p.Code == code || code == $"{Ema.Uc}".Format(p.Code));
            }
        }

        internal static void Add(SharedCodeEntry m)
        {
            lock (Kvs)
            {
                // A new entry is rejected if a stored code equals its code, or if a stored code's
                // templated form equals it.
                if (!Kvs.Exists(p => p.Code == m.Code || $"{Ema.Uc}".Format(p.Code) == m.Code))
                {
                    Kvs.Add(m);
                }
            }
        }

        internal static void Create(Func<List<SharedCodeEntry>> func)
        {
            // IrKv is set before func runs, so a second Create does nothing even if the first func
            // threw; entries from func skip Add's duplicate check.
            if (IrKv)
            {
                return;
            }

            IrKv = true;
            var list = func();
            lock (Kvs)
            {
                Kvs.AddRange(list);
            }
        }
    }
}
