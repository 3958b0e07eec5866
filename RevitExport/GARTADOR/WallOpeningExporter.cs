/*
 * Turns Revit openings into the export model's opening records and plan drawing objects. The floor
 * comes from the elevation of the host element, not of the opening itself. Size and position are
 * read from the opening's axis-aligned bounding box, and the width is measured along the host's
 * location line. Both parts are skipped when the host's floor is not found or is not exported.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GLDModel.GModel;
using GLDModel.GModel.Geometry;
using GLDModel.GModel.Structure;
using R2GCommon;
using Revit2GFCModel.Floor;
using RevitGeometryUtil;

namespace RevitExport.GARTADOR
{
    /// <summary>
    /// 墙洞导出：尺寸取洞口包围盒（宽为沿墙方向的长度），楼层随所在的墙
    /// </summary>
    public class WallOpeningExporter : EntityExporter
    {
        public WallOpeningExporter(ModelExporter exporter) : base(exporter)
        {
        }

        private GFloor FindFloor(Opening opening)
        {
            // A non-Opening element arrives here as null, so it is skipped like an opening without
            // a host.
            if (opening == null || opening.Host == null)
                return null;
            GFloor floor = m_ModelExporter.Model.GFloorManager.FindGFloor(GetElevation(opening.Host), false, 0, true, 0.5);
            if (floor != null && floor.ExportElement)
                return floor;
            return null;
        }

        protected override GElement CreateElement(Element element)
        {
            Opening opening = element as Opening;
            GFloor floor = FindFloor(opening);
            if (floor == null)
                return null;
            // Reaching here means FindFloor succeeded, so opening and opening.Host are both
            // non-null below.
            BoundingBoxXYZ box = element.get_BoundingBox(null);
            XYZ size = box.Max - box.Min;
            // If the host has no curve location, the direction stays along X and the width is
            // simply the box's X extent.
            XYZ dir = XYZ.BasisX;
            LocationCurve hostLine = opening.Host.Location as LocationCurve;
            if (hostLine != null)
            {
                XYZ d = hostLine.Curve.GetEndPoint(1) - hostLine.Curve.GetEndPoint(0);
                dir = new XYZ(d.X, d.Y, 0).Normalize();
            }
            GOpeningElement me = new GOpeningElement();
            me.Description = FamilyDataFunc.GetCategoryAndElementType(element).SymbolName;
            // The box's plan extent is projected onto the unit wall direction. For a wall at 45°
            // and a 1 ft by 1 ft box, this gives 0.707 + 0.707 = 1.414 ft, which becomes 431 mm.
            me.Width = Convert.ToInt32(Math.Abs(size.X * dir.X) * GeometryUtil.RATIO + Math.Abs(size.Y * dir.Y) * GeometryUtil.RATIO);
            me.Height = Convert.ToInt32(size.Z * GeometryUtil.RATIO);
            // This is the box bottom in meters, rounded to 3 decimals, the same conversion the
            // wall exporter uses.
            me.BottomElev = Math.Round(box.Min.Z * 0.3048, 3);
            me.FloorID = floor.Id;
            return me;
        }

        protected override List<GElementDrawObject> CreateEdo(Element element)
        {
            Opening opening = element as Opening;
            GFloor floor = FindFloor(opening);
            if (floor == null)
                return null;
            BoundingBoxXYZ box = element.get_BoundingBox(null);
            GOpeningEdo edo = new GOpeningEdo(element.Id.IntegerValue);
            // The plan position is the center of the bounding box, converted from feet to
            // millimeters.
            edo.Position = new Point2D((box.Min.X + box.Max.X) / 2 * GeometryUtil.RATIO, (box.Min.Y + box.Max.Y) / 2 * GeometryUtil.RATIO);
            edo.FloorID = floor.Id;
            return new List<GElementDrawObject> { edo };
        }
    }
}
