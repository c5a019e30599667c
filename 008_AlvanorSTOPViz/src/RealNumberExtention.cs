namespace Alvanor.STOPViz
{
    using System;

    /// <summary>
    /// Static class of function extenting comparison of floating point numbers
    /// </summary>
    public static class RealNumberExtention
    {
        /// <summary>
        /// Determine whether two floating numbers are equal with respect to a small epsilon
        /// </summary>
        /// <param name="first">First number to be compared</param>
        /// <param name="second">Second number to be compared</param>
        /// <param name="epsilon">tolerance of comparison</param>
        /// <returns></returns>
        public static bool IsEqual(this float first, float second, float epsilon = Constants.EPSILON)
        {
            // The comparison is strict: a difference exactly equal to epsilon counts as unequal,
            // and any NaN operand gives false.
            return Math.Abs(first - second) < epsilon;
        }

        /// <summary>
		/// Determine whether two floating numbers are equal with respect to a small epsilon
		/// </summary>
		/// <param name="first">First number to be compared</param>
		/// <param name="second">Second number to be compared</param>
		/// <param name="epsilon">tolerance of comparison</param>
		/// <returns></returns>
		public static bool IsEqual(this double first, double second, double epsilon = Constants.DEPSILON)
        {
            // DEPSILON is about 1e-16, smaller than the gap between adjacent doubles near 1.0
            // (about 2.2e-16). For magnitudes of 1 or more this acts as exact equality.
            return Math.Abs(first - second) < epsilon;
        }

        /// <summary>
        /// Method for clamping value
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T Clamp<T>(T min, T max, T value) where T : struct, IComparable<T>
        {
            // max is tested first. With min greater than max, any value above max returns max;
            // e.g. Clamp(5, 1, 3) returns 1.
            if (value.CompareTo(max) > 0)
            {
                return max;
            }

            if (value.CompareTo(min) < 0)
            {
                return min;
            }
            return value;
        }
    }
}
