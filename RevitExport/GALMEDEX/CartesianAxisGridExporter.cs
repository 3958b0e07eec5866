/*
 * Turns a Revit grid set, passed in as a GfcAxis, into GFC2 Cartesian axis-grid entities. LoadData
 * must run first. It resets state, measures the angle between the first grid of each family, and
 * takes their crossing as the insert point. It then fills one list per family with axis names,
 * rounded spacings and bubble positions. Export reads only those fields and writes two grid
 * entities carrying the same axis items, the second also carrying a point shape with the rotation.
 * Finally it ties the second grid to the first floor and to the first grid through two relation
 * entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RevitGeometryUtil;
using GfcClasses;
using NORMERIXRevitAPI;
using Autodesk.Revit.DB;
using GSYSClasses;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 直角坐标轴网输出工具类
    /// </summary>
    public class CartesianAxisGridExporter : GfcEntityExporter
    {
        /// <summary>
        /// One axis of a family as LoadData computes it: the grid name, the spacing to the next
        /// axis in scaled units (Int32.MinValue marks the last axis), and which end shows the
        /// bubble, which stays NONE_POS unless a bubble flag is set.
        /// </summary>
        public class AxisDataItem
        {
            public string strAxisNo;
            public int nDistance;
            public NGfc2AxisNoPosEnum eAxisNoPos = NGfc2AxisNoPosEnum.NONE_POS;
        }

        /// <summary>
        /// A truncated pi is used both for folding the angle and for the radian-to-degree
        /// conversion, so results differ slightly from Math.PI; an input of Math.PI/2 becomes about
        /// 90.0000015 degrees, still inside Export's 0.0001 tolerance.
        /// </summary>
        const double PI = 3.1415926;
        private double m_dOffsetAngle;   //基准轴线和x轴夹角弧度值
        /// <summary>
        /// After LoadData this holds degrees, not radians: the raw angle is folded into 0..PI and
        /// then multiplied by 180/PI, and Export compares it against 90.
        /// </summary>
        private double m_AxisAngle;   //x u y 轴线夹角弧度值
        /// <summary>
        /// Filled by LoadData from the KJ grids in the order SortAxisLines leaves them; Export
        /// writes these through addXKJ.
        /// </summary>
        private List<AxisDataItem> m_vecXKJ;
        /// <summary>
        /// Filled from the JS grids in sorted order; Export writes these through addZJS.
        /// </summary>
        private List<AxisDataItem> m_vecZJS;
        /// <summary>
        /// Crossing of the first JS line and the first KJ line, scaled by GeometryUtil.RATIO; it
        /// stays at the origin when the two lines do not intersect.
        /// </summary>
        private Pt2D m_InsertPt2D = null;
        #region  接口

        public CartesianAxisGridExporter()
        {
            m_AxisAngle = 0.0;
            m_InsertPt2D = new Pt2D();
            m_InsertPt2D.X = 0.0;
            m_InsertPt2D.Y = 0.0;
            m_dOffsetAngle = 0.0;
        }

        /// <summary>
        /// Requires a prior LoadData, because the lists are only created in Initvariables. Each
        /// axis item is written as its own entity before the grid that refers to it, so every item
        /// is written twice, once per grid.
        /// </summary>
        public void Export()
        {
            //轴线命名 正交斜交
            string szName = "Diagonal Axis Grid";
            // Example: an angle of 90.0 or -90.0 gives the orthogonal name, while 89.9 keeps the
            // diagonal name.
            if (Math.Abs(Math.Abs(m_AxisAngle) - 90.0) < 0.0001) szName = "Orthogonal Axis Grid";
            //输出该节点关联轴网实体 NGfc2CartesianAxisGrid

            NGfc2CartesianAxisGrid cag1 = new NGfc2CartesianAxisGrid();
            cag1.setName(RevitWriter.WriteString(szName));
            cag1.setAxisAngle(m_AxisAngle);
            cag1.setInsertPt(RevitWriter.WritePoint2d(m_InsertPt2D));

            //输出该节点 以楼层为坐标系
            cag1.setOwnerID(Int32.MinValue);

            //遍历Z和X 输出轴线数绝实体信息			


            //输出Z节点
            for (int i = 0; i < m_vecZJS.Count(); i++)
            {
                NGfc2AxisDataItem gfcAxisDataItem = new NGfc2AxisDataItem();
                gfcAxisDataItem.setAxisNo(RevitWriter.WriteString(m_vecZJS[i].strAxisNo));
                // Int32.MinValue marks the last axis, which has no next axis to measure to, so no
                // distance is set on it.
                if (m_vecZJS[i].nDistance != Int32.MinValue)
                    gfcAxisDataItem.setDistance(m_vecZJS[i].nDistance);
                gfcAxisDataItem.setAxisNoPos(m_vecZJS[i].eAxisNoPos);
                gfcAxisDataItem.setLevel(1);

                cag1.addZJS(RevitWriter.WriteEntity(gfcAxisDataItem));
            }


            for (int i = 0; i < m_vecXKJ.Count(); i++)
            {
                NGfc2AxisDataItem gfcAxisDataItem = new NGfc2AxisDataItem();
                gfcAxisDataItem.setAxisNo(RevitWriter.WriteString(m_vecXKJ[i].strAxisNo));
                if (m_vecXKJ[i].nDistance != Int32.MinValue)
                    gfcAxisDataItem.setDistance(m_vecXKJ[i].nDistance);
                gfcAxisDataItem.setAxisNoPos(m_vecXKJ[i].eAxisNoPos);
                gfcAxisDataItem.setLevel(1);

                cag1.addXKJ(RevitWriter.WriteEntity(gfcAxisDataItem));
            }
            // The ID of cag1 is kept for the defines-by-element relation written at the end.
            int nEntityId1 = RevitWriter.WriteEntity(cag1);

            // The second grid repeats cag1's header and items but also carries a point shape with
            // the rotation offset, and it is the grid placed on the floor.
            NGfc2CartesianAxisGrid cag2 = new NGfc2CartesianAxisGrid();
            cag2.setName(RevitWriter.WriteString(szName));
            cag2.setAxisAngle(m_AxisAngle);
            cag2.setInsertPt(RevitWriter.WritePoint2d(m_InsertPt2D));
            cag2.setOwnerID(Int32.MinValue);

            NGfc2PointShape2d ps2d = new NGfc2PointShape2d();
            ps2d.setLocalCoordinate(RevitWriter.GetCoordinate3d());
            // The offset comes from LoadData and is already snapped to 0 when it lies near 0 or
            // ±PI.
            ps2d.setAngle(m_dOffsetAngle);
            ps2d.setElev(0.0);
            ps2d.setMirrorFlag(false);
            ps2d.setInsertPt(RevitWriter.WritePoint2d(m_InsertPt2D));

            // The shape is written first so that its ID can be stored on cag2.
            cag2.setShape(RevitWriter.WriteEntity(ps2d));

            
            for (int i = 0; i < m_vecZJS.Count(); i++)
            {
                NGfc2AxisDataItem gfcAxisDataItem = new NGfc2AxisDataItem();
                gfcAxisDataItem.setAxisNo(RevitWriter.WriteString(m_vecZJS[i].strAxisNo));
                if (m_vecZJS[i].nDistance != Int32.MinValue)
                    gfcAxisDataItem.setDistance(m_vecZJS[i].nDistance);
                gfcAxisDataItem.setLevel(1);
                gfcAxisDataItem.setAxisNoPos(m_vecZJS[i].eAxisNoPos);

                cag2.addZJS(RevitWriter.WriteEntity(gfcAxisDataItem));
            }

            for (int i = 0; i < m_vecXKJ.Count(); i++)
            {
                NGfc2AxisDataItem gfcAxisDataItem = new NGfc2AxisDataItem();
                gfcAxisDataItem.setAxisNo(RevitWriter.WriteString(m_vecXKJ[i].strAxisNo));
                if (m_vecXKJ[i].nDistance != Int32.MinValue)
                    gfcAxisDataItem.setDistance(m_vecXKJ[i].nDistance);
                gfcAxisDataItem.setLevel(1);
                gfcAxisDataItem.setAxisNoPos(m_vecXKJ[i].eAxisNoPos);

                cag2.addXKJ(RevitWriter.WriteEntity(gfcAxisDataItem));
            }

            int nEntityId2 = RevitWriter.WriteEntity(cag2);



            //写楼层关系
            int nFloorID = NGFCFloorManager.GetFirstFloorID();
            // Only cag2 is aggregated under the first floor. cag1 is linked through the following
            // relation, with cag1 as the relating element and cag2 as the related object.
            NGfc2RelAggregates aggregate = new NGfc2RelAggregates();
            aggregate.setRelatingObject(nFloorID);
            aggregate.addRelatedObjects(nEntityId2);
            RevitWriter.WriteEntity(aggregate);

            NGfc2RelDefinesByElement CapDefinesElementRelationship = new NGfc2RelDefinesByElement();
            CapDefinesElementRelationship.setRelatingElement(nEntityId1);
            CapDefinesElementRelationship.addRelatedObjects(nEntityId2);
            RevitWriter.WriteEntity(CapDefinesElementRelationship);
        }

        /// <summary>
        /// Resets every field to its empty state. The lists get fresh instances, so a list held
        /// from an earlier load is left untouched.
        /// </summary>
        public void Initvariables()
        {
            m_dOffsetAngle = 0.0;
            m_AxisAngle = 0.0;
            m_InsertPt2D.X = 0.0;
            m_InsertPt2D.Y = 0.0;
            m_vecXKJ = new List<AxisDataItem>();
            m_vecZJS = new List<AxisDataItem>();
            m_vecXKJ.Clear();
            m_vecZJS.Clear();
        }
        /// <summary>
        /// Always returns true. A problem surfaces as an exception instead, for example when either
        /// grid family is empty (jsAxis[0]) or a first grid is not straight, which makes the Line
        /// cast null.
        /// </summary>
        public bool LoadData(GfcAxis axis)
        {
            Initvariables();
            // The spacing loops measure between list neighbours and index 0 serves as the
            // reference line, so both depend on the order SortAxisLines leaves.
            axis.SortAxisLines();
            List<Grid> jsAxis = axis.GetJSAxis();
            List<Grid> kjAxis = axis.GetKJAxis();
            //计算轴线角度
            Grid grid1 = jsAxis[0];
            Grid grid2 = kjAxis[0];
            Line line1 = grid1.Curve as Line;
            Line line2 = grid2.Curve as Line;
            m_AxisAngle = line1.GetTwoLineAngle(line2);
            // Folds the angle into 0..PI; for example, -0.5 becomes 2.6415926 before the degree
            // conversion.
            if (m_AxisAngle < 0.0) m_AxisAngle += PI;
            if (m_AxisAngle > PI) m_AxisAngle -= PI;
            m_AxisAngle = m_AxisAngle * 180.0 / PI;

            //计算偏转角度
            m_dOffsetAngle = line1.GetLineRotationAngle();
            // A rotation within 0.00002 of 0 or ±PI is treated as unrotated, so grids drawn in
            // either direction along X give 0.
            if (Math.Abs(Math.Abs(m_dOffsetAngle) - PI) < 0.00002 ||
                Math.Abs(m_dOffsetAngle) < 0.00002)
            {
                m_dOffsetAngle = 0;
            }
            //相交点信息
            IntersectionResultArray results = new IntersectionResultArray();
            line1.Intersect(line2, out results);
            if (results != null && !results.IsEmpty)
            {
                IntersectionResult interResult = results[0];
                // Revit coordinates are scaled by GeometryUtil.RATIO into export units, the same
                // scaling used for the spacings below.
                m_InsertPt2D.X = interResult.XYZPoint.X * GeometryUtil.RATIO;
                m_InsertPt2D.Y = interResult.XYZPoint.Y * GeometryUtil.RATIO;
            }

            for (int i = 0; i < jsAxis.Count; i++)
            {
                AxisDataItem axisItem = new AxisDataItem();
                Grid grid = jsAxis[i] as Grid;
                axisItem.strAxisNo = grid.Name;
                Line currentLine = grid.Curve as Line;

                // The last axis has no neighbour, so it gets the Int32.MinValue marker that Export
                // skips.
                if (i == jsAxis.Count - 1)
                {
                    axisItem.nDistance = Int32.MinValue;
                }
                else
                {
                    Grid grid_next = jsAxis[i + 1] as Grid;
                    Line line_next = grid_next.Curve as Line;
                    IntersectionResultArray intersectResult = new IntersectionResultArray();
                    // Spacing is measured along the first KJ line, as the distance between where
                    // it crosses this axis and where it crosses the next one, so it also works for
                    // skewed grids. Both crossings must exist, because intersectResult[0] is read
                    // without a check.
                    line2.Intersect(currentLine, out intersectResult);
                    XYZ pt2 = intersectResult[0].XYZPoint;
                    line2.Intersect(line_next, out intersectResult);
                    XYZ pt1 = intersectResult[0].XYZPoint;
                    double xDistance = pt1.DistanceTo(pt2);
                    // Rounds half up for positive values; for example, 2999.7 scaled units becomes
                    // (int)3000.2 = 3000.
                    axisItem.nDistance = (int)(xDistance * GeometryUtil.RATIO + 0.5);
                }

                GridType gridType = grid.GetGridType();
                XYZ EndPointRevit = currentLine.GetEndPoint(1);
                bool b1 = gridType.get_Parameter(BuiltInParameter.GRID_BUBBLE_END_1).AsInteger() == 1;
                bool b2 = gridType.get_Parameter(BuiltInParameter.GRID_BUBBLE_END_2).AsInteger() == 1;
                // b3 is true when this axis's second endpoint lies at or left of the insert point
                // in X. In that case the single-bubble mapping is swapped, so END_1 gives END_POS
                // and END_2 gives START_POS. With neither flag set, the item keeps NONE_POS.
                bool b3 = m_InsertPt2D.X >= EndPointRevit.X * GeometryUtil.RATIO;
                if (b1 && b2) axisItem.eAxisNoPos = NGfc2AxisNoPosEnum.BOTH_POS;
                else if (b1)
                {
                    axisItem.eAxisNoPos = NGfc2AxisNoPosEnum.START_POS;
                    if (b3) axisItem.eAxisNoPos = NGfc2AxisNoPosEnum.END_POS;
                }
                else if (b2)
                {
                    axisItem.eAxisNoPos = NGfc2AxisNoPosEnum.END_POS;
                    if (b3) axisItem.eAxisNoPos = NGfc2AxisNoPosEnum.START_POS;
                }
                m_vecZJS.Add(axisItem);
            }

            for (int i = 0; i < kjAxis.Count; i++)
            {
                AxisDataItem axisItem = new AxisDataItem();
                Grid grid = kjAxis[i] as Grid;

                Line currentLine = grid.Curve as Line;
                if (i == kjAxis.Count - 1)
                {
                    axisItem.nDistance = Int32.MinValue;
                }
                else
                {
                    Grid grid_next = kjAxis[i + 1] as Grid;
                    Line line_next = grid_next.Curve as Line;
                    IntersectionResultArray intersectResult = new IntersectionResultArray();
                    // Mirrors the JS loop: KJ spacing is measured along the first JS line.
                    line1.Intersect(currentLine, out intersectResult);
                    XYZ pt2 = intersectResult[0].XYZPoint;
                    line1.Intersect(line_next, out intersectResult);
                    XYZ pt1 = intersectResult[0].XYZPoint;
                    double xDistance = pt1.DistanceTo(pt2);
                    axisItem.nDistance = (int)(xDistance * GeometryUtil.RATIO + 0.5);
                }
                axisItem.strAxisNo = grid.Name;
                GridType gridType = grid.GetGridType();

                XYZ EndPointRevit = currentLine.GetEndPoint(1);
                bool b1 = gridType.get_Parameter(BuiltInParameter.GRID_BUBBLE_END_1).AsInteger() == 1;
                bool b2 = gridType.get_Parameter(BuiltInParameter.GRID_BUBBLE_END_2).AsInteger() == 1;
                // Same swap test as for the JS axes, but comparing Y against the insert point.
                bool b3 = m_InsertPt2D.Y >= EndPointRevit.Y * GeometryUtil.RATIO;
                if (b1 && b2) axisItem.eAxisNoPos = NGfc2AxisNoPosEnum.BOTH_POS;
                else if (b1)
                {
                    axisItem.eAxisNoPos = NGfc2AxisNoPosEnum.START_POS;
                    if (b3) axisItem.eAxisNoPos = NGfc2AxisNoPosEnum.END_POS;
                }
                else if (b2)
                {
                    axisItem.eAxisNoPos = NGfc2AxisNoPosEnum.END_POS;
                    if (b3) axisItem.eAxisNoPos = NGfc2AxisNoPosEnum.START_POS;
                }
                m_vecXKJ.Add(axisItem);
            }
            return true;
        }
        #endregion
    }
}
