/*
 * Finds a slab's shape type and the height range of an element's solids. IsSlabAbnormitySolid
 * returns true when a nonzero slope or height offset comes with a cylindrical or conical top face;
 * in every other case it returns true only when FaceUtils finds the slab is not of equal
 * thickness. The two elevation methods share one path: GeometryUtil.GetSolidsAndMeshs gathers each
 * solid with its transform, every edge is moved into model space and tessellated, and the sampled
 * Z values give the highest or lowest point. Meshes are collected but not read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Revit2GFCOperation;

namespace RevitGeometryUtil
{
    public static class NORMERIXSolidUtils
    {
        /// <summary>
        /// 当前楼板类型的solid是否是变截面体
        /// </summary>
        /// <returns></returns>
        public static bool IsSlabAbnormitySolid(Element element, bool bSlope = true)
        {
            // The height-offset parameter is used only when the slab slope parameter is absent.
            Parameter Parameter = element.get_Parameter(BuiltInParameter.SLAB_SLOPE) ?? element.get_Parameter(BuiltInParameter.FLOOR_HEIGHTABOVELEVEL_PARAM);
            // A value within 0.0001 of zero counts as flat, so the top-face check is skipped.
            if (Parameter != null && Math.Abs(Parameter.AsDouble()) > 0.0001)
            {
                // Faces are matched by runtime type name, so planar top faces never return true
                // here and fall through to the thickness test.
                if (FaceUtils.GetTopFaces(element,false).Any(face => face.GetType().Name == "CylindricalFace" || face.GetType().Name == "ConicalFace"))
                {
                    return true;
                }

            }

            return !FaceUtils.IsEqualThick(element);
        }

        /// <summary>
        /// 获取solid最大高程
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static double GetSolidMaxElev(Element element)
        {
            // With a null element or no solid edges, double.MaxValue comes back, so callers must
            // check for it before treating the value as a height.
            double MaxElevation = double.MaxValue;

            if (element == null)
            {
                return MaxElevation;
            }

            List<double> elevations = new List<double>();

            List<KeyValuePair<Solid, Transform>> solids = new List<KeyValuePair<Solid, Transform>>();
            List<KeyValuePair<Mesh, Transform>> meshs = new List<KeyValuePair<Mesh, Transform>>();
            GeometryUtil.GetSolidsAndMeshs(element, ref solids, ref meshs);

            foreach (KeyValuePair<Solid, Transform> kv in solids)
            {
                foreach (Edge oEdge in kv.Key.Edges)
                {
                    Curve curve = (oEdge.AsCurve());
                    // Edge curves are in the solid's own coordinates; the paired transform moves
                    // them into model space before Z is read.
                    curve = curve.CreateTransformed(kv.Value);
                    // Tessellation samples curved edges, so an arc's high or low point between its
                    // ends is caught approximately.
                    IList<XYZ> result = curve.Tessellate();
                    foreach (XYZ item in result)
                    {
                        elevations.Add(item.Z);
                    }
                }
            }

            elevations.Sort();
            if (elevations.Count > 0)
            {
                MaxElevation = elevations.Last();
            }
            return MaxElevation;
        }

        /// <summary>
        /// 当前solid的最小高程
        /// </summary>
        /// <returns></returns>
        public static double GetSolidMinElev(Element element)
        {
            // With a null element or no solid edges, double.MinValue comes back.
            double MinElevation = double.MinValue;

            if (element == null)
            {
                return MinElevation;
            }

            List<double> elevations = new List<double>();

            List<KeyValuePair<Solid, Transform>> solids = new List<KeyValuePair<Solid, Transform>>();
            List<KeyValuePair<Mesh, Transform>> meshs = new List<KeyValuePair<Mesh, Transform>>();
            GeometryUtil.GetSolidsAndMeshs(element, ref solids, ref meshs);

            foreach (KeyValuePair<Solid, Transform> kv in solids)
            {
                foreach (Edge oEdge in kv.Key.Edges)
                {
                    Curve curve = (oEdge.AsCurve());
                    curve = curve.CreateTransformed(kv.Value);
                    IList<XYZ> result = curve.Tessellate();
                    foreach (XYZ item in result)
                    {
                        elevations.Add(item.Z);
                    }
                }
            }

            elevations.Sort();
            if (elevations.Count > 0)
            {
                // After the ascending sort, the first value is the lowest.
                MinElevation = elevations.First();
            }
            return MinElevation;
        }
    }
}
