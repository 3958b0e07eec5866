/*
 * Converts a Revit length for a named unit. Only "Millimeters" is matched exactly and multiplied
 * by 304.8. Any other string returns the input value unchanged.
 */
namespace RevitGeometryUtil
{
    public static class UnitConverter
    {
        /// <summary>
        /// Revit内部长度(英尺)转为指定单位;未知单位按英尺原值返回
        /// </summary>
        public static double CovertFromAPI(double value, string unit)
        {
            if (unit == "Millimeters")
            {
                return value * GeometryUtil.RATIO;
            }
            return value;
        }
    }
}
