/*
 * Geometry helpers on Revit's API: unit scaling, arc classification, projections, line extension,
 * polygon area and parallel tests. They also collect solids and meshes from element geometry. One
 * path flattens nested instance geometry into lists, and the other keeps each piece's transform to
 * model coordinates. The box-detection and outer-loop helpers build on the collected solids. A
 * face's outer loop is picked by comparing loop areas computed from tessellated points.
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
        /// 英尺转毫米
        /// </summary>
        public const double RATIO = 304.8;

        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }

        public static XYZ MidPoint(XYZ a, XYZ b)
        {
            return (a + b) / 2;
        }

        /// <summary>
        /// 弧的类型(同GFC的弧类型):1逆时针劣弧,2顺时针劣弧,3逆时针优弧,4顺时针优弧,方向按俯视
        /// </summary>
        public static int GetArcType(Arc arc)
        {
            // An arc longer than half its circle, meaning longer than PI times the radius, is
            // major (3), otherwise minor (1). An exact semicircle counts as minor. A downward
            // normal means clockwise seen from above, which adds 1.
            int arcType = arc.Length > Math.PI * arc.Radius ? 3 : 1;
            if (arc.Normal.Z < 0)
            {
                arcType += 1;
            }
            return arcType;
        }

        /// <summary>
        /// 构件包围盒在direction方向上的长度
        /// </summary>
        public static double GetLengthByDirection(Element element, XYZ direction)
        {
            BoundingBoxXYZ box = element.get_BoundingBox(null);
            XYZ dir = direction.Normalize();
            double min = double.MaxValue;
            double max = double.MinValue;
            // All 8 box corners are projected onto the unit direction, and the spread between the
            // smallest and largest projection is returned. For a 2×1×1 ft box starting at the
            // origin, direction X gives 2, and direction (1,1,0) gives 3/√2 ≈ 2.12.
            foreach (double x in new double[] { box.Min.X, box.Max.X })
            {
                foreach (double y in new double[] { box.Min.Y, box.Max.Y })
                {
                    foreach (double z in new double[] { box.Min.Z, box.Max.Z })
                    {
                        double d = new XYZ(x, y, z).DotProduct(dir);
                        min = Math.Min(min, d);
                        max = Math.Max(max, d);
                    }
                }
            }
            return max - min;
        }

        /// <summary>
        /// 点投影到直线(含延长线)上,投影点在线段内时返回true
        /// </summary>
        public static bool CalProjectPoint(XYZ point, Line line, ref XYZ projectPoint)
        {
            XYZ start = line.GetEndPoint(0);
            XYZ dir = line.Direction;
            // Direction is a unit vector, so t is the signed distance from the start. For the
            // segment (0,0,0)–(10,0,0) and the point (12,3,0), t is 12, the projection is (12,0,0)
            // and the result is false. projectPoint is set even when the result is false.
            double t = (point - start).DotProduct(dir);
            projectPoint = start + dir * t;
            return t >= 0 && t <= line.Length;
        }

        /// <summary>
        /// 点到直线两端点的较近距离
        /// </summary>
        public static double CalMinDistance2End(XYZ point, Line line)
        {
            return Math.Min(point.DistanceTo(line.GetEndPoint(0)), point.DistanceTo(line.GetEndPoint(1)));
        }

        /// <summary>
        /// 直线靠近point的一端沿直线向外延长distance,newEndPoint为延长后的端点,另一端不变
        /// </summary>
        public static Line ExtendLine(XYZ point, double distance, Line line, ref XYZ newEndPoint)
        {
            XYZ start = line.GetEndPoint(0);
            XYZ end = line.GetEndPoint(1);
            // The nearer end is moved away from the other end. Equal distances extend the end
            // point. For the line (0,0)–(10,0), the point (1,1) and distance 2, the new end is
            // (-2,0) and the line runs from (-2,0) to (10,0).
            if (point.DistanceTo(start) < point.DistanceTo(end))
            {
                newEndPoint = start + (start - end).Normalize() * distance;
                return Line.CreateBound(newEndPoint, end);
            }
            newEndPoint = end + (end - start).Normalize() * distance;
            return Line.CreateBound(start, newEndPoint);
        }

        /// <summary>
        /// 多边形面积,绕normal逆时针为正,顺时针为负
        /// </summary>
        public static double CalPolygonArea(XYZ normal, List<XYZ> loop)
        {
            XYZ sum = XYZ.Zero;
            for (int i = 0; i < loop.Count; i++)
            {
                // The cross products of consecutive vertices add up to twice the area times the
                // plane normal. For the unit square (0,0),(1,0),(1,1),(0,1) with normal Z, the sum
                // is 2, giving an area of 1. An empty loop gives 0.
                sum = sum + loop[i].CrossProduct(loop[(i + 1) % loop.Count]);
            }
            return sum.DotProduct(normal.Normalize()) / 2;
        }

        public static bool IsParallel(XYZ a, XYZ b, double tolerance = 1e-6)
        {
            // Both same and opposite directions count as parallel, because only the cross product
            // of the unit vectors is tested.
            return a.Normalize().CrossProduct(b.Normalize()).IsAlmostEqualTo(XYZ.Zero, tolerance);
        }

        /// <summary>
        /// 两曲线各自变换后是否平行:直线看方向;圆弧看法向平行且圆心在同一轴上。tolerance为空时取1e-6
        /// </summary>
        public static bool IsParallel(Curve curve1, Curve curve2, double? tolerance, Transform transform1, Transform transform2)
        {
            double tol = tolerance ?? 1e-6;
            Curve c1 = curve1.CreateTransformed(transform1);
            Curve c2 = curve2.CreateTransformed(transform2);
            // A line paired with an arc, or any other curve types, is never parallel.
            if (c1 is Line && c2 is Line)
            {
                return IsParallel((c1 as Line).Direction, (c2 as Line).Direction, tol);
            }
            if (c1 is Arc && c2 is Arc)
            {
                Arc arc1 = c1 as Arc;
                Arc arc2 = c2 as Arc;
                if (!IsParallel(arc1.Normal, arc2.Normal, tol))
                {
                    return false;
                }
                XYZ offset = arc2.Center - arc1.Center;
                // Arcs count as parallel only when they are coaxial: the centers coincide, or the
                // offset between them lies along the normal.
                return offset.IsAlmostEqualTo(XYZ.Zero, tol) || IsParallel(offset, arc1.Normal, tol);
            }
            return false;
        }

        /// <summary>
        /// 构件是否为一个长方体:6个平面,法向成3对反向,3个方向两两垂直
        /// </summary>
        public static bool IsRectSolid(Element element, Options options)
        {
            IList<Solid> solids = GetElemSolids(options, element);
            // Exactly one non-empty solid with exactly 6 faces is required, and every face must be
            // planar.
            if (solids.Count != 1 || solids[0].Faces.Size != 6)
            {
                return false;
            }
            List<XYZ> normals = new List<XYZ>();
            foreach (Face face in solids[0].Faces)
            {
                PlanarFace planarFace = face as PlanarFace;
                if (planarFace == null)
                {
                    return false;
                }
                normals.Add(planarFace.GetPlanceFaceNormal().Normalize());
            }
            List<XYZ> directions = new List<XYZ>();
            foreach (XYZ normal in normals)
            {
                // Every face needs exactly one face with the opposite normal. The distinct
                // directions are then collected, treating opposite normals as one.
                if (normals.Count(n => n.IsAlmostEqualTo(normal.Negate(), 1e-6)) != 1)
                {
                    return false;
                }
                if (!directions.Any(d => IsParallel(d, normal)))
                {
                    directions.Add(normal);
                }
            }
            return directions.Count == 3 && directions[0].IsPerpendicular(directions[1])
                && directions[0].IsPerpendicular(directions[2]) && directions[1].IsPerpendicular(directions[2]);
        }

        public static IList<Solid> GetElemSolids(Element elem)
        {
            return GetElemSolids(new Options(), elem);
        }

        /// <summary>
        /// 构件在模型中的非空实体
        /// </summary>
        public static IList<Solid> GetElemSolids(Options options, Element elem)
        {
            IList<Solid> solids = new List<Solid>();
            // The mesh and instance lists are thrown away. Empty solids are dropped, because
            // skipping empties is on by default.
            CollectSolidMeshGeometry(elem.get_Geometry(options), solids, new List<Mesh>(), new List<GeometryElement>());
            return solids;
        }

        /// <summary>
        /// 在实体的面中找与faces中某面重合(同法向、共面、面积相等)的平面,逐个返回其外轮廓;找不到时为空
        /// </summary>
        public static List<List<Curve>> GetOutLoop(List<Solid> solids, List<PlanarFace> faces)
        {
            List<List<Curve>> loops = new List<List<Curve>>();
            foreach (Solid solid in solids)
            {
                foreach (Face face in solid.Faces)
                {
                    PlanarFace planarFace = face as PlanarFace;
                    // Any is used, so a solid face that matches several target faces is added
                    // once. Matches from different solids each add a loop.
                    if (planarFace != null && faces.Any(f => IsSameFace(planarFace, f)))
                    {
                        loops.Add(GetOutLoop(planarFace));
                    }
                }
            }
            return loops;
        }

        /// <summary>
        /// 面的外轮廓:各边环首尾相接后按面法向计算面积,取面积绝对值最大的环
        /// </summary>
        public static List<Curve> GetOutLoop(PlanarFace face)
        {
            XYZ normal = face.GetPlanceFaceNormal();
            List<List<Curve>> loops = new List<List<Curve>>();
            List<LoopWithArea> loopAreas = new List<LoopWithArea>();
            foreach (List<Curve> loop in face.GetLoopsList())
            {
                List<Curve> curves = loop;
                // AsLoop may reorder or replace the list. The reordered list is both tessellated
                // and stored.
                AsLoop(ref curves);
                // 每段曲线的离散点,去掉与下一段起点重合的末点
                List<XYZ> points = new List<XYZ>();
                foreach (Curve curve in curves)
                {
                    IList<XYZ> curvePoints = curve.Tessellate();
                    // The last tessellated point of each curve is dropped, because it equals the
                    // next curve's start, so the polygon has no repeated vertices.
                    points.AddRange(curvePoints.Take(curvePoints.Count - 1));
                }
                LoopWithArea loopArea = new LoopWithArea();
                loopArea.SetLoop(normal, points);
                // The index into loops is stored with the area, so the right curve list can be
                // found after loopAreas is sorted. A face with no loops makes Last throw.
                loopArea.SetPos(loops.Count);
                loops.Add(curves);
                loopAreas.Add(loopArea);
            }
            loopAreas.Sort(new LoopWithAreaComparer());
            return loops[loopAreas.Last().GetPos()];
        }

        private static bool IsSameFace(PlanarFace face1, PlanarFace face2)
        {
            XYZ normal = face1.GetPlanceFaceNormal();
            // The faces must have the same normal, lie in the same plane (origin offset along the
            // normal below 1e-6) and have equal area. Their position within the plane is not
            // compared.
            return normal.IsAlmostEqualTo(face2.GetPlanceFaceNormal(), 1e-6)
                && Math.Abs((face2.Origin - face1.Origin).DotProduct(normal)) < 1e-6
                && Math.Abs(face1.Area - face2.Area) < 1e-6;
        }

        /// <summary>
        /// 收集几何中的实体和网格,族实例的几何递归收集并记入instances。
        /// bSymbolGeometry为false取实例在模型中的几何,为true取族内坐标的几何;bSkipEmpty为true时略去无体积或无面的实体
        /// </summary>
        public static void CollectSolidMeshGeometry(GeometryElement geomElem, IList<Solid> solids, IList<Mesh> meshes, IList<GeometryElement> instances, bool bSymbolGeometry = false, bool bSkipEmpty = true)
        {
            if (geomElem == null)
            {
                return;
            }
            foreach (GeometryObject geomObj in geomElem)
            {
                if (geomObj is Solid)
                {
                    Solid solid = geomObj as Solid;
                    // Meshes are never filtered, and only solids are checked for volume and faces.
                    // Geometry that is not a solid, mesh, instance or nested element, such as
                    // curves or points, is ignored.
                    if (!bSkipEmpty || (solid.Volume > 0 && solid.Faces.Size > 0))
                    {
                        solids.Add(solid);
                    }
                }
                else if (geomObj is Mesh)
                {
                    meshes.Add(geomObj as Mesh);
                }
                else if (geomObj is GeometryInstance)
                {
                    GeometryInstance instance = geomObj as GeometryInstance;
                    GeometryElement instGeom = bSymbolGeometry ? instance.GetSymbolGeometry() : instance.GetInstanceGeometry();
                    // Each instance's geometry is recorded before recursing, so outer instances
                    // come before the ones nested inside them.
                    instances.Add(instGeom);
                    CollectSolidMeshGeometry(instGeom, solids, meshes, instances, bSymbolGeometry, bSkipEmpty);
                }
                else if (geomObj is GeometryElement)
                {
                    CollectSolidMeshGeometry(geomObj as GeometryElement, solids, meshes, instances, bSymbolGeometry, bSkipEmpty);
                }
            }
        }

        /// <summary>
        /// 构件的非空实体和网格,bSymbolGeometry含义同CollectSolidMeshGeometry
        /// </summary>
        public static void GetSolidsAndMeshs(Element element, ref List<Solid> solids, ref List<Mesh> meshes, bool bSymbolGeometry)
        {
            // The results are appended to the caller's lists without clearing them.
            CollectSolidMeshGeometry(element.get_Geometry(new Options()), solids, meshes, new List<GeometryElement>(), bSymbolGeometry);
        }

        /// <summary>
        /// 构件当前(模型中)位置的实体和网格,结果放入新建的列表
        /// </summary>
        public static void GetCurrentSolidsAndMeshs(Element element, ref List<Solid> solids, ref List<Mesh> meshes)
        {
            // The caller's lists are replaced with new ones, so earlier contents are not mixed
            // into the result.
            solids = new List<Solid>();
            meshes = new List<Mesh>();
            GetSolidsAndMeshs(element, ref solids, ref meshes, false);
        }

        /// <summary>
        /// 构件的实体和网格(含空实体)及其到模型坐标的变换:族实例取族内几何,配以实例变换(嵌套时相乘),其余为单位变换
        /// </summary>
        public static void GetSolidsAndMeshs(Element element, ref List<KeyValuePair<Solid, Transform>> solids, ref List<KeyValuePair<Mesh, Transform>> meshes)
        {
            CollectSolidMeshWithTransform(element.get_Geometry(new Options()), Transform.Identity, solids, meshes);
        }

        private static void CollectSolidMeshWithTransform(GeometryElement geomElem, Transform transform, List<KeyValuePair<Solid, Transform>> solids, List<KeyValuePair<Mesh, Transform>> meshes)
        {
            if (geomElem == null)
            {
                return;
            }
            foreach (GeometryObject geomObj in geomElem)
            {
                if (geomObj is Solid)
                {
                    // Solids here are kept even when empty, unlike in CollectSolidMeshGeometry.
                    solids.Add(new KeyValuePair<Solid, Transform>(geomObj as Solid, transform));
                }
                else if (geomObj is Mesh)
                {
                    meshes.Add(new KeyValuePair<Mesh, Transform>(geomObj as Mesh, transform));
                }
                else if (geomObj is GeometryInstance)
                {
                    GeometryInstance instance = geomObj as GeometryInstance;
                    // The outer transform is multiplied by the instance transform. Symbol-space
                    // points pass through the inner transform first, then each enclosing one.
                    CollectSolidMeshWithTransform(instance.GetSymbolGeometry(), transform.Multiply(instance.Transform), solids, meshes);
                }
                else if (geomObj is GeometryElement)
                {
                    CollectSolidMeshWithTransform(geomObj as GeometryElement, transform, solids, meshes);
                }
            }
        }
    }
}
