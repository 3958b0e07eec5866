/*
 * Small numeric helpers: tolerant comparisons and plan angles of Revit lines. Length conversion is
 * handed to an external routine.
 */
using System;
using Autodesk.Revit.DB;

namespace RevitGeometryUtil
{
    public static class MathUtil
    {
        public static bool IsAlmostEqual(double a, double b, double tolerance)
        {
            return NORMERIXRevitAPI.DoubleExtension.IsAlmostEqual(a, b, tolerance);
        }

        /// <summary>
        /// a小于b,或在1e-6内相等
        /// </summary>
        public static bool IsLessAndEqual(double a, double b)
        {
            return a < b || IsAlmostEqual(a, b, 1e-6);
        }

        /// <summary>
        /// 直线在XY平面内与X轴的夹角,范围(-PI, PI]
        /// </summary>
        public static double GetLineRotationAngle(this Line line)
        {
            XYZ dir = line.Direction;
            return Math.Atan2(dir.Y, dir.X);
        }

        /// <summary>
        /// 在XY平面内从l1方向转到l2方向的角度,逆时针为正,范围(-PI, PI]
        /// </summary>
        public static double GetTwoLineAngle(this Line l1, Line l2)
        {
            XYZ dir1 = l1.Direction;
            XYZ dir2 = l2.Direction;
            // The angle is atan2 of the plan cross product and dot product, using only the X and Y
            // of the directions. For l1 along X and l2 along Y, this gives PI/2.
            return Math.Atan2(dir1.X * dir2.Y - dir1.Y * dir2.X, dir1.X * dir2.X + dir1.Y * dir2.Y);
        }

        /// <summary>
        /// Revit内部长度(英尺)转为米
        /// </summary>
        public static double InchConvert2Meter(double value)
        {
            // The conversion is delegated entirely to RevitPublicFun.InchConvert2Meter.
            return RevitExport.GALMEDEX.RevitPublicFun.InchConvert2Meter(value);
        }
    }
}
