// Stand-in for the Autodesk Revit API: XYZ, UV, Transform, Outline and BoundingBoxXYZ (vector math in feet).
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        internal const double Tolerance = 1.0e-9;
        readonly double x, y, z;

        public XYZ() { }
        public XYZ(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }

        public double X { get { return x; } }
        public double Y { get { return y; } }
        public double Z { get { return z; } }

        public static XYZ Zero { get { return new XYZ(0, 0, 0); } }
        public static XYZ BasisX { get { return new XYZ(1, 0, 0); } }
        public static XYZ BasisY { get { return new XYZ(0, 1, 0); } }
        public static XYZ BasisZ { get { return new XYZ(0, 0, 1); } }

        internal double Length { get { return Math.Sqrt(x * x + y * y + z * z); } }
        public double GetLength() { return Length; }

        public double DotProduct(XYZ source) { return x * source.x + y * source.y + z * source.z; }

        public XYZ CrossProduct(XYZ source)
        {
            return new XYZ(y * source.z - z * source.y, z * source.x - x * source.z, x * source.y - y * source.x);
        }

        public double DistanceTo(XYZ source) { return (this - source).Length; }

        public double AngleTo(XYZ source)
        {
            double l = Length * source.Length;
            if (l < Tolerance * Tolerance) return 0;
            return Math.Atan2(CrossProduct(source).Length, DotProduct(source));
        }

        public XYZ Negate() { return new XYZ(-x, -y, -z); }

        public XYZ Normalize()
        {
            double l = Length;
            if (l < Tolerance) throw new ArgumentException("The vector has zero length and cannot be normalized.");
            return new XYZ(x / l, y / l, z / l);
        }

        public bool IsAlmostEqualTo(XYZ source) { return IsAlmostEqualTo(source, Tolerance); }

        public bool IsAlmostEqualTo(XYZ source, double tolerance)
        {
            return Math.Abs(x - source.x) <= tolerance && Math.Abs(y - source.y) <= tolerance && Math.Abs(z - source.z) <= tolerance;
        }

        public static XYZ operator +(XYZ left, XYZ right) { return new XYZ(left.x + right.x, left.y + right.y, left.z + right.z); }
        public static XYZ operator -(XYZ left, XYZ right) { return new XYZ(left.x - right.x, left.y - right.y, left.z - right.z); }
        public static XYZ operator *(XYZ left, double value) { return new XYZ(left.x * value, left.y * value, left.z * value); }
        public static XYZ operator /(XYZ left, double value) { return new XYZ(left.x / value, left.y / value, left.z / value); }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.000000000}, {1:0.000000000}, {2:0.000000000})", x, y, z);
        }
    }

    public class UV
    {
        readonly double u, v;

        public UV(double u, double v) { this.u = u; this.v = v; }

        public double U { get { return u; } }
        public double V { get { return v; } }

        public double DistanceTo(UV source) { return Math.Sqrt((u - source.u) * (u - source.u) + (v - source.v) * (v - source.v)); }

        public bool IsAlmostEqualTo(UV source)
        {
            return Math.Abs(u - source.u) <= XYZ.Tolerance && Math.Abs(v - source.v) <= XYZ.Tolerance;
        }
    }

    public class Transform
    {
        /// <summary>
        /// Transforms can only be had from Identity, Multiply or Inverse here; Revit also offers a
        /// public copy constructor and factories such as CreateTranslation and CreateRotation.
        /// </summary>
        internal Transform(XYZ origin, XYZ bx, XYZ by, XYZ bz) { Origin = origin; BasisX = bx; BasisY = by; BasisZ = bz; }

        public static Transform Identity { get { return new Transform(XYZ.Zero, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ); } }

        public XYZ Origin { get; set; }
        public XYZ BasisX { get; set; }
        public XYZ BasisY { get; set; }
        public XYZ BasisZ { get; set; }

        public XYZ OfVector(XYZ vec) { return BasisX * vec.X + BasisY * vec.Y + BasisZ * vec.Z; }

        public XYZ OfPoint(XYZ point) { return Origin + OfVector(point); }

        public Transform Multiply(Transform right)
        {
            return new Transform(OfPoint(right.Origin), OfVector(right.BasisX), OfVector(right.BasisY), OfVector(right.BasisZ));
        }

        public Transform Inverse
        {
            get
            {
                XYZ a = BasisX, b = BasisY, c = BasisZ;
                double det = a.DotProduct(b.CrossProduct(c));
                if (Math.Abs(det) < XYZ.Tolerance) throw new InvalidOperationException("The transform is not invertible.");
                // rows of the inverse matrix are the cross products divided by the determinant
                XYZ r0 = b.CrossProduct(c) / det, r1 = c.CrossProduct(a) / det, r2 = a.CrossProduct(b) / det;
                XYZ bx = new XYZ(r0.X, r1.X, r2.X), by = new XYZ(r0.Y, r1.Y, r2.Y), bz = new XYZ(r0.Z, r1.Z, r2.Z);
                Transform inv = new Transform(XYZ.Zero, bx, by, bz);
                inv.Origin = inv.OfVector(Origin).Negate();
                return inv;
            }
        }
    }

    public class Outline
    {
        /// <summary>
        /// Revit reads the corners through the public MinimumPoint and MaximumPoint properties;
        /// here they are internal fields.
        /// </summary>
        internal XYZ Min, Max;

        public Outline(XYZ minimumPoint, XYZ maximumPoint) { Min = minimumPoint; Max = maximumPoint; }

        public void AddPoint(XYZ point)
        {
            Min = new XYZ(Math.Min(Min.X, point.X), Math.Min(Min.Y, point.Y), Math.Min(Min.Z, point.Z));
            Max = new XYZ(Math.Max(Max.X, point.X), Math.Max(Max.Y, point.Y), Math.Max(Max.Z, point.Z));
        }

        public bool Contains(XYZ point, double tolerance)
        {
            return point.X >= Min.X - tolerance && point.X <= Max.X + tolerance
                && point.Y >= Min.Y - tolerance && point.Y <= Max.Y + tolerance
                && point.Z >= Min.Z - tolerance && point.Z <= Max.Z + tolerance;
        }

        internal bool Intersects(XYZ min, XYZ max, double tolerance)
        {
            return min.X <= Max.X + tolerance && max.X >= Min.X - tolerance
                && min.Y <= Max.Y + tolerance && max.Y >= Min.Y - tolerance
                && min.Z <= Max.Z + tolerance && max.Z >= Min.Z - tolerance;
        }
    }

    /// <summary>
    /// Here the box is just Min and Max, with no Transform, so its corners are taken as they are;
    /// Revit's BoundingBoxXYZ also has a Transform that maps Min and Max into model coordinates.
    /// </summary>
    public class BoundingBoxXYZ
    {
        public XYZ Min { get; set; }
        public XYZ Max { get; set; }
    }
}
