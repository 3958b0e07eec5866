/*
 * Converts a Revit arc grid system, supplied as a GfcAxis, into a polar axis grid entity. LoadData
 * must run first: it resets the fields, creates both item lists and fills them. It builds m_vecZJS
 * from the sorted arc grids as radius steps in millimetres, and m_vecXKJ from the straight grids
 * as whole-degree angles between neighbours. Export then writes those items twice: once under a
 * definition grid and once under an instance grid that carries a point shape at the arc centre.
 * Last, it writes an aggregates relation from the first floor to the instance and a
 * defines-by-element relation from the definition to the instance.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using RevitGeometryUtil;
using NORMERIXRevitAPI;
using System.Linq;
using RevitExport.GALMEDEX;
using GfcClasses;
using GSYSClasses;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// State lives in instance fields filled by LoadData and read by Export; each LoadData call
    /// replaces it.
    /// </summary>
    public class PolarAxisGridExporter : GfcEntityExporter
    {
        /// <summary>
        /// PI is truncated and is used both for the 3π/2 substitute and for the radians-to-degrees
        /// factor, while Atan2 gives full precision: π/2 from Atan2 times 180/PI is about
        /// 90.0000015, which still truncates to 90.
        /// </summary>
        const double PI = 3.1415926;
        /// <summary>
        /// Tolerance, in Revit's internal feet, for treating an endpoint's X as equal to the
        /// centre's X.
        /// </summary>
        const double Eps = 1e-6;

        /// <summary>
        /// The constructor creates the insert point but not the two lists; only Initvariables,
        /// called from LoadData, creates them, so Export depends on LoadData having run.
        /// </summary>
        public PolarAxisGridExporter()
        {
            m_bClockwise = false;
            m_dStartRadius = 0.0;
            m_nLevelHeight = 0;
            m_InsertPt2D = new Pt2D();
            m_InsertPt2D.X = 0;
            m_InsertPt2D.Y = 0;
        }

        public void Export()
        {
            String strName = null;
            strName = "圆弧轴网";
            // The definition grid and its items are written first, so that nGridEntID exists for
            // the defines-by-element relation at the end.
            NGfc2PolarAxisGrid AxisGrid = new NGfc2PolarAxisGrid();
            AxisGrid.setName(RevitWriter.WriteString(strName));
            AxisGrid.setInsertPt(RevitWriter.WritePoint2d(m_InsertPt2D));
            AxisGrid.setOwnerID(System.Int32.MinValue);
            for (int i = 0; i < m_vecZJS.Count(); i++)
            {
                NGfc2AxisDataItem item = new NGfc2AxisDataItem();
                item.setAxisNo(RevitWriter.WriteString(m_vecZJS[i].strAxisNo));
                // Int32.MinValue marks an item with no distance, such as the last entry of each
                // list, and leaves the distance unset on the written item.
                if (!(m_vecZJS[i].nDistance == System.Int32.MinValue))
                {
                    item.setDistance(m_vecZJS[i].nDistance);
                }

                item.setAxisNoPos(m_vecZJS[i].eAxisNoPos);
                item.setLevel(1);
                AxisGrid.addZJS(RevitWriter.WriteEntity(item));
            }

            for (int i = 0; i < m_vecXKJ.Count(); i++)
            {
                NGfc2AxisDataItem item = new NGfc2AxisDataItem();
                item.setAxisNo(RevitWriter.WriteString(m_vecXKJ[i].strAxisNo));
                if (!(m_vecXKJ[i].nDistance == System.Int32.MinValue))
                {
                    item.setDistance(m_vecXKJ[i].nDistance);
                }

                item.setAxisNoPos(m_vecXKJ[i].eAxisNoPos);
                item.setLevel(1);
                AxisGrid.addXKJ(RevitWriter.WriteEntity(item));
            }
            int nGridEntID = RevitWriter.WriteEntity(AxisGrid);
            // The instance repeats the same items as newly written entities, so each item appears
            // twice in the output with separate indexes.
            NGfc2PolarAxisGrid instance = new NGfc2PolarAxisGrid();
            instance.setName(RevitWriter.WriteString(strName));
            instance.setInsertPt(RevitWriter.WritePoint2d(m_InsertPt2D));
            instance.setOwnerID(System.Int32.MinValue);
            // The point shape places the instance at the arc centre with zero angle and elevation
            // and no mirroring.
            NGfc2PointShape2d shape = new NGfc2PointShape2d();
            shape.setLocalCoordinate(RevitWriter.GetCoordinate3d());
            shape.setAngle(0);
            shape.setElev(0);
            shape.setMirrorFlag(false);
            shape.setInsertPt(RevitWriter.WritePoint2d(m_InsertPt2D));
            instance.setShape(RevitWriter.WriteEntity(shape));

            for (int i = 0; i < m_vecZJS.Count(); i++)
            {
                NGfc2AxisDataItem item = new NGfc2AxisDataItem();
                item.setAxisNo(RevitWriter.WriteString(m_vecZJS[i].strAxisNo));
                if (!(m_vecZJS[i].nDistance == System.Int32.MinValue))
                {
                    item.setDistance(m_vecZJS[i].nDistance);
                }
                item.setLevel(1);
                item.setAxisNoPos(m_vecZJS[i].eAxisNoPos);
                instance.addZJS(RevitWriter.WriteEntity(item));
            }
            for (int i = 0; i < m_vecXKJ.Count(); i++)
            {
                NGfc2AxisDataItem item = new NGfc2AxisDataItem();
                item.setAxisNo(RevitWriter.WriteString(m_vecXKJ[i].strAxisNo));
                if (!(m_vecXKJ[i].nDistance == System.Int32.MinValue))
                {
                    item.setDistance(m_vecXKJ[i].nDistance);
                }
                item.setLevel(1);
                item.setAxisNoPos(m_vecXKJ[i].eAxisNoPos);
                instance.addXKJ(RevitWriter.WriteEntity(item));
            }
            // The instance is written last because both relations below need its index.
            int nGridInstanceID = RevitWriter.WriteEntity(instance);
            int iFloorID = NGFCFloorManager.GetFirstFloorID();
            NGfc2RelAggregates decmp = new NGfc2RelAggregates();
            decmp.setRelatingObject(iFloorID);
            decmp.addRelatedObjects(nGridInstanceID);
            RevitWriter.WriteEntity(decmp);
            // Links the definition grid, as relating element, to the instance grid.
            NGfc2RelDefinesByElement define = new NGfc2RelDefinesByElement();
            define.setRelatingElement(nGridEntID);
            define.addRelatedObjects(nGridInstanceID);
            RevitWriter.WriteEntity(define);
        }

        bool m_bClockwise;		 //是否顺时针旋转
        double m_dStartRadius;	 //以第一根轴线作为起始线的半径
        /// <summary>
        /// Holds millimetres after LoadData; the same point feeds both grids' insert point and the
        /// shape's.
        /// </summary>
        Pt2D m_InsertPt2D;		 //插入点
        int m_nLevelHeight;		 //轴网所在楼层的楼层高度
        /// <summary>
        /// One entry per straight grid in sorted order; the last has no angle.
        /// </summary>
        List<AxisDataItem> m_vecXKJ;		 //当前轴网的下开间轴线数据
        /// <summary>
        /// Has one entry more than there are arc grids: a leading entry with an empty axis number,
        /// then one per arc grid, the last of which has no distance.
        /// </summary>
        List<AxisDataItem> m_vecZJS;		 //当前弧面轴网的竖径数据

        /// <summary>
        /// A class, not a struct, so LoadData can fill in an item's nDistance after the item is
        /// already in the list.
        /// </summary>
        public class AxisDataItem
        {
            public String strAxisNo;  //轴号
            public int nDistance;     //距离，角度 
            public NGfc2AxisNoPosEnum eAxisNoPos = NGfc2AxisNoPosEnum.NONE_POS; //轴号位置
        }

        public class RecordItem
        {
            public double dAngle;           //角度
            public double dOldAngle;        //未经过弧度转角度，和强制0-6.28转换的角度;主要用于判读相邻的轴线是不是无效值
            public int nPos;				//最初的位置
        }

        public class CComparer : IComparer<RecordItem>
        {
            public int Compare(RecordItem left, RecordItem right)
            {
                if (left.dAngle < right.dAngle) return 1;
                else return 0;
            }
        }

        /// <summary>
        /// Rebuilds the lists as new empty ones, so a second LoadData on the same exporter discards
        /// the first grid's items; the insert point object is reused and zeroed in place.
        /// </summary>
        public void Initvariables()
        {
            m_bClockwise = false;
            m_dStartRadius = 0.0;
            m_InsertPt2D.X = 0;
            m_InsertPt2D.Y = 0;
            m_nLevelHeight = 0;
            m_vecXKJ = new List<AxisDataItem>();
            m_vecZJS = new List<AxisDataItem>();

            m_vecXKJ.Clear();
            m_vecZJS.Clear();
        }

        public bool LoadData(GfcAxis axis)
        {
            Initvariables();
            // The axis is marked polar and sorted before any GetAt call, so the indexes below
            // follow the sorted order.
            axis.setAxisType(AxisType.atPolarAxis);
            axis.SortAxisLines(); //对轴网中的轴线排序
            // The first sorted arc grid supplies the centre and the start radius; multiplying feet
            // by 12 and 25.4 gives millimetres, so a 10 ft radius becomes 3048.
            Autodesk.Revit.DB.Grid oGrid = axis.GetAt(0, GridArrayType.gatParalle);
            Autodesk.Revit.DB.Line line = null;
            Autodesk.Revit.DB.Arc arc = oGrid.Curve as Autodesk.Revit.DB.Arc;
            m_InsertPt2D.X = arc.Center.X * 12 * 25.4;
            m_InsertPt2D.Y = arc.Center.Y * 12 * 25.4;
            m_dStartRadius = arc.Radius * 12 * 25.4; 
            XYZ centerPt = arc.Center;

            //得到第一个平行轴线的标高
            if (oGrid.LevelId.IntegerValue != 1)
            {
                // Elevation in feet times 0.3048 gives metres, rounded to three places and then
                // truncated by the int cast: 10 ft gives 3.048 and then 3. If the element is not a
                // Level, the height stays 0.
                Element oldElement = oGrid.Document.GetElement(oGrid.LevelId);
                Level curLevel = oldElement as Level;
                if (curLevel != null)
                {
                    m_nLevelHeight = (int)(Math.Round(curLevel.Elevation * 0.3048, 3));
                }
            }
            else
                m_nLevelHeight = (int)centerPt.Z;


            int i = 0;
            double lastRadius = 0.0;

            #region 竖径信息
            //对于圆弧轴网，第一根轴线的尺寸数据为0；距离为从上往下距离
            AxisDataItem axisItem = new AxisDataItem();
            // Leading placeholder with no axis number; the first arc's radius becomes its
            // distance.
            axisItem.strAxisNo = "";
            axisItem.nDistance = System.Int32.MinValue;
            m_vecZJS.Add(axisItem);
            for (; i < axis.Size(GridArrayType.gatParalle); i++)
            {
                oGrid = axis.GetAt(i, GridArrayType.gatParalle);
                arc = oGrid.Curve as Autodesk.Revit.DB.Arc;

                AxisDataItem item = new AxisDataItem();
                item.nDistance = System.Int32.MinValue;
                // m_vecZJS[i] is the entry added one step earlier (the placeholder when i is 0),
                // so each arc fills in the previous entry's distance and the newest entry waits
                // for the next arc.
                AxisDataItem lastItem = m_vecZJS[i];
                item.strAxisNo = oGrid.Name;
                GridType HorizonGridType = MultiVersionFunctions.GetGridType(oGrid);
                // A grid head shown on the left maps to START_POS, on the right to END_POS, and on
                // both to BOTH_POS; with neither, the item keeps its NONE_POS default.
                Boolean bLeftShowGridNo = HorizonGridType.get_Parameter(BuiltInParameter.GRID_HEAD_LEFT).AsInteger() == 1;
                Boolean bRightShowGridNo = HorizonGridType.get_Parameter(BuiltInParameter.GRID_HEAD_RIGHT).AsInteger() == 1;
                if (bLeftShowGridNo && bRightShowGridNo)
                {
                    item.eAxisNoPos = NGfc2AxisNoPosEnum.BOTH_POS;
                }
                else if (bLeftShowGridNo)
                {
                    item.eAxisNoPos = NGfc2AxisNoPosEnum.START_POS;
                }
                else if (bRightShowGridNo)
                {
                    item.eAxisNoPos = NGfc2AxisNoPosEnum.END_POS;
                }

                // Radii of 10 ft and 12 ft give 3048 for the placeholder, then (int)(3657.6 − 3048
                // + 0.5) = 610 for the first arc's entry; the second arc's own entry keeps
                // Int32.MinValue if no third arc follows.
                if (i == 0)
                {
                    lastItem.nDistance = (int)(arc.Radius * 12 * 25.4);
                    lastRadius = arc.Radius * 12 * 25.4;
                }
                else
                {
                    // Adding 0.5 rounds each step to the nearest millimetre, while the first
                    // radius above is truncated.
                    lastItem.nDistance = (int)(arc.Radius * 12 * 25.4 - lastRadius + 0.5);
                    lastRadius = arc.Radius * 12 * 25.4;
                }
                m_vecZJS.Add(item);
                //在Revit中轴线的尺寸标注时从圆心(半径大小)到轴线的距离	
            }
            #endregion
            int sizeOfIntersection = axis.Size(GridArrayType.gatIntersection);
            #region 下开间
            // Each straight grid gets the angle, in whole degrees, from its own direction to the
            // next grid's.
            for (i = 0; i < sizeOfIntersection; i++)
            {
                oGrid = axis.GetAt(i, GridArrayType.gatIntersection);
                AxisDataItem item = new AxisDataItem();
                line = oGrid.Curve as Autodesk.Revit.DB.Line;
                // The last grid has no neighbour to measure to, so it gets Int32.MinValue.
                if (i == sizeOfIntersection - 1)
                {
                    item.nDistance = System.Int32.MinValue;
                }
                else
                {
                    //第一个点
                    XYZ ptInsert1 = RevitGeometryUtil.GeometryUtil.GetEndPoint(line, 0);
                    // If the first endpoint lies on the centre (within 0.001 ft), the other end is
                    // used so the direction points outward.
                    if (ptInsert1.IsAlmostEqualTo(centerPt, 0.001))
                    {
                        ptInsert1 = RevitGeometryUtil.GeometryUtil.GetEndPoint(line, 1);
                    }

                    // Atan2 returns a value in (-π, π] by quadrant. A vertical line is replaced
                    // below only when it points down.
                    double dRadius1 = Math.Atan2(ptInsert1.Y - centerPt.Y, ptInsert1.X - centerPt.X);
                    // With X at the centre, a point above keeps π/2 and a point within 1 ft below
                    // keeps −π/2; only a point more than 1 ft below becomes 3π/2, that is 270°.
                    if (MathUtil.IsAlmostEqual(ptInsert1.X, centerPt.X, Eps))
                    {
                        if (Math.Abs(centerPt.Y - ptInsert1.Y) > 1.0 && ptInsert1.Y < centerPt.Y)
                        {
                            dRadius1 = PI + PI / 2.0;
                        }
                    }
                    else
                    {
                        // Negative angles have 2π added when the point lies left of the centre or
                        // more than 1 ft below it.
                        if(  dRadius1 < 0 && (ptInsert1.X < centerPt.X || (Math.Abs(centerPt.Y-ptInsert1.Y)>1.0 &&ptInsert1.Y < centerPt.Y)))
                        {
                            // A relative offset of (−1, −1) gives −2.356, which becomes 3.927
                            // (225°); an offset of (1, −0.5) keeps −0.464 because it is right of
                            // the centre and within 1 ft below.
                            dRadius1 += 2.0 * PI;
                        }
                    }
                    //第二个点
                    Grid rightGrid = axis.GetAt(i + 1, GridArrayType.gatIntersection);
                    Autodesk.Revit.DB.Line rightLine = rightGrid.Curve as Autodesk.Revit.DB.Line;
                    XYZ ptInsert2 = RevitGeometryUtil.GeometryUtil.GetEndPoint(rightLine, 0);
                    if (ptInsert2.IsAlmostEqualTo(centerPt, 0.001))
                    {
                        ptInsert2 = RevitGeometryUtil.GeometryUtil.GetEndPoint(rightLine, 1);
                    }

                    double dRadius2 = Math.Atan2(ptInsert2.Y - centerPt.Y, ptInsert2.X - centerPt.X);
                    if (MathUtil.IsAlmostEqual(ptInsert2.X, centerPt.X, Eps))
                    {
                        if (Math.Abs(centerPt.Y - ptInsert2.Y) > 1.0 && ptInsert2.Y < centerPt.Y)
                        {
                            dRadius2 = PI + PI / 2.0;
                        }
                    }
                    else
                    {
                        if (dRadius2 < 0 && (ptInsert2.X < centerPt.X || (Math.Abs(centerPt.Y - ptInsert2.Y) > 1.0 && ptInsert2.Y < centerPt.Y)))
                        {
                            dRadius2 += 2.0 * PI;
                        }
                    }
                    // Radians to degrees, truncated toward zero: angles 0 then π/2 give 90, while
                    // 3.927 followed by 0 gives −225.
                    item.nDistance = (int)((dRadius2-dRadius1)*180/PI);
                }

                // Same head mapping as for the arc grids, but here NONE_POS is set explicitly.
                GridType HorizonGridType = MultiVersionFunctions.GetGridType(oGrid);
                Boolean bLeftShowGridNo = HorizonGridType.get_Parameter(BuiltInParameter.GRID_HEAD_LEFT).AsInteger() == 1;
                Boolean bRightShowGridNo = HorizonGridType.get_Parameter(BuiltInParameter.GRID_HEAD_RIGHT).AsInteger() == 1;
                if (bLeftShowGridNo && bRightShowGridNo)
                {
                    item.eAxisNoPos = NGfc2AxisNoPosEnum.BOTH_POS;
                }
                else if (bLeftShowGridNo)
                {
                    item.eAxisNoPos = NGfc2AxisNoPosEnum.START_POS;
                }
                else if (bRightShowGridNo)
                {
                    item.eAxisNoPos = NGfc2AxisNoPosEnum.END_POS;
                }
                else
                {
                    item.eAxisNoPos = NGfc2AxisNoPosEnum.NONE_POS;
                }
                item.strAxisNo = oGrid.Name;

                m_vecXKJ.Add(item);
            }
            #endregion

            return true;
        }
    }
}
