/*
 * Models the plane A·x + B·y + C·z + D = 0. It gives a point's signed distance to that plane and
 * the point's orthogonal projection onto it; A, B and C must not all be zero.
 */
using Autodesk.Revit.DB;

namespace RevitExport.GARTADOR
{
    class AuxiliaryPlane
    {
        public AuxiliaryPlane(double A, double B, double C, double D)
        {
            _A = A; _B = B; _C = C; _D = D;
        }
        public double getDis(XYZ pt)
        {
            return ((_A*pt.X) + (_B*pt.Y) + (_C*pt.Z) + _D) / System.Math.Sqrt(_A*_A + _B*_B + _C*_C);
        }
        public XYZ  getPtPjt(XYZ pt)
        {
            // For example, take plane (0, 0, 2, −4), which is z = 2, and point (1, 1, 5). getDis
            // gives 3 and dis is −1.5, so z becomes 5 − 3 = 2.
            double dis = -1 * getDis(pt) / System.Math.Sqrt(_A * _A + _B * _B + _C * _C);
            double x = pt.X + dis * _A;
            double y = pt.Y + dis * _B;
            double z = pt.Z + dis * _C;
            
            XYZ PtPjt = new XYZ(x,y,z);
            return PtPjt;
        }
        #region private
        private double _A;
        private double _B;
        private double _C;
        private double _D;
        #endregion
    }

}
