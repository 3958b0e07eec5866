using System.Collections.Generic;
using GLDModel.GModel.Geometry;

namespace GLDModel.GModel.Geometry
{
    /// <summary>
    /// 平面点（毫米）
    /// </summary>
    public class Point2D
    {
        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }
}

namespace GLDModel.Geometry
{
    public abstract class GCurve
    {
    }

    public class GLine2D : GCurve
    {
        public GLine2D(Point2D start, Point2D end)
        {
            StartPoint = start;
            EndPoint = end;
        }

        public Point2D StartPoint { get; set; }

        public Point2D EndPoint { get; set; }
    }

    /// <summary>
    /// 平面圆弧；ArcType 1 为劣弧，3 为优弧
    /// </summary>
    public class GArc2D : GCurve
    {
        public Point2D StarPoint { get; set; }

        public Point2D EndPoint { get; set; }

        public double Radius { get; set; }

        public int ArcType { get; set; }
    }

    /// <summary>
    /// 由首尾相接的曲线组成的封闭轮廓
    /// </summary>
    public class Polygon2DForCurve
    {
        public List<GCurve> Curves { get; } = new List<GCurve>();

        public void AddCurve(GCurve c)
        {
            Curves.Add(c);
        }
    }
}
