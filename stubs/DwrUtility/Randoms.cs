// Stand-in for the maker's DwrUtility library, written from the program's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DwrUtility.Randoms
{
    public enum RandomEnum
    {
        NUMERIC,
        ALPHABET_UPPER,
        Num,
        Alpha,
        B,
        D
    }

    public static class RandomHelper
    {
        private const string Digits = "0123456789";

        private const string Upper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        private const string Lower = "abcdefghijklmnopqrstuvwxyz";

        private static readonly Random Rd = new Random();

        private static readonly object Lk = new object();

        /// <summary>
        /// 0 &lt;= result &lt; max; 0 when max is 0 or less.
        /// </summary>
        public static int New(int max)
        {
            if (max <= 0)
            {
                return 0;
            }
            lock (Lk)
            {
                return Rd.Next(max);
            }
        }

        /// <summary>
        /// min &lt;= result &lt; max; min when max is not above min.
        /// </summary>
        public static int New(int min, int max)
        {
            if (max <= min)
            {
                return min;
            }
            lock (Lk)
            {
                return Rd.Next(min, max);
            }
        }

        private static string Chars(RandomEnum type)
        {
            switch (type)
            {
                case RandomEnum.ALPHABET_UPPER:
                    return Upper;
                case RandomEnum.Alpha:
                    return Lower + Upper;
                case RandomEnum.B:
                    return Lower;
                default:
                    return Digits;
            }
        }

        public static string GetRandomString(int length, params RandomEnum[] types)
        {
            if (length <= 0)
            {
                return string.Empty;
            }
            if (types == null || types.Length == 0)
            {
                types = new[] { RandomEnum.Num, RandomEnum.Alpha };
            }
            var pool = string.Concat(types.Distinct().Select(Chars).Distinct());
            var sb = new StringBuilder(length);
            for (var i = 0; i < length; i++)
            {
                sb.Append(pool[New(pool.Length)]);
            }
            return sb.ToString();
        }
    }

    public class RandomBiz
    {
        private readonly int length;

        public RandomBiz(int length)
        {
            this.length = length;
        }

        public string GetNew()
        {
            return RandomHelper.GetRandomString(length, RandomEnum.B, RandomEnum.D);
        }
    }

    public static class RandomExt
    {
        /// <summary>
        /// Up to n distinct entries picked at random; the list itself when it has no more than n.
        /// </summary>
        public static List<T> G<T>(this List<T> list, int n)
        {
            if (list == null || list.Count <= n)
            {
                return list;
            }
            var max = Math.Max(1, Math.Min(n, list.Distinct().Count()));
            var res = new HashSet<T>();
            while (res.Count < max)
            {
                res.Add(list[RandomHelper.New(list.Count)]);
            }
            return res.ToList();
        }

        /// <summary>
        /// 1 to 4 give themselves, 5 a random count from 2 to 4, anything else 0.
        /// </summary>
        public static int Num(this int v)
        {
            switch (v)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    return v;
                case 5:
                    return RandomHelper.New(2, 5);
                default:
                    return 0;
            }
        }
    }
}
