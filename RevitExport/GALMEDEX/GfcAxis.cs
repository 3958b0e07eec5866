/*
 * Holds two lists of Revit grids that together describe one axis system, plus an axis type that
 * decides how the lists are read and sorted. For a polar system the parallel list holds arc grids
 * and the intersection list holds radial lines. For any other type, the first line of each list is
 * compared through MathUtil.GetTwoLineAngle to decide which list GetJSAxis returns and which
 * GetKJAxis returns. SortAxisLines reorders both lists in place. It sorts arcs by radius and
 * radial lines by angle around a shared center, or straight grids by where they cross the first
 * grid of the other list. The getters hand out the live lists, so sorting or editing through them
 * changes this object.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    public class GfcAxis
    {
        public GfcAxis()
        {
            // A default axis starts with no type and two empty lists, so GetJSAxis, GetKJAxis and
            // the straight-line sorts index past the end until grids are pushed.
            m_axisType = AxisType.atNone;
            m_dAngle = 0;

            m_parallelGrids = new List<Autodesk.Revit.DB.Grid>();
            m_IntersectionGrids = new List<Autodesk.Revit.DB.Grid>();
        }
        
        /// <summary>
        /// The incoming lists are copied, so later changes to the caller's lists don't reach this
        /// axis; the angle starts at zero.
        /// </summary>
        public GfcAxis(List<Grid> oParallelGrids, List<Grid> oIntersectionGrids, AxisType eAxisType = AxisType.atNone)
        {
            m_axisType = eAxisType;
            m_dAngle = 0;
            m_parallelGrids = new List<Grid>(oParallelGrids);
            m_IntersectionGrids = new List<Grid>(oIntersectionGrids);
        }


        public void setAxisType(AxisType axisType)
        {
            m_axisType = axisType;
        }

        public AxisType getAxisType()
        {
            return m_axisType;
        }

        public double Angle
        {
            get { return m_dAngle; }
            set { m_dAngle = value; }
        }

        /// <summary>
        /// 获取决定距离的轴网数组
        /// </summary>
        /// <returns></returns>
        public List<Grid> GetJSAxis()
        {
            // Polar systems skip the geometry test and always take the parallel list.
            if (m_axisType == AxisType.atPolarAxis)
            {
                return m_parallelGrids;
            }

            // Only the first grid of each list is inspected, so both lists must be non-empty here
            // or indexing throws.
            Grid g1 = m_parallelGrids[0];
            Grid g2 = m_IntersectionGrids[0];

            Line l1 = g1.Curve as Line;
            Line l2 = g2.Curve as Line;

            if (l1 != null || l2 != null)
            {
                // The sign of the angle picks the list: a positive value selects the parallel
                // list, and zero or negative selects the intersection list.
                double angle = MathUtil.GetTwoLineAngle(l1, l2);

                if (angle > 0)
                    return m_parallelGrids;
                else
                    return m_IntersectionGrids;
            }

            // Null is returned when neither first curve is a line, and the straight-line sorts
            // index this result directly.
            return null;
        }

        /// <summary>
        /// 轴网类型AxisType类型为atPolarAxis时，表示的是极坐标轴网，构成平行的轴线
        /// </summary>
        /// <returns></returns>
        public List<Grid> GetParalleGrids()
        {
            return m_parallelGrids;
        }

        /// <summary>
        /// 轴网类型AxisType类型为atPolarAxis时，表示的是极坐标轴网，构成相交的轴线
        /// </summary>
        /// <returns></returns>
        public List<Grid> GetIntersectionGrids()
        {
            return m_IntersectionGrids;
        }

        /// <summary>
        /// 获取决定角度的轴网数组
        /// </summary>
        /// <returns></returns>
        public List<Grid> GetKJAxis()
        {
            if (m_axisType == AxisType.atPolarAxis)
            {
                return m_IntersectionGrids;
            }

            // This mirrors GetJSAxis on the same first grids with the choice reversed, so in a
            // given state the two methods hand back different lists.
            Grid g1 = m_parallelGrids[0];
            Grid g2 = m_IntersectionGrids[0];

            Line l1 = g1.Curve as Line;
            Line l2 = g2.Curve as Line;

            if (l1 != null || l2 != null)
            {
                double angle = MathUtil.GetTwoLineAngle(l1, l2);

                if (angle > 0)
                    return m_IntersectionGrids;
                else
                    return m_parallelGrids;
            }

            return null;
        }

        /// <summary>
        /// 返回gatParalle数组的size
        /// </summary>
        /// <param name="gridArrayType"></param>
        /// <returns></returns>
        public int Size(GridArrayType gridArrayType)  //Count function can use!!
        {
            // Any other array type leaves the size at zero.
            int nSize = 0;

            if (gridArrayType == GridArrayType.gatParalle)
                nSize = m_parallelGrids.Count();

            if (gridArrayType == GridArrayType.gatIntersection)
                nSize = m_IntersectionGrids.Count();

            return nSize;
        }

        /// <summary>
        /// Returns false when the type matches neither list or the grid isn't in it; otherwise the
        /// first match found by the list's equality is removed.
        /// </summary>
        public bool RemoveGrid(Grid oGrid, GridArrayType gridArrayType)
        {
            if (gridArrayType == GridArrayType.gatParalle)
            {
                return m_parallelGrids.Remove(oGrid);
            }
            else if (gridArrayType == GridArrayType.gatIntersection)
            {
                return m_IntersectionGrids.Remove(oGrid);
            }
            return false;
        }

        /// <summary>
        /// Out-of-range indexes and unknown array types yield null instead of throwing.
        /// </summary>
        public Grid GetAt(int nIndex, GridArrayType gridArrayType)
        {
            if (gridArrayType == GridArrayType.gatParalle)
            {
                if (nIndex >= 0 && nIndex < m_parallelGrids.Count())
                    return m_parallelGrids[nIndex];
            }

            if (gridArrayType == GridArrayType.gatIntersection)
            {
                if (nIndex >= 0 && nIndex < m_IntersectionGrids.Count())
                    return m_IntersectionGrids[nIndex];
            }

            return null;
        }

        /// <summary>
        /// Unknown array types clear nothing.
        /// </summary>
        public void Clear(GridArrayType gridArrayType)
        {
            if (gridArrayType == GridArrayType.gatParalle)
                m_parallelGrids.Clear();

            if (gridArrayType == GridArrayType.gatIntersection)
                m_IntersectionGrids.Clear();
        }

        public void ClearAll()
        {
            m_parallelGrids.Clear();
            m_IntersectionGrids.Clear();
        }

        /// <summary>
        /// 删除指定位置的轴网
        /// </summary>
        /// <param name="nIndex"></param>
        /// <param name="gridArrayType"></param>
        public void ClearAt(int nIndex, GridArrayType gridArrayType)
        {
            if (gridArrayType == GridArrayType.gatParalle)
            {
                // An out-of-range index is ignored silently.
                if (nIndex >= 0 && nIndex < m_parallelGrids.Count())
                    m_parallelGrids.RemoveAt(nIndex);
            }

            if (gridArrayType == GridArrayType.gatIntersection)
            {
                if (nIndex >= 0 && nIndex < m_IntersectionGrids.Count())
                    m_IntersectionGrids.RemoveAt(nIndex);
            }
        }
        
        public void Insert(Grid grid, int nIndex, GridArrayType gridArrayType)
        {
            if (gridArrayType == GridArrayType.gatParalle)
            {
                // An index equal to the parallel count appends; any other index goes to
                // List.Insert, which throws when it is negative or past the end.
                if (nIndex == (int)m_parallelGrids.Count())
                    m_parallelGrids.Add(grid);
                else
                    m_parallelGrids.Insert(nIndex, grid);
            }

            if (gridArrayType == GridArrayType.gatIntersection)
            {
                if (nIndex == (int)m_parallelGrids.Count())
                    m_IntersectionGrids.Add(grid);
                else
                    m_IntersectionGrids.Insert(nIndex, grid);
            }
        }

        /// <summary>
        /// Skips a grid whose element Id is already present, so pushing the same grid twice keeps
        /// one copy; Insert has no such check.
        /// </summary>
        public void Push_Back(Grid grid, GridArrayType gridArrayType)
        {
            if (gridArrayType == GridArrayType.gatParalle)
            {
                if (!m_parallelGrids.Exists(x => x.Id == grid.Id))
                {
                    m_parallelGrids.Add(grid);
                }
            }

            if (gridArrayType == GridArrayType.gatIntersection)
            {
                if (!m_IntersectionGrids.Exists(x => x.Id == grid.Id))
                {
                    m_IntersectionGrids.Add(grid);
                }
            }
        }

        /// <summary>
        /// 对两轴线进行排序
        /// </summary>
        public void SortAxisLines()
        {
            // Every parallel grid must be an Arc and every intersection grid a Line here, since
            // the casts below are used without a null check.
            if (m_axisType == AxisType.atPolarAxis)  //极坐标排序
            {
                double PI = 3.1415926;

                XYZ oCenter = null;

                // Bubble sort by ascending radius: each pass moves the largest remaining arc to
                // the end, and only a strictly larger radius swaps, so equal radii keep their
                // order. Radii 6, 3, 9 become 3, 6, 9 on the first pass.
                for (int i = m_parallelGrids.Count; i > 0; i--) //for循环体内排序，是更优化的排序方法
                {
                    for (int j = 0; j < i - 1; j++)
                    {
                        Grid temp1 = m_parallelGrids[j];
                        Grid temp2 = m_parallelGrids[j + 1];

                        Curve crv1 = temp1.Curve;
                        Curve crv2 = temp2.Curve;

                        Arc arc1 = crv1 as Arc;
                        Arc arc2 = crv2 as Arc;

                        if (arc1.Radius > arc2.Radius)
                        {
                            m_parallelGrids[j] = temp2;
                            m_parallelGrids[j + 1] = temp1;
                        }

                        // The center is taken from the first arc compared and is reused as the
                        // origin for every radial line below. With a single ring it is taken
                        // from that ring after this loop.
                        if (oCenter == null)
                        {
                            oCenter = arc1.Center;
                        }
                    }
                }

                if (oCenter == null && m_parallelGrids.Count > 0)
                {
                    oCenter = (m_parallelGrids[0].Curve as Arc).Center;
                }

                // Radial lines are bubble-sorted by ascending angle of their outer end around
                // oCenter.
                for (int i = m_IntersectionGrids.Count; i > 0; i--) //for循环体内排序，是更优化的排序方法
                {
                    for (int j = 0; j < i - 1; j++)
                    {
                        Grid temp1 = m_IntersectionGrids[j];
                        Grid temp2 = m_IntersectionGrids[j + 1];

                        Curve crv1 = temp1.Curve;
                        Curve crv2 = temp2.Curve;

                        Line l1 = crv1 as Line;
                        Line l2 = crv2 as Line;

                        // The end at index 0 is swapped for the end at index 1 when it lies on the
                        // center within 0.001, so the angle is measured to the point away from the
                        // center.
                        XYZ pt = GeometryUtil.GetEndPoint(l1, 0);
                        if (pt.IsAlmostEqualTo(oCenter, 0.001))
                            pt = GeometryUtil.GetEndPoint(l1, 1);


                        XYZ pt2 = GeometryUtil.GetEndPoint(l2, 0);
                        if (pt2.IsAlmostEqualTo(oCenter, 0.001))
                            pt2 = GeometryUtil.GetEndPoint(l2, 1);

                        // Atan2 returns values in (-PI, PI]. The adjustments below raise points
                        // left of the center or well below it, by more than 1 unit in Y, so they
                        // order after points above it. For example, a point straight below the
                        // center gets 1.5*PI, about 4.712.
                        double angle = Math.Atan2(pt.Y - oCenter.Y, pt.X - oCenter.X);
                        // When X matches the center, a point directly below is pinned to 1.5*PI
                        // explicitly.
                        if (MathUtil.IsAlmostEqual(pt.X, oCenter.X, 1e-06))
                        {

                            if (Math.Abs(oCenter.Y - pt.Y) > 1 && pt.Y < oCenter.Y)
                            {
                                angle = 1.5 * PI;
                            }
                        }
                        else
                        {
                            if (angle < 0 && (pt.X < oCenter.X || (Math.Abs(oCenter.Y - pt.Y) > 1 && pt.Y < oCenter.Y)))
                            {
                                angle = angle + PI * 2;
                            }
                        }

                        double angle2 = Math.Atan2(pt2.Y - oCenter.Y, pt2.X - oCenter.X);
                        if (MathUtil.IsAlmostEqual(pt2.X, oCenter.X, 1e-06))
                        {
                            if (Math.Abs(oCenter.Y - pt2.Y) > 1 && pt2.Y < oCenter.Y)
                            {
                                angle2 = 1.5 * PI;
                            }
                        }
                        else
                        {
                            if (angle2 < 0 && (pt2.X < oCenter.X || (Math.Abs(oCenter.Y - pt2.Y) > 1 && pt2.Y < oCenter.Y)))
                            {
                                angle2 = angle2 + PI * 2;
                            }
                        }


                        // Only a strictly larger angle swaps, so lines at equal angles keep their
                        // order.
                        if (angle > angle2)
                        {
                            m_IntersectionGrids[j] = temp2;
                            m_IntersectionGrids[j + 1] = temp1;
                        }

                    }
                }
            }
            else//普通轴网直线排序
            {
                // JS grids are sorted before KJ grids because sortLineTypeKJGrids measures against
                // the first JS grid, which is by then the one with the lowest crossing Y. Any
                // exception from either sort is swallowed, which can leave the lists partly
                // sorted.
                try
                {
                    sortLineTypeJSGrids();
                    sortLineTypeKJGrids();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// 决定距离轴网数组排序
        /// </summary>
        private void sortLineTypeJSGrids()
        {
            // The first KJ grid, rebuilt as an unbound line, is the reference that every JS grid
            // is crossed against.
            List<Grid> oAxis = GetKJAxis();
            Grid g1 = oAxis[0];

            Line base_Line = Line.CreateBound(g1.Curve.GetEndPoint(0), g1.Curve.GetEndPoint(1));

            base_Line.MakeUnbound();          

            List<Grid> jsWorkArray = GetJSAxis();

            for (int i = jsWorkArray.Count; i > 0; i--) //for循环体内排序，是更优化的排序方法
            {
                for (int j = 0; j < i - 1; j++)
                {
                    Grid temp1 = jsWorkArray[j];
                    Grid temp2 = jsWorkArray[j + 1];

                    // Each grid is rebuilt from its endpoints as a new line and then unbound, so
                    // grids that stop short of the reference still produce a crossing point.
                    Line l1 = Line.CreateBound(temp1.Curve.GetEndPoint(0), temp1.Curve.GetEndPoint(1));
                    Line l2 = Line.CreateBound(temp2.Curve.GetEndPoint(0), temp2.Curve.GetEndPoint(1));

                    l1.MakeUnbound();
                    l2.MakeUnbound();

                    IntersectionResultArray results = new IntersectionResultArray();
                    base_Line.Intersect(l1, out results);

                    XYZ p1 = results.get_Item(0).XYZPoint;

                    base_Line.Intersect(l2, out results);

                    XYZ p2 = results.get_Item(0).XYZPoint;
                    // Grids are ordered by ascending Y of their crossing point. For crossings at Y
                    // = 5 and Y = 2 the pair swaps, so the Y = 2 grid comes first. Since only Y is
                    // compared, crossings at equal Y keep their order.
                    if (p2.Y < p1.Y)
                    {
                        jsWorkArray[j] = temp2;
                        jsWorkArray[j + 1] = temp1;
                    }
                }
            }
        }

        private void sortLineTypeKJGrids()
        {
            // The reference here is the first JS grid, which the preceding JS sort has already put
            // in place.
            List<Grid> oAxis = GetJSAxis();
            Grid g1 = oAxis[0];

            Line base_Line = Line.CreateBound(g1.Curve.GetEndPoint(0), g1.Curve.GetEndPoint(1));

            base_Line.MakeUnbound();

            List<Grid> kjWorkArray = GetKJAxis();

            for (int i = kjWorkArray.Count; i > 0; i--) //for循环体内排序，是更优化的排序方法
            {
                for (int j = 0; j < i - 1; j++)
                {
                    Grid temp1 = kjWorkArray[j];
                    Grid temp2 = kjWorkArray[j + 1];

                    IntersectionResultArray results = new IntersectionResultArray();

                    Line l1 = Line.CreateBound(temp1.Curve.GetEndPoint(0), temp1.Curve.GetEndPoint(1));
                    Line l2 = Line.CreateBound(temp2.Curve.GetEndPoint(0), temp2.Curve.GetEndPoint(1));
                    l1.MakeUnbound();
                    l2.MakeUnbound();
                    base_Line.Intersect(l1, out results);

                    XYZ p1 = results.get_Item(0).XYZPoint;

                    base_Line.Intersect(l2, out results);

                    XYZ p2 = results.get_Item(0).XYZPoint;
                    // KJ grids are ordered by ascending X of their crossing with that reference.
                    // Crossings at X = 4 and X = 1 swap, so X = 1 comes first, and equal X keeps
                    // the order.
                    if (p2.X < p1.X)
                    {
                        kjWorkArray[j] = temp2;
                        kjWorkArray[j + 1] = temp1;
                    }
                }
            }
        }

        /// <summary>
        /// 轴网数组
        /// </summary>
        private double m_dAngle;
        /// <summary>
        /// Chooses between the arc-and-radial sort and the straight-line sort, and makes GetJSAxis
        /// and GetKJAxis skip their geometry test when polar.
        /// </summary>
        private AxisType m_axisType;
        private List<Grid> m_parallelGrids;  //集合中Grid名称表示为，如X1、X2、X3，平行轴线集合？
        private List<Grid> m_IntersectionGrids;  //肯定相交轴线集合？

        private const double PI = 3.1415926;
    }
}
