/*
 * Generic array helpers that join arrays end to end and cut one array into consecutive pieces.
 * AccessTokenFormatter uses them to join an RSA-wrapped key to its ciphertext and to separate the
 * two again.
 */
using System;

namespace Privovio.Base.Protection.TokenEncryption
{
    public static class ArrayUtils
    {
        public static T[] Concat<T>(T[] a, T[] b)
        {
            T[] c = new T[a.Length + b.Length];
            Array.Copy(a, 0, c, 0, a.Length);
            Array.Copy(b, 0, c, a.Length, b.Length);
            return c;
        }

        /// <summary>
        /// A call with a single int picks this overload over the params one, giving exactly two
        /// parts: size 2 on {1,2,3,4,5} yields {1,2} and {3,4,5}. A size equal to the length leaves
        /// the second part empty.
        /// </summary>
        public static T[][] Split<T>(T[] src, int size)
        {
            if (src.Length < size)
            {
                throw new ArgumentOutOfRangeException("size", size, "Must be less than or equal to length of the source array.");
            }

            T[][] split = new T[2][];
            split[0] = new T[size];
            split[1] = new T[src.Length - size];

            Array.Copy(src, 0, split[0], 0, size);
            Array.Copy(src, size, split[1], 0, src.Length - size);

            return split;
        }
        public static T[] Concat<T>(params T[][] a)
        {
            int n = a.Length;
            // No arrays gives an empty result; the first pass totals the lengths so the result is
            // allocated once.
            if (n == 0) return new T[0];
            int count = a[0].Length;
            for (int i = 1; i < n; i++)
            {
                count = count + a[i].Length;
            }
            T[] f = new T[count];
            int d = 0;
            for (int i = 0; i < n; i++)
            {
                int l = a[i].Length;
                System.Array.Copy(a[i], 0, f, d, l);
                d = d + l;
            }
            return f;
        }
        /// <summary>
        /// Each size takes the next run of elements, and the last part takes the rest: sizes {1,2}
        /// on five elements give {1}, {2,3}, {4,5}. No sizes returns the source array itself. Sizes
        /// summing past the source length make Array.Copy throw.
        /// </summary>
        public static T[][] Split<T>(T[] src, params int[] sizes)
        {
            int count = sizes.Length + 1;

            if (count == 1)
                return new T[][] { src };

            T[][] splits = new T[count][];
            int pos = 0;

            for (int i = 0; i < count - 1; i++)
            {
                int size = sizes[i];
                if (size < 0)
                    throw new ArgumentOutOfRangeException(string.Format("Size [{0}] must not be negative.", i));

                splits[i] = new T[size];
                Array.Copy(src, pos, splits[i], 0, size);
                pos = pos + size;
            }

            int lastSize = src.Length - pos;
            splits[count - 1] = new T[lastSize];
            Array.Copy(src, pos, splits[count - 1], 0, lastSize);

            return splits;
        }
    }
}
