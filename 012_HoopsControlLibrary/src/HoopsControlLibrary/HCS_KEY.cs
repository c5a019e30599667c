using System;

using System.Linq;
using HoopsControlLibrary;

namespace HoopsControlLibrary
{
    /// <summary>
    /// The HCS_KEY struct.  This struct is used to uniquely identify segments of HoopsTechnology segments.
    ///  Wherever a segment key is required by HOOPS, this struct is used.
    ///  This struct functions as a long, but it also provides a .CompareTo() for sorting and searching in data structures such collections.
    /// <para>A simpler analog for this struct might be the Win32 HWND.  Like HWND's, HCS_KEY's are not editable by the user.</para>
    /// </summary>
    public struct HCS_KEY : IComparable
    {
        /// <summary>
        /// The underlying value of an HCS_KEY is a 64-bit signed integer aka a long.
        /// </summary>
        ///
        public long Value { get; private set; }
        /// <summary>
        /// The this() call is required before a struct constructor assigns an auto-property in C#
        /// versions of this era.
        /// </summary>
        public HCS_KEY(long val) : this()
        {
            Value = val;
        }
        /// <summary>
        /// Type cast an HCS_KEY to a long.
        /// </summary>
        /// <param name="k">The HCS_KEY to type cast</param>
        /// <returns></returns>
        public static implicit operator long(HCS_KEY k)
        {
            return k.Value;
        }
        /// <summary>
        /// Type cast a long to an HCS_KEY.
        /// </summary>
        /// <param name="v">the long to type cast</param>
        /// <returns></returns>
        public static implicit operator HCS_KEY(long v)
        {
            return new HCS_KEY(v);
        }

        /// <summary>
        /// Type cast a C++ pointer to an HCS_KEY with care...  Since the C++ pointer is four or eight bytes, special care must be taken with 64-bit applications.
        /// This function attempts to work in both 32- and 64-bit applications.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static implicit operator HCS_KEY(IntPtr p)
        {
            // ToInt64 widens a four-byte pointer as well as an eight-byte one, so the same code
            // gives a key in 32- and 64-bit processes.
            return (long)p.ToInt64();
        }

        /// <summary>
        /// Deliver the contents of this HCS_KEY as a string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Value.ToString();
        }
        public int CompareTo(Object obj)
        {
            // obj must be a boxed HCS_KEY: null or any other type makes this unboxing cast throw.
            HCS_KEY cmp = (HCS_KEY)obj;
            return Value.CompareTo(cmp.Value);
        }
        /// <summary>
        /// Generates an array of long values from a provided list of HCS_KEYs.  This is helpful when calling native code.
        /// </summary>
        /// <param name="keys">The list of HCS_KEYs to type cast to integers.</param>
        /// <returns></returns>
        public static long[] GetKeyPath(params HCS_KEY[] keys)
        {
            long[] keyPath = new long[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                // Each key goes through the implicit long operator; an empty argument list gives
                // an empty array.
                keyPath[i] = keys[i];
            }

            return keyPath;
        }
    }
}
