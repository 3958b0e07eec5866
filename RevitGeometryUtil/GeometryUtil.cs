/*
 * Geometry helpers for Revit elements, faces, meshes and curve chains. GetElemFaces and IsPodetium
 * read an element's solids through collection helpers: the first gathers faces, and the second
 * tests whether exactly one solid forms an extrusion along a given curve. GetOutline turns one
 * horizontal planar face into line segments. ConvertTrianglesToPlanarFacets groups mesh triangles
 * by plane and stitches neighbours into polygons of vertex indices. ClockWise, GetOutPoints and
 * AsLoop work on plain point and curve lists, and these methods keep no state of their own between
 * calls.
 */
using Autodesk.Revit.DB;
using NORMERIXRevitAPI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RevitGeometryUtil
{
    public partial class GeometryUtil
    {
        /// <summary>
        /// Collects every face of every solid in the element's geometry. If any mesh turns up, the
        /// whole call throws instead of returning partial faces.
        /// </summary>
        public static List<Face> GetElemFaces(Element elem)
        {
            Options oOptions = new Options();
            GeometryElement elemGeometry = null;
            if (elem is FamilyInstance)
            {
                // Family instances are read through GetOriginalGeometry, which gives their
                // geometry before joins and cuts are applied.
                elemGeometry = (elem as FamilyInstance).GetOriginalGeometry(oOptions);
            }
            else
            {
                elemGeometry = elem.get_Geometry(oOptions);
            }

            IList<Solid> solids = new List<Solid>();
            IList<Mesh> meshs = new List<Mesh>();
            List<Face> facesResult = new List<Face>();
            IList<GeometryElement> instances = new List<GeometryElement>();
            CollectSolidMeshGeometry(elemGeometry, solids, meshs, instances);

            foreach (Solid solid in solids)
            {
                foreach (Face f in solid.Faces)
                {
                    facesResult.Add(f);
                }
            }

            // Meshes are checked only after the solids have been read, so an element holding both
            // still throws and its solid faces are discarded.
            if (meshs.Count > 0)
            {
                // 三角网格不一定封闭,放弃解析
                throw new Exception("网格解析失败!");
            }

            return facesResult;
        }

        /// <summary>
        /// Requires exactly one usable solid and exactly two planar faces whose normals are
        /// parallel to the curve's end tangents. Those two caps must have equal area, and cap area
        /// times the longest edge parallel to the curve must match the solid's volume. With no
        /// curve given, a vertical unit line is used, so the default asks whether the element is a
        /// vertical extrusion.
        /// </summary>
        public static bool IsPodetium(Element element, Curve location = null)
        {
            if (null == location)
            {
                location = Line.CreateBound(XYZ.Zero, XYZ.BasisZ);
            }
            // These are the tangents at the two ends of the curve. For a line both are its
            // direction; for an arc they differ, so a cap at either end can match.
            XYZ locStart = location.ComputeDerivatives(location.GetEndParameter(0), false).BasisX;
            XYZ locEnd = location.ComputeDerivatives(location.GetEndParameter(1), false).BasisX;

            List<KeyValuePair<Solid, Transform>> triangles = new List<KeyValuePair<Solid, Transform>>();
            List<KeyValuePair<Mesh, Transform>> polygons = new List<KeyValuePair<Mesh, Transform>>();
            GetSolidsAndMeshs(element, ref triangles, ref polygons);
            // Solids with no volume or no faces are skipped. Exactly one usable solid is required.
            List<KeyValuePair<Solid, Transform>> PlySolids = triangles.Where(s => s.Key.Volume > 0 && s.Key.Faces.Size > 0).ToList();
            if (PlySolids.Count != 1)
            {
                return false;
            }
            List<PlanarFace> parallelFaces = new List<PlanarFace>();
            double maxLength = 0;
            foreach (Face face in PlySolids[0].Key.Faces)
            {
                PlanarFace planarFace = face as PlanarFace;
                if (planarFace != null)
                {
                    // Only the face normal is moved by the solid's transform before it is compared
                    // with the curve's tangents.
                    if (IsParallel(PlySolids[0].Value.OfVector(MultiVersionFunctions.GetPlanceFaceNormal(planarFace)), locStart) ||
                        IsParallel(PlySolids[0].Value.OfVector(MultiVersionFunctions.GetPlanceFaceNormal(planarFace)), locEnd))
                    {
                        parallelFaces.Add(planarFace);
                    }
                }
                // Edges of every face are scanned, so a shared edge is seen twice. Only the
                // longest edge parallel to the curve is kept, and it serves as the extrusion
                // length.
                foreach (EdgeArray edgeArray in face.EdgeLoops)
                {
                    foreach (Edge edge in edgeArray)
                    {
                        Curve edgeCurve = edge.AsCurve();
                        if (IsParallel(edgeCurve, location, null, PlySolids[0].Value, Transform.Identity) && edgeCurve.Length > maxLength)
                        {
                            maxLength = edgeCurve.Length;
                        }
                    }
                }
            }
            // A missing cap, or an extra face parallel to the curve, rules the element out.
            if (parallelFaces.Count != 2)
            {
                return false;
            }
            if (!MathUtil.IsAlmostEqual(parallelFaces[0].Area, parallelFaces[1].Area, 0.0001))
            {
                XYZ start = parallelFaces[0].Origin;
                XYZ end = parallelFaces[1].Origin;
                Curve upEdge = Line.CreateBound(start, end);
                return false;
            }
            XYZ start2 = parallelFaces[0].Origin;
            XYZ end2 = parallelFaces[1].Origin;
            Curve upEdge2 = Line.CreateBound(start2, end2);
            // Example: a 2×3 box 10 tall along Z has caps of area 6 and a longest vertical edge of
            // 10. That gives 60, which matches the solid's volume within 1e-3, so the result is
            // true. A tapered shape fails the equal-area test.
            double Volume = parallelFaces[0].Area * maxLength;
            return MathUtil.IsAlmostEqual(Volume, PlySolids[0].Key.Volume, 1e-3);
        }

        /// <summary>
        /// Works on the first solid and only the first planar face whose normal is parallel to Z,
        /// up or down. It returns segments between successive triangulation vertices of that face.
        /// With no solid, totSolids[0] throws; with no such face, the list is empty.
        /// </summary>
        public static List<Line> GetOutline(Element elem)
        {
            List<Line> outLines = new List<Line>();
            List<Solid> totSolids = GetElemSolids(elem).ToList<Solid>();
            foreach (var face in totSolids[0].Faces)
            {
                PlanarFace planarFace = face as PlanarFace;
                if (planarFace != null)
                {
                    {
                        if (IsParallel(MultiVersionFunctions.GetPlanceFaceNormal(planarFace).Normalize(), XYZ.BasisZ) ||
                           IsParallel(MultiVersionFunctions.GetPlanceFaceNormal(planarFace).Negate().Normalize(), XYZ.BasisZ))
                        {
                            var triMesh = planarFace.Triangulate();
                            for (int i = 0; i < triMesh.Vertices.Count; i++)
                            {
                                var s = planarFace.Triangulate().Vertices[i];
                                // k is the next vertex index, wrapping the last vertex back to 0.
                                // With 4 vertices the segments are 0–1, 1–2, 2–3 and 3–0.
                                int k = new Func<int>(() =>
                                {
                                    var kk = i + 1 < triMesh.Vertices.Count ? i + 1 : (i + 1) % triMesh.Vertices.Count;
                                    return kk;
                                }).Invoke();
                                var e = planarFace.Triangulate().Vertices[k];
                                // Line.CreateBound throws when the two vertices are closer than
                                // Revit's short-curve tolerance.
                                outLines.Add(Line.CreateBound(s, e));
                            }
                            break;
                        }
                    }
                }
            }
            return outLines;
        }

        /// <summary>
        /// Returns facets as loops of mesh vertex indices, not coordinates. Every triangle ends up
        /// in exactly one facet: merged into a plane polygon, emitted alone after a failed merge,
        /// or appended at the end when its normal could not be computed.
        /// </summary>
        public static IList<LinkedList<int>> ConvertTrianglesToPlanarFacets(Mesh mesh)
        {
            IList<LinkedList<int>> facets = new List<LinkedList<int>>();
            // 转换三角形网格面到平面
            int numTriangles = mesh.NumTriangles;
            // 无法求法向的三角形列表
            IList<int> skipTriangles = new List<int>();
            Dictionary<PlanarKey, PlanarInfo> triangleRelationships = new Dictionary<PlanarKey, PlanarInfo>();
            for (int ii = 0; ii < numTriangles; ++ii)
            {
                MeshTriangle mt = mesh.get_Triangle(ii);
                XYZ v0 = mt.get_Vertex(0);
                XYZ v1 = mt.get_Vertex(1);
                XYZ v2 = mt.get_Vertex(2);
                int index0 = (int)mt.get_Index(0);
                int index1 = (int)mt.get_Index(1);
                int index2 = (int)mt.get_Index(2);
                XYZ normal = null;
                // When normalizing throws, the triangle is kept out of plane grouping and recorded
                // in skipTriangles.
                try
                {
                    var V01 = (v1 - v0).Normalize();
                    normal = V01.CrossProduct((v2 - v0).Normalize());
                    normal = normal.Normalize();
                }
                catch
                {
                    skipTriangles.Add(ii);
                    continue;
                }

                // 按所在平面对三角形分组
                double distToOrigin = normal.DotProduct(v0);
                // toOrigin is the foot of the perpendicular from the origin to the triangle's
                // plane, and with the normal it forms the key. Example: normal (0,0,1) with v0 at
                // z = 5 gives distance 5 and toOrigin (0,0,5). The opposite normal gives −5 and
                // the same point, so only the normal tells the two apart.
                XYZ toOrigin = new XYZ(normal.X * distToOrigin, normal.Y * distToOrigin, normal.Z * distToOrigin);
                PlanarInfo planarInfo = new PlanarInfo();
                PlanarKey oKey = new PlanarKey(normal, toOrigin);
                if (triangleRelationships.TryGetValue(oKey, out planarInfo))
                {
                    planarInfo.TriangleList.Add(ii);
                }
                else
                {
                    planarInfo = new PlanarInfo();
                    planarInfo.TriangleList.Add(ii);
                    triangleRelationships[oKey] = planarInfo;
                }
                // Files the triangle under each of its vertex indices. The traversal below reads
                // this back through TrianglesAtVertexList to find neighbours in the same plane.
                planarInfo.AddTriangleIndexToVertexGrouping(ii, index0);
                planarInfo.AddTriangleIndexToVertexGrouping(ii, index1);
                planarInfo.AddTriangleIndexToVertexGrouping(ii, index2);
            }

            foreach (PlanarInfo planarInfo in triangleRelationships.Values)
            {
                IList<int> trianglesInPlanar = planarInfo.TriangleList;
                // Visited triangles are tracked per plane group, and neighbour lookups return only
                // triangles of this group.
                HashSet<int> visitedTriangles = new HashSet<int>();

                // 连接三角面形成多边形
                int triangleCount = trianglesInPlanar.Count;
                for (int ii = 0; ii < triangleCount; ++ii)
                {
                    int triangleIndex = trianglesInPlanar[ii];
                    if (visitedTriangles.Contains(triangleIndex))
                    {
                        continue;
                    }

                    MeshTriangle triangle = mesh.get_Triangle(triangleIndex);
                    // This copy lets the triangles absorbed by this traversal be picked out later
                    // if the polygon has to be split back into triangles.
                    HashSet<int> visitedBefore = new HashSet<int>(visitedTriangles);

                    // 开始traversal 从一个未访问的三角开始
                    HashSet<int> vertexList = new HashSet<int>();
                    // pointList is the polygon's boundary in order. vertexList holds the same
                    // vertices as a set, for shared-vertex tests.
                    LinkedList<int> pointList = new LinkedList<int>();
                    pointList.AddLast((int)triangle.get_Index(0));
                    pointList.AddLast((int)triangle.get_Index(1));
                    pointList.AddLast((int)triangle.get_Index(2));
                    vertexList.Add((int)triangle.get_Index(0));
                    vertexList.Add((int)triangle.get_Index(1));
                    vertexList.Add((int)triangle.get_Index(2));
                    visitedTriangles.Add(triangleIndex);

                    bool foundAnother;
                    do
                    {
                        foundAnother = false;

                        foreach (int pointIndex in pointList)
                        {
                            // 沿点
                            HashSet<int> triangleAroundVertex = planarInfo.TrianglesAtVertexList[pointIndex];
                            foreach (int triangleIndex2 in triangleAroundVertex)
                            {
                                if (visitedTriangles.Contains(triangleIndex2))
                                {
                                    continue;
                                }
                                MeshTriangle triangle2 = mesh.get_Triangle(triangleIndex2);
                                int triStart = 0;
                                int triEnd = 0;
                                bool bContinue = false;
                                // A neighbour joins only if two of its vertices are already on the
                                // polygon. triStart is the shared vertex just before the unshared
                                // one in the neighbour's own winding, and triEnd is the unshared
                                // vertex. Example: loop 0,1,2 and neighbour (0,2,3) share 0 and 2,
                                // so 3 goes after 2, giving 0,1,2,3.
                                if (vertexList.Contains((int)triangle2.get_Index(0)))
                                {
                                    if (vertexList.Contains((int)triangle2.get_Index(1)))
                                    {
                                        triStart = (int)triangle2.get_Index(1);
                                        triEnd = (int)triangle2.get_Index(2);
                                        bContinue = true;
                                    }
                                    else if (vertexList.Contains((int)triangle2.get_Index(2)))
                                    {
                                        triStart = (int)triangle2.get_Index(0);
                                        triEnd = (int)triangle2.get_Index(1);
                                        bContinue = true;
                                    }
                                }
                                else if (vertexList.Contains((int)triangle2.get_Index(1)))
                                {
                                    if (vertexList.Contains((int)triangle2.get_Index(2)))
                                    {
                                        triStart = (int)triangle2.get_Index(2);
                                        triEnd = (int)triangle2.get_Index(0);
                                        bContinue = true;
                                    }
                                }

                                // 如果共用两个点,检查另一个未访问的三角
                                if (bContinue)
                                {
                                    LinkedListNode<int> node = pointList.Find(triStart);
                                    pointList.AddAfter(node, triEnd);
                                    foundAnother = true;
                                    visitedTriangles.Add(triangleIndex2);
                                    vertexList.Add(triEnd);
                                    break;
                                }
                            }

                            // pointList was just changed inside its own foreach, and further
                            // enumeration would throw. So the scan breaks out and the do-while
                            // restarts it from the head.
                            if (foundAnother)
                            {
                                break;
                            }
                        }
                    }
                    while (foundAnother);

                    // 检查形成的多边形是否没有重复顶点
                    if (pointList.Count == vertexList.Count)
                    {
                        // Equal counts mean no vertex index repeats. A neighbour whose third
                        // vertex was already on the loop adds that vertex to pointList a second
                        // time but not to the set.
                        facets.Add(pointList);
                        continue;
                    }

                    //如果形成的新面失败,则添加三角形为另一个多边形
                    foreach (int triangleIndex2 in visitedTriangles.Except(visitedBefore))
                    {
                        MeshTriangle triangle2 = mesh.get_Triangle(triangleIndex2);
                        LinkedList<int> triangleArea = new LinkedList<int>();
                        triangleArea.AddLast((int)triangle2.get_Index(0));
                        triangleArea.AddLast((int)triangle2.get_Index(1));
                        triangleArea.AddLast((int)triangle2.get_Index(2));
                        facets.Add(triangleArea);
                    }
                }
            }

            // These triangles come last, each as a plain three-index facet.
            foreach (int skip in skipTriangles)
            {
                MeshTriangle triangle = mesh.get_Triangle(skip);
                LinkedList<int> triangleArea = new LinkedList<int>();
                triangleArea.AddLast((int)triangle.get_Index(0));
                triangleArea.AddLast((int)triangle.get_Index(1));
                triangleArea.AddLast((int)triangle.get_Index(2));
                facets.Add(triangleArea);
            }

            return facets;
        }

        /// <summary>
        /// Appends the curves of the face's first edge loop to the caller's array without clearing
        /// it. Returns true if any appended curve is not a Line; a face with no loops leaves the
        /// array untouched and returns false.
        /// </summary>
        public static bool GetFaceCurves(PlanarFace face, ref CurveArray curves)
        {
            bool bHasArc = false;
            EdgeArrayArray oEdgeArrays = face.EdgeLoops;
            if (oEdgeArrays.Size > 0)
            {
                EdgeArray oEdgeArray = oEdgeArrays[0];
                if (null != oEdgeArray)
                {
                    foreach (Edge oEdge in oEdgeArray)
                    {
                        Curve oCurve = oEdge.AsCurve();
                        if (null != oCurve)
                        {
                            if (!(oCurve is Line))
                            {
                                bHasArc = true;
                            }
                            curves.Append(oCurve);
                        }
                    }
                }
            }
            return bHasArc;
        }

        /// <summary>
        /// Counts turns rather than area. For each three consecutive points, wrapping around, z is
        /// the cross product of (pj − pi) and (pk − pj): left turns add one, right turns subtract
        /// one, and collinear triples add nothing.
        /// </summary>
        public static int ClockWise(List<UV> points)
        {
            int N = points.Count;

            if (N < 3)//小于3个点，不是多边形
                return 0;

            int nClockWise = 0;
            for (int i = 0; i < N; i++)
            {
                int j = (i + 1) % N;
                int k = (i + 2) % N;
                // Example: the square (0,0),(1,0),(1,1),(0,1) gives z = 1 at all four corners, so
                // the count is 4 and the result is −1.
                double z = (points[j].U - points[i].U) * (points[k].V - points[j].V);
                z -= (points[j].V - points[i].V) * (points[k].U - points[j].U);

                if (z < 0)
                {
                    nClockWise--;
                }
                else if (z > 0)
                {
                    nClockWise++;
                }
            }

            if (nClockWise > 0)//逆时针
                return -1;
            else if (nClockWise < 0)//顺时针
                return 1;
            else
                return 0;//不能确定点的顺序
        }
        /// <summary>
        /// 获取矩形的外边界,
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        public static List<UV> GetOutPoints(List<UV> points)
        {
            List<UV> oEP = new List<UV>();
            // Four or fewer points are returned as a new list in the same order.
            if (points.Count <= 4)
            {
                oEP.AddRange(points);
                return oEP;
            }
            UV p1 = points[0];
            UV p2 = points[1];
            UV p3 = points[2];
            UV p4 = points[3];
            // The box is built from p1, the corner (p2.U, p3.V), p3 and p4. It stays fixed while
            // p1..p4 are replaced below.
            Outline oOutline = new Outline(new XYZ(p1.U, p1.V, 0), new XYZ(p2.U, p3.V, 0));
            oOutline.AddPoint(new XYZ(p3.U, p3.V, 0));
            oOutline.AddPoint(new XYZ(p4.U, p4.V, 0));
            for (int i = 4; i < points.Count; i++)
            {
                UV pi = points[i];
                // Points inside the box, within 0.001, are skipped. An outside point replaces
                // whichever of p1..p4 is strictly nearest to it, and a tie for nearest leaves all
                // four unchanged.
                if (oOutline.Contains(new XYZ(pi.U, pi.V, 0), 0.001))
                    continue;
                double d1 = p1.DistanceTo(pi);
                double d2 = p2.DistanceTo(pi);
                double d3 = p3.DistanceTo(pi);
                double d4 = p4.DistanceTo(pi);
                if (d1 < d2 && d1 < d3 && d1 < d4)
                    p1 = pi;
                else if (d2 < d1 && d2 < d3 && d2 < d4)
                    p2 = pi;
                else if (d3 < d1 && d3 < d2 && d3 < d4)
                    p3 = pi;
                else if (d4 < d1 && d4 < d2 && d4 < d3)
                    p4 = pi;
            }

            // The result keeps input order and includes every input point almost equal to a final
            // p1..p4, so repeated input points appear more than once.
            foreach (var item in points)
            {
                if (item.IsAlmostEqualTo(p1) || item.IsAlmostEqualTo(p2) || item.IsAlmostEqualTo(p3) || item.IsAlmostEqualTo(p4))
                    oEP.Add(item);
            }

            return oEP;
        }
        /// <summary>
        /// Walks the curves in order. Each next curve is folded into the previous one when it is
        /// shorter than 0.01, or when both are lines with the same or opposite direction; otherwise
        /// it is reversed when it touches the previous curve end-to-end or start-to-start. The
        /// caller's list is replaced by the result, the return value says whether more than one
        /// curve remains, and an empty list throws at oCurves[0].
        /// </summary>
        public static bool AsLoop(ref List<Curve> oCurves)
        {
            List<Curve> listCurves = new List<Curve>();
            listCurves.Add(oCurves[0]);
            for (int i = 0; i < oCurves.Count - 1; ++i)
            {
                Curve oCurvePre = listCurves[listCurves.Count - 1];
                Curve oCurveNext = oCurves[i + 1];
                XYZ oCurvePreStart = oCurvePre.GetEndPoint(0);
                XYZ oCurvePreEnd = oCurvePre.GetEndPoint(1);
                XYZ oCurveNextStart = oCurveNext.GetEndPoint(0);
                XYZ oCurveNextEnd = oCurveNext.GetEndPoint(1);
                bool isSample = oCurveNext.Length < 0.01;
                if (oCurvePre is Line && oCurveNext is Line)
                {
                    var lineOne = oCurvePre as Line;
                    var lineTwo = oCurveNext as Line;
                    XYZ lineOneVector = lineOne.Direction.Normalize();
                    XYZ lineTwoVector = lineTwo.Direction.Normalize();
                    // If the direction comparison throws, the loop is not aborted; the pair stays
                    // unmerged unless the next curve is short.
                    try
                    {
                        isSample = isSample || (lineOneVector.IsAlmostEqualTo(lineTwoVector));
                        isSample = isSample || (lineOneVector.IsAlmostEqualTo(lineTwoVector * -1));
                    }
                    catch (Exception)
                    {
                    }
                }
                if (isSample)
                {
                    // The merged span runs by default from the previous start to the next end, and
                    // the branches below cover a next curve touching at the previous start or
                    // ending at the previous end. Example: (0,0)–(1,0) then (1,0)–(2,0) merge into
                    // (0,0)–(2,0), and if that is the whole list, one curve remains and false is
                    // returned.
                    XYZ oStart = oCurvePreStart;
                    XYZ oEnd = oCurveNextEnd;
                    if (oCurveNextStart.IsAlmostEqualTo(oCurvePreStart))
                    {
                        oStart = oCurveNextEnd;
                        oEnd = oCurvePreEnd;
                    }
                    else if (oCurveNextEnd.IsAlmostEqualTo(oCurvePreStart))
                    {
                        oStart = oCurveNextStart;
                        oEnd = oCurvePreEnd;
                    }
                    else if (oCurveNextEnd.IsAlmostEqualTo(oCurvePreEnd))
                    {
                        oEnd = oCurveNextStart;
                    }

                    // When the previous curve is neither a line nor an arc, the
                    // previous curve is kept unchanged.
                    if (oCurvePre is Line)
                    {
                        oCurvePre = Line.CreateBound(oStart, oEnd);
                    }
                    else if (oCurvePre is Arc)
                    {
                        // The arc is rebuilt through a middle point of its own tessellation, so it
                        // still passes through the old arc, with the merged end points.
                        IList<XYZ> resultNext = oCurvePre.Tessellate();
                        XYZ Mid = resultNext[resultNext.Count / 2];
                        oCurvePre = Arc.Create(oStart, oEnd, Mid);
                    }
                    listCurves[listCurves.Count - 1] = oCurvePre;
                    continue;
                }

                // The next curve touches the previous one end-to-end or start-to-start, so it runs
                // backwards. Lines and arcs are recreated reversed, and other curve types are
                // appended as they are. Example: (0,0)–(1,0) then (1,1)–(1,0) appends (1,0)–(1,1).
                if (oCurveNextEnd.IsAlmostEqualTo(oCurvePreEnd) || oCurveNextStart.IsAlmostEqualTo(oCurvePreStart))
                {
                    if (oCurveNext is Line)
                    {
                        oCurveNext = Line.CreateBound(oCurveNextEnd, oCurveNextStart);
                    }
                    else if (oCurveNext is Arc)
                    {
                        IList<XYZ> resultNext = oCurveNext.Tessellate();
                        XYZ Mid = resultNext[resultNext.Count / 2];
                        oCurveNext = Arc.Create(oCurveNextEnd, oCurveNextStart, Mid);
                    }
                }
                listCurves.Add(oCurveNext);
            }

            oCurves = listCurves;
            return oCurves.Count > 1;
        }
    }
}
