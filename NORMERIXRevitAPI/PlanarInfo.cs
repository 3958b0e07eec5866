/*
 * PlanarKey identifies a plane by its normal and by the foot point of the perpendicular from the
 * origin, and two keys are equal when both match within 1e-6. PlanarInfo collects the triangle
 * indices lying on one plane and, for each vertex index, the set of triangles that touch it.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace NORMERIXRevitAPI
{
    /// <summary>
    /// 平面的键:法向与原点到平面的垂足
    /// </summary>
    public class PlanarKey
    {
        private XYZ m_Normal;
        private XYZ m_ToOrigin;

        public PlanarKey(XYZ normal, XYZ toOrigin)
        {
            m_Normal = normal;
            m_ToOrigin = toOrigin;
        }

        public override bool Equals(object obj)
        {
            PlanarKey other = obj as PlanarKey;
            if (other == null)
            {
                return false;
            }
            // Normals are compared as vectors, so the same plane seen with opposite normals gives
            // two different keys.
            return m_Normal.IsAlmostEqualTo(other.m_Normal, 1e-6) && m_ToOrigin.IsAlmostEqualTo(other.m_ToOrigin, 1e-6);
        }

        // 容差比较无法按坐标散列
        public override int GetHashCode()
        {
            // Every key returns the same hash, so in a dictionary all keys share one bucket and
            // matching is left entirely to Equals.
            return -1;
        }
    }

    /// <summary>
    /// 同一平面上的三角形,以及各顶点所在的三角形
    /// </summary>
    public class PlanarInfo
    {
        public List<int> TriangleList { get; } = new List<int>();
        public Dictionary<int, HashSet<int>> TrianglesAtVertexList { get; } = new Dictionary<int, HashSet<int>>();

        /// <summary>
        /// The vertex's set is created on first use; because it is a HashSet, adding the same
        /// triangle and vertex pair twice leaves one entry.
        /// </summary>
        public void AddTriangleIndexToVertexGrouping(int triangleIndex, int vertexIndex)
        {
            HashSet<int> triangles;
            if (!TrianglesAtVertexList.TryGetValue(vertexIndex, out triangles))
            {
                triangles = new HashSet<int>();
                TrianglesAtVertexList[vertexIndex] = triangles;
            }
            triangles.Add(triangleIndex);
        }
    }
}
