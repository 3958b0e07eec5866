using GLDModel.Geometry;

namespace GLDModel.Shape
{
    public class GShape
    {
    }

    /// <summary>
    /// 由一条曲线构成的线形
    /// </summary>
    public class GCurveShape : GShape
    {
        public GCurve Curve { get; set; }

        public void SetCurve(GCurve c)
        {
            Curve = c;
        }
    }

    public class GLineShape : GCurveShape
    {
        public GLine2D Location
        {
            get { return Curve as GLine2D; }
            set { Curve = value; }
        }
    }

    public class GArcShape : GCurveShape
    {
        public GArc2D Location
        {
            get { return Curve as GArc2D; }
            set { Curve = value; }
        }
    }
}
