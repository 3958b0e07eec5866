/*
 * Extension helpers over Revit geometry: a perpendicularity test, the unit direction from a
 * curve's start to its end, and a face's edge loops turned into lists of curves.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace NORMERIXRevitAPI
{
    public static class GeometryExtension
    {
        /// <summary>
        /// 两向量是否垂直
        /// </summary>
        public static bool IsPerpendicular(this XYZ vector, XYZ other)
        {
            // Both vectors are normalized, so the 1e-6 bound applies to the cosine of the angle
            // between them whatever their lengths.
            return Math.Abs(vector.Normalize().DotProduct(other.Normalize())) < 1e-6;
        }

        /// <summary>
        /// 曲线方向:起点指向终点
        /// </summary>
        public static XYZ GetCurveDirection(this Curve curve)
        {
            // Uses the chord between the two end points, so for an arc this is not the tangent at
            // either end.
            return (curve.GetEndPoint(1) - curve.GetEndPoint(0)).Normalize();
        }

        /// <summary>
        /// 面的各个边环,每环为其边的曲线
        /// </summary>
        public static List<List<Curve>> GetLoopsList(this Face face)
        {
            // One inner list per loop in face.EdgeLoops order, and within a loop the edges keep
            // their EdgeArray order.
            List<List<Curve>> loops = new List<List<Curve>>();
            foreach (EdgeArray edgeArray in face.EdgeLoops)
            {
                List<Curve> loop = new List<Curve>();
                foreach (Edge edge in edgeArray)
                {
                    loop.Add(edge.AsCurve());
                }
                loops.Add(loop);
            }
            return loops;
        }
    }
}
