/*
 * Holds a list of detail curves that can report their combined bounding box, tell whether another
 * curve element joins one of them end to end, and test whether a point lies within their plan
 * extent. IsInside rebuilds the box through GetRegion on every call, so curves added later are
 * taken into account without any refresh step.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RevitExport.GARTADOR
{
    class LinkDetailCurve : List<DetailCurve>
    {
        public BoundingBoxXYZ GetRegion()
        {
            // Minimums start at double.MaxValue and maximums at double.MinValue, so the first
            // curve replaces them all. With no curves the box stays inverted (Min above Max), and
            // IsInside then returns false for any point.
            double xMin = double.MaxValue;
            double yMin = double.MaxValue;
            double zMin = double.MaxValue;
            double xMax = double.MinValue;
            double yMax = double.MinValue;
            double zMax = double.MinValue;
            // Each curve's box is taken with a null view, and each axis is widened on its own. For
            // example, curves spanning X 0..2 and X 1..5 give X 0..5.
            foreach (DetailCurve detailCurve in this)
            {
                if (xMin > detailCurve.get_BoundingBox(null).Min.X)
                {
                    xMin = detailCurve.get_BoundingBox(null).Min.X;
                }

                if (yMin > detailCurve.get_BoundingBox(null).Min.Y)
                {
                    yMin = detailCurve.get_BoundingBox(null).Min.Y;
                }

                if (zMin > detailCurve.get_BoundingBox(null).Min.Z)
                {
                    zMin = detailCurve.get_BoundingBox(null).Min.Z;
                }

                if (xMax < detailCurve.get_BoundingBox(null).Max.X)
                {
                    xMax = detailCurve.get_BoundingBox(null).Max.X;
                }

                if (yMax < detailCurve.get_BoundingBox(null).Max.Y)
                {
                    yMax = detailCurve.get_BoundingBox(null).Max.Y;
                }

                if (zMax < detailCurve.get_BoundingBox(null).Max.Z)
                {
                    zMax = detailCurve.get_BoundingBox(null).Max.Z;
                }
            }

            return new BoundingBoxXYZ
            {
                Min = new XYZ(xMin, yMin, zMin),
                Max = new XYZ(xMax, yMax, zMax)
            };
        }

        public bool IsCanLink(CurveElement cur)
        {
            bool result = false;
            foreach (DetailCurve detailCurve in this)
            {
                // Only a curve whose id integer is exactly one above a member's id is tested; a
                // member with id 500 admits only id 501. All four endpoint pairings are then
                // compared with a 0.0006 tolerance, so either curve direction counts as joined.
                if (cur.Id.IntegerValue == detailCurve.Id.IntegerValue + 1)
                {
                    var p1 = cur.GeometryCurve.GetEndPoint(0);
                    var p2 = cur.GeometryCurve.GetEndPoint(1);
                    var p3 = detailCurve.GeometryCurve.GetEndPoint(0);
                    var p4 = detailCurve.GeometryCurve.GetEndPoint(1);
                    if (p1.IsAlmostEqualTo(p3, 0.0006) || p1.IsAlmostEqualTo(p4, 0.0006) || p2.IsAlmostEqualTo(p3, 0.0006) || p2.IsAlmostEqualTo(p4, 0.0006))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        public bool IsInside(XYZ xyz)
        {
            BoundingBoxXYZ boundingBoxXYZ = GetRegion();
            // Only X and Y are compared, so Z is ignored. The bounds are inclusive, so a point on
            // the edge counts as inside.
            if (xyz.X < boundingBoxXYZ.Min.X || xyz.Y < boundingBoxXYZ.Min.Y || xyz.X > boundingBoxXYZ.Max.X || xyz.Y > boundingBoxXYZ.Max.Y)
            {
                return false;
            }
            return true;
        }
    }
}
