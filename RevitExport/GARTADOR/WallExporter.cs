/*
 * Turns Revit walls into shear-wall records for the export model: an element part with thickness,
 * concrete grade and elevations, and a drawing part holding the wall's plan location line. Both
 * parts are built only when the wall's elevation resolves to a floor that is marked for export.
 * The two parts are linked by the Revit element id and the floor id. CreateShape is also public,
 * so other exporters can turn a straight or arc curve into a plan shape in millimeters.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GLDModel.Geometry;
using GLDModel.GModel;
using GLDModel.GModel.Geometry;
using GLDModel.GModel.Structure;
using GLDModel.Shape;
using R2GCommon;
using Revit2GFCModel.Floor;
using RevitGeometryUtil;

namespace RevitExport.GARTADOR
{
    /// <summary>
    /// 剪力墙导出：构件记录厚度、混凝土等级和标高，绘图数据为墙的定位线
    /// </summary>
    public class WallExporter : EntityExporter
    {
        public WallExporter(ModelExporter exporter) : base(exporter)
        {
        }

        private GFloor FindFloor(Element element)
        {
            // The floor is looked up from the element's elevation. A miss, or a floor whose
            // ExportElement is false, returns null, and then both CreateElement and CreateEdo
            // return null and skip the wall.
            GFloor floor = m_ModelExporter.Model.GFloorManager.FindGFloor(GetElevation(element), false, 0, true, 0.5);
            if (floor != null && floor.ExportElement)
                return floor;
            return null;
        }

        protected override GElement CreateElement(Element element)
        {
            Wall wall = element as Wall;
            GFloor floor = FindFloor(element);
            if (wall == null || floor == null)
                return null;
            GWallElement me = new GWallElement();
            me.Description = FamilyDataFunc.GetCategoryAndElementType(element).SymbolName;
            // Width is in feet and becomes whole millimeters through Convert.ToInt32, which rounds
            // to nearest. For example, 0.656 ft gives 199.95, which becomes 200.
            me.Thickness = Convert.ToInt32(wall.Width * GeometryUtil.RATIO);
            // This grade is kept unless the floor has a shear-wall setting node. In that case the
            // node's "Sfrc" value is looked up in Global.ConcGradeDict.
            me.GARTADORConcGradeID = "5";
            ElementSetNode node = m_ModelExporter.Model.GFloorManager.GetFloorSettingInfo("剪力墙", floor.RevitId);
            if (node != null)
            {
                me.GARTADORConcGradeID = Global.ConcGradeDict[node.GetProperty("Sfrc").ToString()].ToString();
            }
            BoundingBoxXYZ box = element.get_BoundingBox(null);
            // Bounding-box heights in feet become meters rounded to 3 decimals. For example, 10 ft
            // gives 3.048. The top is taken from the box maximum, so both ends get the same top
            // elevation.
            me.BottomElev = Math.Round(box.Min.Z * 0.3048, 3);
            me.StartPtTopElev = Math.Round(box.Max.Z * 0.3048, 3);
            me.EndPtTopElev = me.StartPtTopElev;
            me.FloorID = floor.Id;
            return me;
        }

        protected override List<GElementDrawObject> CreateEdo(Element element)
        {
            GFloor floor = FindFloor(element);
            LocationCurve location = element.Location as LocationCurve;
            // A wall without a curve location gets no drawing object even when its floor is found.
            if (floor == null || location == null)
                return null;
            GWallEdo edo = new GWallEdo(element.Id.IntegerValue);
            edo.Line = CreateShape(location.Curve);
            edo.FloorID = floor.Id;
            return new List<GElementDrawObject> { edo };
        }

        /// <summary>
        /// 直线或圆弧转为平面线形（毫米）
        /// </summary>
        public static GCurveShape CreateShape(Curve curve)
        {
            XYZ start = curve.GetEndPoint(0);
            XYZ end = curve.GetEndPoint(1);
            // Z is dropped. Only plan coordinates, scaled from feet to millimeters, are kept.
            Point2D p0 = new Point2D(start.X * GeometryUtil.RATIO, start.Y * GeometryUtil.RATIO);
            Point2D p1 = new Point2D(end.X * GeometryUtil.RATIO, end.Y * GeometryUtil.RATIO);
            // Only Arc gets an arc shape. Any other curve type becomes a straight segment between
            // its two end points.
            Arc arc = curve as Arc;
            if (arc != null)
            {
                GArc2D gArc = new GArc2D();
                gArc.StarPoint = p0;
                gArc.EndPoint = p1;
                gArc.Radius = arc.Radius * GeometryUtil.RATIO;
                gArc.ArcType = GeometryUtil.GetArcType(arc);
                return new GArcShape { Location = gArc };
            }
            return new GLineShape { Location = new GLine2D(p0, p1) };
        }
    }
}
