/*
 * Classifies a Revit element's geometry for export: GetElevs finds the lowest and highest Z of an
 * element, and IsAbnormality decides whether the element is a single solid with two matching
 * horizontal faces. When it is, GetSectionByFace turns one of those faces into a section: a
 * RectSection for an axis-aligned rectangle, a CircleSection for a single arc, otherwise a generic
 * PolySection. Every section gets the face's edges and a 2D boundary built by ConvertXYZ2UV.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using NORMERIXRevitAPI;
using Revit2GFCModel;
using RevitGeometryUtil;

namespace Revit2GFCOperation
{
    // 构件模型相关
    public class PointElementOperation
    {
        // 获取低点和高点
        public static void GetElevs(Element element, ref double dBottom, ref double dTop) {
            // The min and max sentinels are overwritten on both return paths.
            dBottom = double.MaxValue;
            dTop = double.MinValue;

            List<Solid> listSolid = null;
            List<Mesh> listMesh = null;

            // 使用线定位的元素
            if (element.Location is LocationCurve) {
                // Line-located elements take their range from the curve's two endpoint Z values
                // only, so any height of the element's body above or below the curve is not
                // counted.
                Curve curve = (element.Location as LocationCurve).Curve;
                XYZ start = curve.GetEndPoint(0);
                XYZ end = curve.GetEndPoint(1);

                dBottom = Math.Min(start.Z, end.Z);
                dTop = Math.Max(start.Z, end.Z);
                return ;
            }

            // Other elements gather Z from points along every solid edge and from every mesh
            // vertex.
            GeometryUtil.GetCurrentSolidsAndMeshs(element, ref listSolid, ref listMesh);

            var bufferZ = new List<double>();
            foreach (var solid in listSolid) {
                foreach (Edge edge in solid.Edges) {
                    Curve curve = edge.AsCurve();
                    var xyzList = curve.Tessellate();
                    foreach (var xyz in xyzList) {
                        bufferZ.Add(xyz.Z);
                    }
                }
            }

            foreach (var mesh in listMesh) {
                foreach (XYZ vertex in mesh.Vertices) {
                    bufferZ.Add(vertex.Z);
                }
            }

            // After sorting, the first and last values are the bottom and top. If no points were
            // collected, First throws.
            bufferZ.Sort();
            dBottom = bufferZ.First();
            dTop = bufferZ.Last();
        }

        /// <summary>
        /// 是否为异常构件（非单一实体，或上下水平面不一致）
        /// </summary>
        /// <param name="element"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        public static bool IsAbnormality(Element element, ref PolySection section) {
            // Solids and meshes come paired with a Transform; only the solid is read below.
            List<KeyValuePair<Solid, Transform>> listSolid = new List<KeyValuePair<Solid, Transform>>();
            List<KeyValuePair<Mesh, Transform>> listMesh = new List<KeyValuePair<Mesh, Transform>>();

            GeometryUtil.GetSolidsAndMeshs(element, ref listSolid, ref listMesh);



            // Any solid count other than one, including zero, marks the element abnormal, and
            // section is left as passed in.
            if (listSolid.Count != 1) {
                return true;
            }

            var pair = listSolid[0];
            var solid = pair.Key;
            List<PlanarFace> lstFace = new List<PlanarFace>();

            foreach (Face face in solid.Faces) {
                if (face is PlanarFace) {
                    var planeFace = face as PlanarFace;

                    XYZ normal = MultiVersionFunctions.GetPlanceFaceNormal(planeFace);
                    // A zero cross product with BasisZ means the normal is vertical, so the face
                    // is horizontal. Both up- and down-facing faces qualify, for example a prism's
                    // top and bottom.
                    if (normal.CrossProduct(XYZ.BasisZ).IsAlmostEqualTo(XYZ.Zero)) {
                        lstFace.Add(planeFace);
                    }

                }
            }

            if (lstFace.Count != 2) {
                return true;
            }

            // The two horizontal faces must match in area within 1e-4, for example 0.25 and
            // 0.2500001.
            if (Math.Abs(lstFace[0].Area - lstFace[1].Area) > Math.Pow(10, -4)) {
                return true;
            }

            var face1 = lstFace[0];

            // Only the first face is converted; on this path the method returns false.
            section = GetSectionByFace(face1);

            return false;
        }

        /// <summary>
        /// 根据面获取截面
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static PolySection GetSectionByFace(Face face) {
            PolySection targetSection = null;
            CurveArray curves = new CurveArray();
            // Edges from all loops, holes included, are merged into one CurveArray, so the
            // rectangle and circle tests only succeed for single-loop faces.
            foreach (EdgeArray item in face.EdgeLoops) {
                foreach (Edge curve in item) {
                    curves.Append(curve.AsCurve());
                }
            }

            double width = 0, heigt = 0;
            if (IsStrictRect(curves, ref width, ref heigt)) {
                targetSection = new RectSection() {
                    Width = width,
                    Height = heigt
                };
            } else if (curves.Size == 1 && curves[0] is Autodesk.Revit.DB.Arc) {
                // A one-curve arc boundary becomes a circle with that arc's radius.
                var arc = curves[0] as Autodesk.Revit.DB.Arc;
                targetSection = new CircleSection() {
                    Radius = arc.Radius,
                };
            } else {
                targetSection = new PolySection();
            }

            // Every section type, including the rectangle and circle, also keeps the raw edges and
            // the UV boundary.
            targetSection.Edges = curves; // 截面边线
            targetSection.BoundaryUV = ConvertXYZ2UV(curves); // 截面边界

            return targetSection;
        }

        // 转换坐标
        private static List<List<UV>> ConvertXYZ2UV(CurveArray curves) {
            var boundaryUV = new List<List<UV>>();

            // Each curve yields its own tessellated point list, projected by dropping Z, so there
            // is one list per curve rather than per loop.
            foreach (Curve item in curves) {
                List<UV> listUV = new List<UV>();
                var listPoint = item.Tessellate();
                foreach (XYZ point in listPoint) {
                    listUV.Add(new UV(point.X, point.Y));
                }

                boundaryUV.Add(listUV);
            }

            return boundaryUV;
        }
        
        /// <summary>
        /// 是否是边与坐标轴平行的长方形
        /// </summary>
        /// <param name="curves"></param>
        /// <param name="width"></param>
        /// <param name="Heigt"></param>
        /// <returns></returns>
        private static bool IsStrictRect(CurveArray curves, ref double width, ref double Heigt) {
            // Exactly four curves are required before checking direction.
            if (curves.Size != 4) {
                return false;
            }

            var listX = new List<Line>();
            var listY = new List<Line>();
            foreach (Curve curve in curves) {
                if (!(curve is Line)) {
                    return false;
                }

                var line = curve as Line;
                var direction = line.Direction;

                // Each line must be parallel to the X axis or the Y axis; any other curve type or
                // a slanted line returns false.
                if (direction.CrossProduct(XYZ.BasisX).IsAlmostEqualTo(XYZ.Zero)) {
                    listX.Add(line);
                } else if (direction.CrossProduct(XYZ.BasisY).IsAlmostEqualTo(XYZ.Zero)) {
                    listY.Add(line);
                } else {
                    return false;
                }
            }

            // The rectangle needs two X-parallel and two Y-parallel lines.
            if (listX.Count != 2 || listY.Count != 2) {
                return false;
            }

            // Width comes from the first X-parallel line and height from the first Y-parallel one,
            // so sides of 2 along X and 1 along Y give width 2 and height 1.
            width = listX[0].Length;
            Heigt = listY[0].Length;

            return true;
        }
    }
}
