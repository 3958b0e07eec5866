/*
 * Extension methods on double for a tolerant comparison and for rounding to three decimals.
 */
using System;

namespace NORMERIXRevitAPI
{
    public static class DoubleExtension
    {
        /// <summary>
        /// 容差内相等
        /// </summary>
        public static bool IsAlmostEqual(this double value, double other, double tolerance = 1e-6)
        {
            // The bound is inclusive, so 1.0 and 1.0000005 count as equal at the default
            // tolerance.
            return Math.Abs(value - other) <= tolerance;
        }

        /// <summary>
        /// 降低精度,保留3位小数(米值即精确到毫米)
        /// </summary>
        public static double GetLessPrecisionValue(this double value)
        {
            // For example, 2.34567 becomes 2.346.
            return Math.Round(value, 3);
        }
    }
}
