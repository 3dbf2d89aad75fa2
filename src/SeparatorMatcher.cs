/*
 * Returns a predicate telling whether a character counts as the same separator as c. Get consults
 * a cached table of per-character predicates. For a character not in that table it falls back to a
 * predicate over the characters of Gwco.Zn. The table and the fallback are each created on first
 * use and kept in static properties.
 */
using System;
using System.Collections.Generic;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class SeparatorMatcher
    { 

        /// <summary>
        /// 是否是等价的分隔符
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static Func<char, bool> Get(char c)
        {
            if (GetAll().TryGetValue(c, out var pm))
            {
                return pm;
            }
            else
            {
                return GetPunctuationMatcher();
            }
        }

        private static Dictionary<char, Func<char, bool>> Cache { get; set; }

        internal static Dictionary<char, Func<char, bool>> GetAll()
        {
            if (Cache != null) { return Cache; }
            var cvs = Ftui.M5.ToCharArray().ToHashSetNew();
            // Jurw.C and Pip.V4 each accept both themselves and the other. Gpom.N and Teqq.H
            // accept only their partner, not themselves, and so do Itym.Q5 and Ufe.Tq. Hulu.I
            // accepts any character of Ftui.M5.
            Cache = new Dictionary<char, Func<char, bool>>
            {
                {Jurw.C,p=>p== Pip.V4?true:p==Jurw.C},
                {Pip.V4,p=>p== Pip.V4 ?true:p==Jurw.C},
                {Gpom.N,p=>p==Teqq.H},
                {Teqq.H,p=>p==Gpom.N},
                {Itym.Q5,p=>p==Ufe.Tq},
                {Ufe.Tq,p=>p==Itym.Q5},
                {Hulu.I,p=>cvs.Contains(p)}
            };
            return Cache;
        }

        private static Func<char, bool> PunctuationMatcher { get; set; }

        /// <summary>
        /// 是否是标点符号
        /// </summary>
        /// <returns></returns>
        private static Func<char, bool> GetPunctuationMatcher()
        {
            // The fallback predicate is created once and the same delegate is returned on later
            // calls.
            if (PunctuationMatcher != null) return PunctuationMatcher;
            PunctuationMatcher = p => Gwco.Zn.ToHashSetNew().Contains(p);
            return PunctuationMatcher;
        }
    }
}
