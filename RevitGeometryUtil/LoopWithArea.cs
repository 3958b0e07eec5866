/*
 * Pairs a loop of points with its area, computed once by GeometryUtil.CalPolygonArea against a
 * face normal, plus a position index. The comparer orders such loops by absolute area, so
 * List.Sort puts the smallest loop first.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace RevitGeometryUtil
{
    public class LoopWithArea
    {
        private List<XYZ> m_loops;
        private double m_dArea;
        private int m_nPos;

        public LoopWithArea()
        {
            // −1 marks a loop whose position has not been set.
            m_nPos = -1;
        }

        public double GetArea()
        {
            return m_dArea;
        }

        public void SetPos(int nPos)
        {
            m_nPos = nPos;
        }

        public int GetPos()
        {
            return m_nPos;
        }

        public void SetLoop(XYZ faceNormal, List<XYZ> loop)
        {
            // The list is kept by reference and the area is not recomputed, so later edits to the
            // list leave GetArea stale.
            m_loops = loop;
            m_dArea = GeometryUtil.CalPolygonArea(faceNormal, loop);
        }

        public List<XYZ> GetLoop()
        {
            return m_loops;
        }
    }

    public class LoopWithAreaComparer : IComparer<LoopWithArea>
    {
        public int Compare(LoopWithArea x, LoopWithArea y)
        {
            int result = 0;
            // Orders loops by absolute area, smallest first. Loops with equal absolute area
            // compare as equal.
            result = Math.Abs(x.GetArea()).CompareTo(Math.Abs(y.GetArea()));

            return result;
        }
    }
}
