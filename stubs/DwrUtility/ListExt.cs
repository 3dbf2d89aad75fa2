// Stand-in for the maker's DwrUtility library, written from the program's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using DwrUtility.Randoms;

namespace DwrUtility
{
    public class KeyValue
    {
        public KeyValue()
        {
        }

        public KeyValue(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }
    }

    public class KeyValue<TKey, TValue>
    {
        public KeyValue()
        {
        }

        public KeyValue(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }

    public static class ListExt
    {
        public static bool HasRow<T>(this IEnumerable<T> source)
        {
            return source != null && source.Any();
        }

        public static void Foreach<T>(this IEnumerable<T> source, Action<T> action)
        {
            if (source == null || action == null)
            {
                return;
            }
            foreach (var item in source.ToList())
            {
                action(item);
            }
        }

        public static void ForBatch<T>(this IEnumerable<T> source, int size, Action<List<T>> action, Func<bool> stop = null)
        {
            if (source == null || action == null)
            {
                return;
            }
            var list = source.ToList();
            if (size <= 0)
            {
                size = list.Count;
            }
            for (var i = 0; i < list.Count; i += size)
            {
                if (stop != null && stop())
                {
                    return;
                }
                action(list.Skip(i).Take(size).ToList());
            }
        }

        public static T GetRandomRecord<T>(this IList<T> list)
        {
            if (list == null || list.Count == 0)
            {
                return default;
            }
            return list[RandomHelper.New(list.Count)];
        }

        public static Dictionary<TKey, TValue> ToDict<TSource, TKey, TValue>(this IEnumerable<TSource> source, Func<TSource, TKey> key, Func<TSource, TValue> value, bool cover = false, IEqualityComparer<TKey> comparer = null)
        {
            var dict = comparer == null ? new Dictionary<TKey, TValue>() : new Dictionary<TKey, TValue>(comparer);
            if (source == null)
            {
                return dict;
            }
            foreach (var item in source)
            {
                var k = key(item);
                if (k == null)
                {
                    continue;
                }
                if (dict.ContainsKey(k))
                {
                    if (cover)
                    {
                        dict[k] = value(item);
                    }
                    continue;
                }
                dict.Add(k, value(item));
            }
            return dict;
        }

        public static List<T> ToDist<T>(this IEnumerable<T> source, Func<T, T, bool> equals)
        {
            var list = new List<T>();
            if (source == null)
            {
                return list;
            }
            foreach (var item in source)
            {
                if (!list.Exists(p => equals(p, item)))
                {
                    list.Add(item);
                }
            }
            return list;
        }

        public static HashSet<T> ToHashSetNew<T>(this IEnumerable<T> source)
        {
            return source == null ? new HashSet<T>() : new HashSet<T>(source);
        }

        public static string ToStr<T>(this IEnumerable<T> source, string separator = "")
        {
            if (source == null)
            {
                return string.Empty;
            }
            return string.Join(separator ?? string.Empty, source);
        }

        public static void TryAddDict<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key, TValue value)
        {
            if (dict == null || key == null || dict.ContainsKey(key))
            {
                return;
            }
            dict.Add(key, value);
        }
    }
}
