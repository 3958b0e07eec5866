/*
 * Reads Revit element geometry and compound-layer data and turns it into face lists, elevations,
 * thicknesses, face-local curves and overlap tests. Most queries walk a face's edge loops,
 * tessellate each edge and reduce the Z values of the sampled points. Floors, roofs and ceilings
 * take their top and bottom faces from HostObjectUtils references; other elements go through
 * GetElementFaces and a normal filter. GetThickness, GetTopElev and IsEqualThick build on
 * GetTopFaces and GetBottomFaces. JudgeSurfaceAndFloorIntersect combines GetSlabFacePoint with the
 * bounding-box test in JudgeSurfaceAndFloorProject. The class keeps no state, so the static
 * methods can be called in any order.
 */
using Autodesk.Revit.DB;
using NORMERIXRevitAPI;
using Revit2GFCCore;
using Revit2GFCModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Revit2GFCOperation
{
    public class FaceUtils
    {
        /// <summary>
        /// Measures how far two faces overlap along Z, using the lowest and highest tessellated
        /// edge point of each face.
        /// </summary>
        public static double GetFaceVerticalOverlayLength(Face left, Face right)
        {
            // The face-only overloads run with no transform, so both faces must already be in the
            // same coordinate system for the overlap to mean anything.
            var leftMin = GetFaceMinElev(left);
            var leftMax = GetFaceMaxElev(left);
            var rightMin = GetFaceMinElev(right);
            var rightMax = GetFaceMaxElev(right);
            // The overlap is the smaller of the two tops minus the bottom of the face that starts
            // higher, clamped at 0. For faces spanning 0–3 and 2–5 the result is
            // 3 - 2 = 1; for faces spanning 0–1 and 2–3 the result is 0.
            if (leftMin <= rightMin)
            {
                var res = Math.Min(leftMax, rightMax) - rightMin;
                return res >= 0 ? res : 0;
            }
            else
            {
                var res = Math.Min(rightMax, leftMax) - leftMin;
                return res >= 0 ? res : 0;
            }
        }
        /// <summary>
        /// Returns the element's solids with each one split into its disjoint volumes, so a solid
        /// made of two separate lumps comes back as two entries.
        /// </summary>
        public static List<Autodesk.Revit.DB.Solid> GetSolids(Autodesk.Revit.DB.Element elem)
        {
            var solids = new List<Autodesk.Revit.DB.Solid>();
            var meshs = new List<Autodesk.Revit.DB.Mesh>();
            // GetSolidsAndMeshs fills both lists; only the solids are used here.
            RevitGeometryUtil.GeometryUtil.GetSolidsAndMeshs(elem, ref solids, ref meshs,false);
            List<Autodesk.Revit.DB.Solid> res = new List<Autodesk.Revit.DB.Solid>();
            foreach (var solid in solids)
            {
                res.AddRange(SolidUtils.SplitVolumes(solid));
            }
            return res;
        }
        /// <summary>
        /// Returns the lowest Z among the tessellated points of all edges of the face. A face with
        /// no edge loops gives 0, which cannot be told apart from a real elevation of 0.
        /// </summary>
        public static double GetFaceMinElev(Autodesk.Revit.DB.Element elem, Autodesk.Revit.DB.Face face)
        {
            List<double> listHeight = new List<double>();
            foreach (EdgeArray edgeArray in face.EdgeLoops)
            {
                foreach (Edge edge in edgeArray)
                {
                    Curve curve = edge.AsCurve();
                    foreach (XYZ vertex in curve.Tessellate())
                    {
                        listHeight.Add(vertex.Z);
                    }
                }
            }
            listHeight.Sort();
            return listHeight.Count == 0 ? 0 : listHeight[0];
        }
        /// <summary>
        /// Returns the tessellated edge point with the lowest Z, or null when the face has no
        /// edges.
        /// </summary>
        public static XYZ GetFaceMinPt(Autodesk.Revit.DB.Face face)
        {
            List<XYZ> lstXyzs = new List<XYZ>();
            foreach (EdgeArray edgeArray in face.EdgeLoops)
            {
                foreach (Edge edge in edgeArray)
                {
                    Curve curve = edge.AsCurve();
                    foreach (var vertex in curve.Tessellate())
                    {
                        lstXyzs.Add(vertex);
                    }
                }
            }
            // OrderBy is a stable sort, so when several points share the lowest Z, the one met
            // first in loop and edge order is returned.
            lstXyzs = lstXyzs.OrderBy(x => { return x.Z; }).ToList();
            if (lstXyzs.Count > 0)
            {
                return lstXyzs.First();
            }
            return null;
        }
        /// <summary>
        /// Gives the same result as the element overload, except that each edge curve is first
        /// moved by trForm when one is given, so the elevation is measured in the transformed
        /// coordinates.
        /// </summary>
        public static double GetFaceMinElev(Autodesk.Revit.DB.Face face,Transform trForm = null)
        {
            List<double> listHeight = new List<double>();
            foreach (EdgeArray edgeArray in face.EdgeLoops)
            {
                foreach (Edge edge in edgeArray)
                {
                    Curve curve = edge.AsCurve();
                    if(null != trForm)
                    {
                        // The transform is applied before Tessellate, so the sampled points are
                        // taken from the moved curve and no separate point conversion is needed.
                        curve = curve.CreateTransformed(trForm);
                    }
                    foreach (XYZ vertex in curve.Tessellate())
                    {
                        listHeight.Add(vertex.Z);
                    }
                }
            }
            listHeight.Sort();
            return listHeight.Count == 0 ? 0 : listHeight[0];
        }
        /// <summary>
        /// Mirror of GetFaceMinElev: it takes the highest tessellated Z, with the same optional
        /// transform and the same 0 for a face without edges.
        /// </summary>
        public static double GetFaceMaxElev(Autodesk.Revit.DB.Face face, Transform trForm = null)
        {
            List<double> listHeight = new List<double>();
            foreach (EdgeArray edgeArray in face.EdgeLoops)
            {
                foreach (Edge edge in edgeArray)
                {
                    Curve curve = edge.AsCurve();
                    if (null != trForm)
                    {
                        curve = curve.CreateTransformed(trForm);
                    }
                    foreach (XYZ vertex in curve.Tessellate())
                    {
                        listHeight.Add(vertex.Z);
                    }
                }
            }
            listHeight.Sort();
            // After the ascending sort the last entry is the maximum.
            return listHeight.Count == 0 ? 0 : listHeight[listHeight.Count - 1];
        }
        /// <summary>
        /// Thickness comes from the floor or roof thickness parameter when the element has one, and
        /// otherwise from the height between its top and bottom faces. It is then scaled by
        /// GeometryUtil.RATIO and rounded to a whole number.
        /// </summary>
        public static double GetThickness(Element elem,Transform localTransform = null,bool bFaceSlab = false)
        {
            double thickness = 0.0;
            try
            {
                // The floor parameter is tried first; the roof parameter is used only when the
                // floor one is absent.
                Parameter p = elem.get_Parameter(BuiltInParameter.FLOOR_ATTR_THICKNESS_PARAM) ??
                   elem.get_Parameter(BuiltInParameter.ROOF_ATTR_THICKNESS_PARAM);
                
                if (p != null)
                {
                    if (bFaceSlab)
                    {
                        // With bFaceSlab the layers outside and inside the core are subtracted,
                        // which leaves the width of the core layers when the parameter equals the
                        // total layer width.
                        thickness = p.AsDouble() - FaceUtils.GetExteriorLayersThickness(elem)-FaceUtils.GetInteriorLayersThickness(elem);
                    }
                    else
                    {
                        thickness = p.AsDouble();
                    }
                }
                else
                {
                    // Fallback for elements without the parameter: the first vertex of the first
                    // top face minus the first vertex of the first bottom face. If either face
                    // list is empty, First throws and the catch returns the thickness value held
                    // at that point.
                    var topmax = GetTopFaces(elem).First().Triangulate().Vertices.First().Z;
                    var bottommin = GetBottomFaces(elem).First().Triangulate().Vertices.First().Z;
                    thickness = topmax - bottommin;
                }
                bool bFaceCurve = false;
                if (elem is Floor)
                {
                    var floor = elem as Floor;
                    // Only a floor whose slab shape editor is enabled is treated as sloped, and
                    // only then does the transform below change the result.
                    if(null != floor.SlabShapeEditor && floor.SlabShapeEditor.IsEnabled)
                    {
                        bFaceCurve = true;
                    }
                }
                if (null != localTransform)
                {
                    if (bFaceCurve)
                    {
                        // Projects the thickness onto the local Z axis by the angle between it and
                        // world Z. For example, 0.5 with a 60 degree tilt gives 0.5 × 0.5 = 0.25.
                        thickness = Math.Cos(localTransform.BasisZ.AngleTo(XYZ.BasisZ)) * thickness;
                    }
                }
                // Convert.ToInt32 rounds to the nearest integer, and a value exactly halfway goes
                // to the even neighbour. The result is returned as a double.
                return Convert.ToInt32(thickness* RevitGeometryUtil.GeometryUtil.RATIO);
            }
            catch (Exception)
            {
                return thickness;
            }
        }
        /// <summary>
        /// Averages every tessellated edge point of the face. Endpoints shared by adjacent edges
        /// are counted once per edge, and curved edges add more samples than straight ones.
        /// </summary>
        public static XYZ GetFaceCenterPt(PlanarFace face)
        {
            var listX = new List<double>();
            var listY = new List<double>();
            var listZ = new List<double>();
            foreach (EdgeArray edgeArray in face.EdgeLoops)
            {
                foreach (Edge edge in edgeArray)
                {
                    Curve curve = edge.AsCurve();
                    var curXyz = curve.Tessellate();
                    foreach (var xyz in curXyz)
                    {
                        listX.Add(xyz.X);
                        listY.Add(xyz.Y);
                        listZ.Add(xyz.Z);
                    }
                }
            }
            // Despite their names, minX, minY and minZ hold sums that become means after the
            // division.
            double minX = 0;
            foreach (var item in listX)
            {
                var xValue = item;
                minX += xValue;
            }
            // If the face has no edges, the count is 0 and the double division gives NaN.
            minX /= listX.Count;

            double minY = 0;
            foreach (var item in listY)
            {
                var xValue = item;
                minY += xValue;
            }
            minY /= listY.Count;

            double minZ = 0;
            foreach (var item in listZ)
            {
                var xValue = item;
                minZ += xValue;
            }
            minZ /= listZ.Count;

            return new XYZ(minX, minY, minZ);

        }
        /// <summary>
        /// Finds upward-facing faces. Floors, roofs and ceilings use their host top-face references
        /// and reset trForm to identity. Other elements qualify only when all their faces are
        /// planar and, unless bColumnCap is set, when all upward faces lie at one height.
        /// </summary>
        public static List<Face> GetTopFaces(Element elem,ref Transform trForm,bool bColumnCap = false)
        {
            var listFaces = new List<Face>();
            try
            {
                if (elem is Autodesk.Revit.DB.Floor || elem is RoofBase || elem is Ceiling)
                {
                    // Each reference is resolved back to its geometry object, and only results
                    // that are faces are kept.
                    var topFaces = HostObjectUtils.GetTopFaces(elem as HostObject);
                    foreach (Reference face in topFaces)
                    {
                        var geo = elem.GetGeometryObjectFromReference(face);
                        if (geo is Face)
                        {
                            listFaces.Add(geo as Face);
                        }
                    }
                    // trForm is assigned only on this branch. On the other path it keeps the value
                    // the caller passed in, because GetElementFaces does not write it.
                    trForm = Transform.Identity;
                    return listFaces;
                }

                var listFace = GetElementFaces(elem,ref trForm);
                foreach (var face in listFace)
                {
                    // A single non-planar face anywhere on the element makes the whole result
                    // empty.
                    if (!(face is PlanarFace))
                    {
                        return listFaces;
                    }
                }
                var listPlanarFace = listFace.OfType<PlanarFace>().ToList();
                // Keeps the faces whose normal from GetPlanceFaceNormal has a Z of almost 1, which
                // means the faces point straight up.
                listPlanarFace = listPlanarFace.Where(face => face.GetPlanceFaceNormal().Z.IsAlmostEqual(1)).ToList();
                if (bColumnCap)
                {
                    listFaces.AddRange(listPlanarFace);
                    return listFaces;
                }
                // The first face's Origin.Z becomes the reference height, and every other face
                // must match it within 0.0001. For example, faces at 3.0 and 3.00005 are both
                // returned, while faces at 3.0 and 3.5 give an empty list.
                double minHeight = 0;
                int iIndex = 0;
                foreach (PlanarFace face in listPlanarFace)
                {   
                    if (iIndex < 1)
                    {
                        minHeight = face.Origin.Z;
                    }
                    // For a horizontal planar face, Origin.Z equals the plane's height, so this
                    // compares face levels.
                    if (Math.Abs(face.Origin.Z - minHeight)>0.0001)
                    {
                        return listFaces;
                    }
                    iIndex++;
                }
                listFaces.AddRange(listPlanarFace);
                return listFaces;
            }
            catch (Exception)
            {
                return listFaces;
            }
        }
        /// <summary>
        /// Works like the overload with the transform, except that non-planar faces do not stop the
        /// search. OfType simply drops them, so a mixed element can still return its planar top
        /// faces.
        /// </summary>
        public static List<Face> GetTopFaces(Element elem,bool bColumnCap = false)
        {
            var listFaces = new List<Face>();
            try
            {
                if (elem is Autodesk.Revit.DB.Floor || elem is RoofBase || elem is Ceiling)
                {
                    var topFaces = HostObjectUtils.GetTopFaces(elem as HostObject);
                    foreach (Reference face in topFaces)
                    {
                        var geo = elem.GetGeometryObjectFromReference(face);
                        if (geo is Face)
                        {
                            listFaces.Add(geo as Face);
                        }
                    }
                    return listFaces;
                }
                
                // No transform is read or returned here, so the faces are in whatever coordinates
                // GetSolidsAndMeshs gives them.
                var listFace = GetElementFaces(elem);
                
                var listPlanarFace = listFace.OfType<PlanarFace>().ToList();
                listPlanarFace = listPlanarFace.Where(face => face.GetPlanceFaceNormal().Z.IsAlmostEqual(1)).ToList();
                if (bColumnCap)
                {
                    listFaces.AddRange(listPlanarFace);
                    return listFaces;
                }
                double minHeight = 0;
                int iIndex = 0;
                foreach (PlanarFace face in listPlanarFace)
                {
                    if (iIndex < 1)
                    {
                        minHeight = face.Origin.Z;
                    }
                    if (Math.Abs(face.Origin.Z - minHeight) > 0.0001)
                    {
                        return listFaces;
                    }
                    iIndex++;
                }
                listFaces.AddRange(listPlanarFace);
                return listFaces;
            }
            catch (Exception)
            {
                return listFaces;
            }
        }
        /// <summary>
        /// Finds downward-facing faces, with normal Z almost -1. It follows the same host-reference
        /// path and the same single-level rule as GetTopFaces.
        /// </summary>
        public static List<Face> GetBottomFaces(Element elem,bool bColumnCap = false)
        {
            var listFaces = new List<Face>();
            try
            {
                if (elem is Autodesk.Revit.DB.Floor || elem is RoofBase || elem is Ceiling)
                {
                    var topFaces = HostObjectUtils.GetBottomFaces(elem as HostObject);
                    foreach (Reference face in topFaces)
                    {
                        var geo = elem.GetGeometryObjectFromReference(face);
                        if (geo is Face)
                        {
                            listFaces.Add(geo as Face);
                        }
                    }
                    return listFaces;
                }
                
                var listFace = GetElementFaces(elem);
                // Non-planar faces cancel the search only when bColumnCap is false. With
                // bColumnCap they are filtered out below instead.
                foreach (var face in listFace)
                {
                    if (!(face is PlanarFace) && !bColumnCap)
                    {
                        return listFaces;
                    }
                }
                var listPlanarFace = listFace.OfType<PlanarFace>().ToList();
                listPlanarFace = listPlanarFace.Where(face => face.GetPlanceFaceNormal().Z.IsAlmostEqual(-1)).ToList();
                if (bColumnCap)
                {
                    listFaces.AddRange(listPlanarFace);
                    return listFaces;
                }
                double minHeight = 0;
                int iIndex = 0;
                foreach (PlanarFace face in listPlanarFace)
                {
                    if (iIndex < 1)
                    {
                        minHeight = face.Origin.Z;
                    }
                    if (Math.Abs(face.Origin.Z - minHeight) > 0.0001)
                    {
                        return listFaces;
                    }
                    iIndex++;
                }
                listFaces.AddRange(listPlanarFace);
                return listFaces;
            }
            catch (Exception)
            {
                return listFaces;
            }
        }
        /// <summary>
        /// Picks the non-vertical face whose lowest vertex is highest. Ties on that value go to the
        /// face with the higher top vertex, which is compared against prevFace.
        /// </summary>
        public static Face GetMaxTopFace(IEnumerable<Face> listFaces)
        {
            Face maxFace = null;
            double maxFaceHeight = Double.MinValue;
            Face prevFace = null;
            foreach (Face face in listFaces)
            {
                // Planar faces whose normal is perpendicular to Z are vertical and are skipped.
                if ((face is PlanarFace && (face as PlanarFace).GetPlanceFaceNormal().IsPerpendicular(XYZ.BasisZ)))
                    continue;
                // Each face is scored by the lowest Z of its triangulation, so a sloped face
                // scores by its bottom edge.
                var faceCurHight = face.Triangulate().Vertices.Min(xyz => xyz.Z);
                // On a tie, the face is compared with prevFace, the last face that was not a tie,
                // and not with the current best. For example, face A spanning 3 to 3 is taken
                // first, then face B spanning 3 to 4 ties and replaces A because 4 is greater than
                // 3.
                if (faceCurHight.IsAlmostEqual(maxFaceHeight))
                {
                    if(null != prevFace)
                    {
                        if(face.Triangulate().Vertices.Max(xyz => xyz.Z)> prevFace.Triangulate().Vertices.Max(xyz => xyz.Z))
                        {
                            maxFaceHeight = faceCurHight;
                            maxFace = face;
                        }
                    }
                    
                }
                else
                {
                    if (faceCurHight > maxFaceHeight)
                    {
                        maxFaceHeight = faceCurHight;
                        maxFace = face;
                    }
                    // prevFace moves on only for faces that did not tie, even when such a face
                    // does not become the best.
                    prevFace = face;
                }
            }
            return maxFace;
        }
        /// <summary>
        /// Mirror of GetMaxTopFace: it picks the non-vertical face whose highest vertex is lowest,
        /// and breaks ties by the lower bottom vertex.
        /// </summary>
        public static Face GetMinBottomFace(IEnumerable<Face> listFaces)
        {
            Face minFace = null;
            double minFaceHeight = Double.MaxValue;
            Face prevFace = null;
            foreach (Face face in listFaces)
            {
                if ((face is PlanarFace && (face as PlanarFace).GetPlanceFaceNormal().IsPerpendicular(XYZ.BasisZ)))
                    continue;
                // Each face is scored by the highest Z of its triangulation, so a sloped face
                // scores by its top edge.
                var faceCurHight = face.Triangulate().Vertices.Max(xyz => xyz.Z);
                //20210625 上表面有段错误高度，连梁提取错误 进行修改判断，选择低矮面
                if (faceCurHight.IsAlmostEqual(minFaceHeight))
                {
                    if (null != prevFace)
                    {
                        if (face.Triangulate().Vertices.Min(xyz => xyz.Z) < prevFace.Triangulate().Vertices.Min(xyz => xyz.Z))
                        {
                            minFaceHeight = faceCurHight;
                            minFace = face;
                        }
                    }
                }
                else
                {
                    if (faceCurHight < minFaceHeight)
                    {
                        minFaceHeight = faceCurHight;
                        minFace = face;
                    }
                    // As in GetMaxTopFace, prevFace is updated only when the score differs from
                    // the running minimum.
                    prevFace = face;
                }
            }
            return minFace;
        }

        /// <summary>
        /// Reports whether the element has planar top and bottom faces of equal total area. Family
        /// instances must also have exactly one of each, with every bottom vertex found in the top
        /// face's plan outline. Any exception gives false.
        /// </summary>
        public static bool IsEqualThick(Element element)
        {
            try
            {
                var listFaces = new List<Face>();
                var topFaces = GetTopFaces(element);
                var bottomFaces = GetBottomFaces(element);
                if (topFaces.Count == 0 || bottomFaces.Count == 0)
                {
                    return false;
                }
                // The union is used only to check that every face is exactly a PlanarFace; the
                // areas below are summed from the separate lists.
                listFaces.AddRange(topFaces.Union(bottomFaces).ToList());
                if (listFaces.Any(face => face.GetType() != typeof(PlanarFace)))
                {
                    return false;
                }

                double sumTop = topFaces.Sum(face => face.Area);
                double sumBottom = bottomFaces.Sum(face => face.Area);

                if (element is Autodesk.Revit.DB.FamilyInstance) 
                {
                    if (topFaces.Count != 1 || bottomFaces.Count != 1) 
                    {
                        return false;
                    }
                    // Vertices are flattened to Z = 0 so that the top and bottom outlines can be
                    // compared in plan.
                    HashSet<XYZ> topXyzs = new HashSet<XYZ>(topFaces[0].Triangulate().Vertices.Select(topXyz => new XYZ(topXyz.X, topXyz.Y, 0)));
                    HashSet<XYZ> bottomXyzs = new HashSet<XYZ>(bottomFaces[0].Triangulate().Vertices.Select(bottomXyz => new XYZ(bottomXyz.X, bottomXyz.Y, 0)));
                    // The match uses SplitXYZComparer, so its tolerance decides how close two plan
                    // points must be to count as equal. Top vertices with no bottom match do not
                    // fail the test.
                    if (bottomXyzs.Any(bottomXyz => !topXyzs.Contains(bottomXyz, SplitXYZComparer.Comparer))) 
                    { 
                        return false; 
                    }
                }
                // The totals must agree within the 0.0001 tolerance passed to IsAlmostEqual, in
                // the squared internal units of Face.Area.
                return sumTop.IsAlmostEqual(sumBottom, 0.0001);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns a top elevation derived from the element's top faces, scaled by RATIO and
        /// divided by 1000 before GetLessPrecisionValue is applied.
        /// </summary>
        public static double GetTopElev(Element elem)
        {
            double elev = 0;
            var topFaces = GetTopFaces(elem);
            foreach (var topFace in topFaces)
            {
                // Each pass overwrites elev, so the result is the lowest vertex Z of the last top
                // face in the list. With no top faces, elev stays 0.
                elev = topFace.Triangulate().Vertices.Min(xyz => xyz.Z);
            }
            return (elev * RevitGeometryUtil.GeometryUtil.RATIO / 1000).GetLessPrecisionValue();
        }

        /// <summary>
        /// Turns each edge loop of the face into a CurveLoop. With bFlat the curves are kept as
        /// they are; otherwise each one is re-expressed in a frame built on the face.
        /// </summary>
        public static List<CurveLoop> GetLoopsbyFace(Autodesk.Revit.DB.Face face,Autodesk.Revit.DB.Element elem,Transform transform,bool bFlat = true)
        {
            try
            {
                var loops = new List<CurveLoop>();
                foreach (var loop in face.GetLoopsList())
                {
                    var cl = new CurveLoop();
                    foreach (var curve in loop)
                    {
                        Autodesk.Revit.DB.Curve resCurve = curve;
                        if (!bFlat)
                        {
                            resCurve = GetLocalCoodCurve(face,resCurve,transform);
                        }
                       // Curves that come back null are left out, so the loop can have fewer
                       // curves than the face edge loop.
                       if(null != resCurve)
                        {
                            cl.Append(resCurve);
                        }
                    }
                    loops.Add(cl);
                }
                return loops;
            }
            catch (Exception)
            {
                // Any failure, including a CurveLoop that rejects a curve, is replaced by a new
                // exception with a fixed message, and the original exception is not attached.
                throw new Exception("面轮廓获取失败");
            }
        }
        /// <summary>
        /// Builds a frame from the first three triangulation vertices of the face after moving them
        /// by curTransform. It then maps the curve through curTransform and into that frame, so a
        /// curve lying on a planar face ends up with local Z near 0.
        /// </summary>
        public static Curve GetLocalCoodCurve(Autodesk.Revit.DB.Face face,Curve curve,Autodesk.Revit.DB.Transform curTransform)
        {
            var xyz1 = curTransform.OfPoint(face.Triangulate().Vertices[0]);
            var xyz2 = curTransform.OfPoint(face.Triangulate().Vertices[1]);
            var xyz3 = curTransform.OfPoint(face.Triangulate().Vertices[2]);
            // The triangulation must have at least three vertices, or the index access throws.
            var transform = FaceUtils.CreateTransformByXyzs(xyz1, xyz2, xyz3);

            // A zero basis vector means the three points gave no usable plane. A fourth vertex,
            // when one exists, replaces the third and the frame is rebuilt once.
            if (transform.BasisX.IsAlmostEqualTo(XYZ.Zero) ||
                transform.BasisY.IsAlmostEqualTo(XYZ.Zero) ||
                transform.BasisZ.IsAlmostEqualTo(XYZ.Zero))
            {
                if (face.Triangulate().Vertices.Count > 3)
                {
                    //上面的计算方式碰到重合点可能会当成平面来处理
                    var xyza = curTransform.OfPoint(face.Triangulate().Vertices[3]);
                    transform = FaceUtils.CreateTransformByXyzs(xyz1, xyz2, xyza);
                }
            }

            // The inverse of the face frame is applied after curTransform, so the curve is taken
            // to the transformed coordinates first and then into the frame.
            transform = transform.Inverse.Multiply(curTransform);
            return curve.CreateTransformed(transform);
        }
        /// <summary>
        /// Builds a right-handed frame at xyz1 whose Z axis is the normal of the plane through the
        /// three points, turned so that its Z component is positive.
        /// </summary>
        public static Transform CreateTransformByXyzs(XYZ xyz1, XYZ xyz2, XYZ xyz3)
        {
            xyz2 = xyz2 - xyz1;
            xyz3 = xyz3 - xyz1;
            XYZ baseX = xyz2;
            // The cross product gives the plane normal. For example, (0,0,0), (1,0,0) and (0,1,0)
            // give the vectors (1,0,0) and (0,1,0) and the normal (0,0,1).
            XYZ baseZ = xyz2.CrossProduct(xyz3);
            XYZ baseY = null;
            //只关心Z轴方向
            if (baseZ.Z > 0)
            {
                // The Y axis is Z cross X, which keeps the frame right-handed, with X along xyz2 -
                // xyz1.
                baseY = baseZ.CrossProduct(baseX);
            }
            else
            {
                // When the normal's Z is zero or negative, the normal is flipped and X is taken
                // from xyz3 - xyz1 instead. For example, (0,0,0), (0,1,0) and (1,0,0) give the
                // normal (0,0,-1), which becomes (0,0,1), with X = (1,0,0) and Y = (0,1,0).
                baseZ = baseZ.Negate();
                baseX = xyz3;
                baseY = baseZ.CrossProduct(baseX);
            }
            var origin = xyz1;
            Transform transform = Transform.Identity;
            transform.Origin = origin;
            transform.BasisX = baseX.Normalize();
            transform.BasisY = baseY.Normalize();
            transform.BasisZ = baseZ.Normalize();
            return transform;
        }
        /// <summary>
        /// Returns the UV parameters of the point on the face closest to xyz, or null when either
        /// argument is null.
        /// </summary>
        public static Autodesk.Revit.DB.UV ConvertXYZToUV(XYZ xyz,Face face)
        {
            if (xyz == null || face == null)
                return null;
            return face.Project(xyz).UVPoint;
        }
        /// <summary>
        /// List form: a null list or a null face gives an empty list, and otherwise there is one UV
        /// for each input point, in input order.
        /// </summary>
        public static List<Autodesk.Revit.DB.UV> ConvertXYZToUV(IList<XYZ> xyzs, Face face)
        {
            List<Autodesk.Revit.DB.UV> uvs = new List<UV>();
            if (xyzs == null || face == null)
                return uvs;
            foreach (var xyz in xyzs)
            {
                uvs.Add(face.Project(xyz).UVPoint);
            }
            return uvs;
        }
        /// <summary>
        /// Decides orientation from the start points of the curves by counting left and right turns
        /// at each point in plan, wrapping around the end. It returns true when left turns are at
        /// least as many as right turns.
        /// </summary>
        public static bool IsAntiClockWise(List<Curve> listCurves)
        {
           var listPoint = listCurves.Select(curve => {return curve.GetEndPoint(0);}).ToList();

           var pointsCount = listPoint.Count;

           var wiseCount = 0;

            for (int i = 0; i < pointsCount; i++)
            {
                int j = (i + 1) % pointsCount;
                int k = (i + 2) % pointsCount;
                // This is the Z component of the cross product of the edge from i to j and the
                // edge from j to k. For the square (0,0), (1,0), (1,1), (0,1), the first turn
                // gives 1 × 1 - 0 × 0 = 1, and all four turns are positive, so the result is true.
                double z = (listPoint[j].X - listPoint[i].X) * (listPoint[k].Y - listPoint[j].Y);
                z -= (listPoint[j].Y - listPoint[i].Y) * (listPoint[k].X - listPoint[j].X);
       
                if (z < 0)
                    wiseCount--;
                else if (z > 0)
                    wiseCount++;
            }
            // Collinear points add nothing to the count. An empty list, or one whose turns balance
            // out, also returns true.
            return wiseCount>=0;
        }


        /// <summary>
        /// Collects planar faces from the symbol geometry of each GeometryInstance at fine detail.
        /// Those faces are in the family's own coordinates, without the instance transform.
        /// Geometry that is not an instance, and faces that are not planar, are skipped.
        /// </summary>
        public static List<Autodesk.Revit.DB.Face> GetFamilyInstanceFaces(Element fi)
        {
            List<Autodesk.Revit.DB.Face> res = new List<Face>();
            Options option = new Options();
            option.DetailLevel = ViewDetailLevel.Fine;
            GeometryElement geom = fi.get_Geometry(option);
            foreach (GeometryObject obj in geom)
            {
                if (obj == null) continue;
                if (!(obj is GeometryInstance)) continue;
                GeometryElement symGeom = (obj as GeometryInstance).GetSymbolGeometry();
                foreach( var solid in symGeom.OfType<Solid>())
                {
                    res.AddRange(solid.Faces.OfType<PlanarFace>());
                }

            }
            return res;

        }

        /// <summary>
        /// Flattens all faces of the element's solids into one list; meshes are discarded. The
        /// trForm argument is never read or assigned.
        /// </summary>
        public static List<Autodesk.Revit.DB.Face> GetElementFaces(Autodesk.Revit.DB.Element elem, ref Transform trForm)
        {
            var solids = new List<Autodesk.Revit.DB.Solid>();
            var meshs = new List<Autodesk.Revit.DB.Mesh>();
            RevitGeometryUtil.GeometryUtil.GetSolidsAndMeshs(elem, ref solids, ref meshs, false);
            var res = solids.SelectMany(solid => { return solid.Faces.Cast<Autodesk.Revit.DB.Face>(); }, (solid, face) => { return face; }).ToList();
            return res;
        }
        public static List<Autodesk.Revit.DB.Face> GetElementFaces(Element elem)
        {
            var solids = new List<Autodesk.Revit.DB.Solid>();
            var meshs = new List<Autodesk.Revit.DB.Mesh>();
            RevitGeometryUtil.GeometryUtil.GetSolidsAndMeshs(elem, ref solids, ref meshs, false);
            var res = solids.SelectMany(solid => { return solid.Faces.Cast<Autodesk.Revit.DB.Face>(); }, (solid, face) => { return face; }).ToList();
            return res;
        }
        
        /// <summary>
        /// 获取墙的核心层厚度
        /// </summary>
        /// <param name="elem"></param>
        /// <returns></returns>
        public static double GetCoreLayersThickness(Element elem)
        {
            ElementType elemType = elem.Document.GetElement(elem.GetTypeId()) as ElementType;
            if (elemType == null)
            {
                return 0.0;
            }
            if (!(elemType is HostObjAttributes))
            {
                return 0.0;
            }
            var hostType = (elemType as HostObjAttributes);
            var compoundStructure = hostType.GetCompoundStructure();
            if (compoundStructure == null)
            {
                return 0;
            }
            double res = 0;
            // Layers are stored from the exterior side to the interior side. The core is the run
            // from the first core index to the last core index, inclusive.
            var layers = compoundStructure.GetLayers();

            var coreSL = compoundStructure.GetFirstCoreLayerIndex();
            var coreEL = compoundStructure.GetLastCoreLayerIndex();
            // For example, layer widths of 0.05, 0.6 and 0.05 with a core from 1 to 1 give 0.6.
            for (int i = coreSL; i < coreEL + 1; i++)
            {
                var curLayer = layers[i];
                res += curLayer.Width;
            }
            return res;
        }
        public static double GetComStructureThickness(Element elem)
        {
            ElementType elemType = elem.Document.GetElement(elem.GetTypeId()) as ElementType;
            if (elemType == null)
            {
                return 0.0;
            }
            if (!(elemType is HostObjAttributes))
            {
                return 0.0;
            }
            var hostType = (elemType as HostObjAttributes);
            var compoundStructure = hostType.GetCompoundStructure();
            if (compoundStructure == null)
            {
                return 0;
            }
            // The total width of all layers, with the same 0 result for elements without a
            // compound structure.
            return compoundStructure.GetWidth();
        }
        /// <summary>
        /// 获取外层厚度
        /// </summary>
        /// <param name="elem"></param>
        /// <returns></returns>
        public static double GetExteriorLayersThickness(Element elem)
        {
            ElementType elemType = elem.Document.GetElement(elem.GetTypeId()) as ElementType;
            if (elemType == null)
            {
                return 0.0;
            }
            if (!(elemType is HostObjAttributes))
            {
                return 0;
            }
            var hostType = (elemType as HostObjAttributes);
            var compoundStructure = hostType.GetCompoundStructure();
            if (compoundStructure == null)
            {
                return 0;
            }
            double res = 0;
            var layers = compoundStructure.GetLayers();
            var coreSL = compoundStructure.GetFirstCoreLayerIndex();

            // Sums the layers before the first core layer. With widths of 0.05, 0.6 and 0.05 and a
            // core starting at 1, this gives 0.05.
            for (int i = 0; i < coreSL; i++)
            {
                var curLayer = layers[i];
                res += curLayer.Width;
            }
            return res;
        }
        public static double GetInteriorLayersThickness(Element elem)
        {
            ElementType elemType = elem.Document.GetElement(elem.GetTypeId()) as ElementType;
            if (elemType == null)
            {
                return 0.0;
            }
            if (!(elemType is HostObjAttributes))
            {
                return 0;
            }
            var hostType = (elemType as HostObjAttributes);
            var compoundStructure = hostType.GetCompoundStructure();
            if (compoundStructure == null)
            {
                return 0;
            }
            double res = 0;
            var layers = compoundStructure.GetLayers();
            var coreEL = compoundStructure.GetLastCoreLayerIndex();

            // Sums the layers after the last core layer, up to the end of the list.
            for (int i = coreEL+1; i < layers.Count; i++)
            {
                var curLayer = layers[i];
                res += curLayer.Width;
            }
            return res;
        }
        /// <summary>
        /// Returns true only when every curve direction is within 0.001 of perpendicular to the
        /// face normal, which means the curve runs parallel to the face. An empty set returns true.
        /// </summary>
        public static bool CurvesIsParallerFace(Autodesk.Revit.DB.CurveArray curves,PlanarFace pFace)
        {
            //return true 平行 return false垂直
            var normal = pFace.GetPlanceFaceNormal();
            foreach(Curve curve in curves)
            {
                var dir = curve.GetCurveDirection();
                // The test uses the absolute dot product, so directions pointing either way along
                // a line are treated the same.
                if(!(Math.Abs(dir.DotProduct(normal)) < 0.001))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same test as the CurveArray overload, for any curve sequence.
        /// </summary>
        public static bool CurvesIsParallerFace(IEnumerable<Curve> curves, PlanarFace pFace)
        {
            //return true 平行 return false垂直
            var normal = pFace.GetPlanceFaceNormal();
            foreach (Curve curve in curves)
            {
                var dir = curve.GetCurveDirection();
                if (!(Math.Abs(dir.DotProduct(normal)) < 0.001))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 获取顶部或者底部面上的一个点
        /// </summary>
        /// <param name="ele"></param>
        /// <param name="bTop"></param>
        /// <returns></returns>
        public static XYZ GetSlabFacePoint(Element ele,bool bTop = true)
        {
            XYZ res = null; 
            // Only floors, roofs and ceilings are handled; any other element, or null, gives null.
            if (null == ele || (!(ele is Floor) && !(ele is RoofBase) && !(ele is Ceiling)))
            {
                return res;
            }
            HostObject hostObject = null;
            Floor floor = null;
            RoofBase roof = null;
            Ceiling ceiling = null;
            if (ele is Floor)
            {
                floor = ele as Floor;
                hostObject = floor;
            }
            else if (ele is RoofBase)
            {
                roof = ele as RoofBase;
                hostObject = roof;
            }
            else if (ele is Ceiling)
            {
                ceiling = ele as Ceiling;
                hostObject = ceiling;
            }
            if (null == hostObject)
            {
                return res;
            }

            IList<Reference> faceRefs = null;
            if (bTop)
            {
                faceRefs = HostObjectUtils.GetTopFaces(hostObject);
            }
            else
            {
                faceRefs = HostObjectUtils.GetBottomFaces(hostObject);
            }
            // Takes the origin of the first planar face among the references, so its Z is that
            // face's level when the face is horizontal. If no planar face is found, the result is
            // null.
            foreach (Reference faceRef in faceRefs)
            {
                var geo = hostObject.GetGeometryObjectFromReference(faceRef);
                if (geo is PlanarFace)
                {
                    var planeFace = geo as PlanarFace;
                    res = planeFace.Origin;
                    break;
                }
            }
            return res;
        }
        /// <summary>
        /// 投影
        /// </summary>
        /// <param name="surface"></param>
        /// <param name="element"></param>
        /// <returns></returns>
        public static bool JudgeSurfaceAndFloorProject(Element surface, Element element)
        {
            // Only floors, slab edges, roofs and ceilings count as surfaces here; any other
            // element returns false.
            if (null == surface || (!(surface is Floor) && !(surface is SlabEdge) && 
                !(surface is RoofBase) && !(surface is Ceiling)))
            {
                return false;
            }
            var boundingBoxW = surface.get_BoundingBox(null);
            var boundingBoxF = element.get_BoundingBox(null);
            // The test point uses the plan centre of the surface box and the middle height of the
            // element box. Its Z therefore always lies within the element box, so the result turns
            // on whether that plan centre falls within the element box's X and Y range.
            var pt = new XYZ((boundingBoxW.Min.X + boundingBoxW.Max.X) / 2, (boundingBoxW.Min.Y + boundingBoxW.Max.Y) / 2, (boundingBoxF.Min.Z + boundingBoxF.Max.Z) / 2);
            if(pt.X >= boundingBoxF.Min.X && pt.Y >= boundingBoxF.Min.Y && boundingBoxF.Min.Z >= boundingBoxF.Min.Z && pt.X <= boundingBoxF.Max.X && pt.Y <= boundingBoxF.Max.Y && pt.Z <= boundingBoxF.Max.Z)
                return true;
            return false;
        }
        /// <summary>
        /// Same test as the overload above, after moving the corners of both bounding boxes by
        /// their own transforms.
        /// </summary>
        public static bool JudgeSurfaceAndFloorProject(Element surface,Transform surfaceTransform, Element element,Transform elemTransform)
        {
            if (null == surface || (!(surface is Floor) && !(surface is SlabEdge) &&
                !(surface is RoofBase) && !(surface is Ceiling)))
            {
                return false;
            }
            var boundingBoxW = surface.get_BoundingBox(null);
            var boundingBoxF = element.get_BoundingBox(null);
            var wallMax = surfaceTransform.OfPoint(boundingBoxW.Max);
            var wallMin = surfaceTransform.OfPoint( boundingBoxW.Min);
            // The element box is moved with elemTransform.
            var fMax = elemTransform.OfPoint(boundingBoxF.Max);
            var fMin = elemTransform.OfPoint(boundingBoxF.Min);

            // The test point again takes its Z from the middle of the element box, so only the X
            // and Y bounds decide the result.
            var pt = new XYZ((wallMin.X + wallMax.X) / 2, (wallMin.Y + wallMax.Y) / 2, (fMin.Z + fMax.Z) / 2);
            if (pt.X >= fMin.X && pt.Y >= fMin.Y && fMin.Z >= fMin.Z && pt.X <= fMax.X && pt.Y <= fMax.Y && pt.Z <= fMax.Z)
                return true;
            return false;
        }

        /// <summary>
        /// 判断slab是否与listElems中的floor和roof相交
        /// </summary>
        /// <param name="elem"></param>
        /// <param name="listElems"></param>
        /// <returns></returns>
        public static bool JudgeSurfaceAndFloorIntersect(Element elem, IList<Element> listElems)
        {
            // Looks for a listed element whose box contains the slab's plan centre and whose
            // height range overlaps the slab's. It uses one top point and one bottom point per
            // element from GetSlabFacePoint.
            bool bExistAndIntersect = false;
            var pt = FaceUtils.GetSlabFacePoint(elem, true);
            double slabTopFaceHeight = double.MinValue;
            if (null != pt)
            {
                slabTopFaceHeight = pt.Z;
            }
            var ptB = FaceUtils.GetSlabFacePoint(elem, false);
            double slabBottomFaceHeight = double.MinValue;
            if(null != ptB)
            {
                slabBottomFaceHeight = ptB.Z;
            }

            // A missing top or bottom point leaves the height at double.MinValue, so the thickness
            // and mid-height computed here lose their meaning for that slab.
            var slabThick = slabTopFaceHeight - slabBottomFaceHeight;
            var slabAveHight = (slabTopFaceHeight + slabBottomFaceHeight) / 2;

            foreach (var checkElem in listElems)
            {
                if (FaceUtils.JudgeSurfaceAndFloorProject(elem, checkElem))
                {
                    // Missing points on the checked element default to double.MaxValue. When both
                    // are missing, the mid-height overflows to infinity and the element can never
                    // match.
                    var checkTopHeight = Double.MaxValue;
                    var checkBottomHeight = Double.MaxValue;
                    {
                        pt = FaceUtils.GetSlabFacePoint(checkElem, true);
                        if (null != pt)
                        {
                            checkTopHeight = pt.Z;
                        }
                        var ptb = FaceUtils.GetSlabFacePoint(checkElem, false);
                        if (null != ptb)
                        {
                            checkBottomHeight = ptb.Z;
                        }

                        double  checkFloorThick = checkTopHeight - checkBottomHeight;
                        var checkAveHeight = (checkTopHeight + checkBottomHeight) / 2;
                       var offset = Math.Abs(slabAveHight - checkAveHeight);
                        // Two height ranges overlap when the distance between their mid-heights is
                        // no more than half the sum of their thicknesses. For example, a slab from
                        // 0 to 0.2 and a floor from 0.15 to 0.45 give 0.2 ≤ 0.25, so the result is
                        // true, and ranges that only touch also count.
                        if (offset <= (checkFloorThick + slabThick) / 2)
                        {
                            bExistAndIntersect = true;
                            break;
                        }
                    }
                }
            }

            return bExistAndIntersect;
        }

    }
}
