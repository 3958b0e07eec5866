/*
 * Holds a plane as A·x + B·y + C·z + D = 0, built from three points or from given coefficients. It
 * answers the signed distance from a point to the plane and the point's orthogonal projection onto
 * it.
 */
using System;
using Autodesk.Revit.DB;

namespace RevitGeometryUtil
{
    class GPlanFace
    {
        private double _A;
        private double _B;
        private double _C;
        private double _D;

        #region 面构造
        public GPlanFace(XYZ oPoint1, XYZ oPoint2, XYZ oPoint3)
        {
            // (A, B, C) is the cross product (p2 − p1) × (p3 − p1). It is not unit length, its
            // sign follows the point order, and collinear points make it zero.
            double A = (oPoint2.Y - oPoint1.Y) * (oPoint3.Z - oPoint1.Z) - (oPoint2.Z - oPoint1.Z) * (oPoint3.Y - oPoint1.Y);
            double B = (oPoint2.Z - oPoint1.Z) * (oPoint3.X - oPoint1.X) - (oPoint2.X - oPoint1.X) * (oPoint3.Z - oPoint1.Z);
            double C = (oPoint2.X - oPoint1.X) * (oPoint3.Y - oPoint1.Y) - (oPoint2.Y - oPoint1.Y) * (oPoint3.X - oPoint1.X);
            double D = 0 - (A * oPoint1.X + B * oPoint1.Y + C * oPoint1.Z);
            init(A, B, C, D);
        }

        public GPlanFace(double A, double B, double C, double D)
        {
            init(A, B, C, D);
        }

        private void init(double A, double B, double C, double D)
        {
            _A = A;
            _B = B;
            _C = C;
            _D = D;
        }
        #endregion

        #region 平面相关直接
        /// <summary>
        /// 点到平面距离
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        public double getDis(XYZ pt)
        {
            // The sign is positive on the side the normal points to and negative on the other
            // side.
            return (_A * pt.X + _B * pt.Y + _C * pt.Z + _D) / Math.Sqrt(_A * _A + _B * _B + _C * _C);
        }

        public XYZ getPtPjt(XYZ pt)
        {
            // Moves pt by −dist/|n| times the unnormalized normal. Example: plane z = 0 (A = B = D
            // = 0, C = 1) and pt (1,2,3) give distance 3, t = −3 and result (1,2,0).
            double t = -1f * getDis(pt) / Math.Sqrt(_A * _A + _B * _B + _C * _C);
            double x = pt.X + t * _A;
            double y = pt.Y + t * _B;
            double z = pt.Z + t * _C;
            return new XYZ(x, y, z);
        }
        #endregion
    }
}
