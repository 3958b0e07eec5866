/*
 * Data holders for member cross-sections: the base keeps the edge curves and the boundary points
 * in plane coordinates as one list per loop, and the subclasses add a rectangle's width and height
 * or a circle's radius.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace NORMERIXRevitAPI
{
    /// <summary>
    /// 构件截面:边线及平面内的边界点
    /// </summary>
    public class PolySection
    {
        public CurveArray Edges { get; set; }
        public List<List<UV>> BoundaryUV { get; set; }
    }

    /// <summary>
    /// 矩形截面
    /// </summary>
    public class RectSection : PolySection
    {
        public double Width { get; set; }
        public double Height { get; set; }
    }

    /// <summary>
    /// 圆形截面
    /// </summary>
    public class CircleSection : PolySection
    {
        public double Radius { get; set; }
    }
}
