/*
 * An equality comparer for XYZ points for use in hash-based collections or LINQ, shared through
 * one static instance.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace NORMERIXRevitAPI
{
    /// <summary>
    /// 按0.0001英尺容差比较点;容差比较无法按坐标散列,故散列值相同
    /// </summary>
    public class SplitXYZComparer : IEqualityComparer<XYZ>
    {
        public static SplitXYZComparer Comparer = new SplitXYZComparer();

        public bool Equals(XYZ left, XYZ right)
        {
            // Points 0.00005 feet apart compare equal, and a chain of such steps can join points
            // that lie farther apart.
            return left.IsAlmostEqualTo(right, 0.0001);
        }

        public int GetHashCode(XYZ obj)
        {
            return -1;
        }
    }
}
