using System;
using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    public static class InterpolationUtil
    {
        /// <summary>
        /// Blends two arrays that may differ in length into dest (reused when its length fits).
        /// Shared indices blend prev[i] toward next[i]; an index only one side has blends with a
        /// new item from create, so items come and go. interpolate gets (p, length, from, to).
        /// </summary>
        public static T[] InterpolateArrayValues<T>(T[] dest, double p, T[] prev, T[] next, Func<T> create, Func<double, double, T, T, T> interpolate)
        {
            int length = Math.Max(prev.Length, next.Length);
            if (dest == null || dest.Length != length)
            {
                dest = new T[length];
            }
            for (int i = 0; i < length; i++)
            {
                T from = i < prev.Length ? prev[i] : create();
                T to = i < next.Length ? next[i] : create();
                dest[i] = interpolate(p, length, from, to);
            }
            return dest;
        }

        /// <summary>
        /// Blends two lists that may differ in length into dest, whose items are kept and filled
        /// in place by interpolate(item, p, from, to). An index only one side has blends with a
        /// new item from create.
        /// </summary>
        public static void InterpolateValues<T>(List<T> dest, double p, List<T> prev, List<T> next, Func<T> create, Action<T, double, T, T> interpolate)
        {
            int length = Math.Max(prev.Count, next.Count);
            while (dest.Count > length)
            {
                dest.RemoveAt(dest.Count - 1);
            }
            while (dest.Count < length)
            {
                dest.Add(create());
            }
            for (int i = 0; i < length; i++)
            {
                T from = i < prev.Count ? prev[i] : create();
                T to = i < next.Count ? next[i] : create();
                interpolate(dest[i], p, from, to);
            }
        }
    }
}
