/*
 * Exports structural columns to the structural model. SearchBarSection must be called before
 * exporting so the per-type section table is filled; Export(element, type) stores the column type
 * in shared state and then runs the base Export. CreateElement and CreateEdo each resolve the
 * floor from the column's elevation and return null when none is found or the floor is not marked
 * for export.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GLDModel.GModel;
using GLDModel.GModel.GDimSection;
using GLDModel.GModel.Geometry;
using GLDModel.GModel.Structure;
using R2GCommon;
using Revit2GFCModel.Floor;
using RevitGeometryUtil;

namespace RevitExport.GARTADOR
{
    /// <summary>
    /// 柱导出：构件记录类型、截面、混凝土等级和上下标高，绘图数据记录插入点和转角
    /// </summary>
    public class ColumnExporter : EntityExporter
    {
        /// <summary>
        /// Column type shared across calls; it starts as GGeneral and stays as last set by
        /// Export(element, type).
        /// </summary>
        private GCType m_Type = GCType.GGeneral;

        /// <summary>
        /// 柱类型编号 -> 截面
        /// </summary>
        private Dictionary<int, GSection> m_Sections = new Dictionary<int, GSection>();

        public ColumnExporter(ModelExporter exporter) : base(exporter)
        {
        }

        /// <summary>
        /// 读取文档中各结构柱类型的截面：有 b、h 参数为矩形，有 d 参数为圆形（英尺转毫米）
        /// </summary>
        public void SearchBarSection(Document doc)
        {
            // The table is rebuilt from scratch on each call.
            m_Sections.Clear();
            FilteredElementCollector col = new FilteredElementCollector(doc);
            col.OfCategory(BuiltInCategory.OST_StructuralColumns).WhereElementIsNotElementType();
            foreach (Element column in col)
            {
                int typeId = column.GetTypeId().IntegerValue;
                // The first instance of each type decides that type's section.
                if (m_Sections.ContainsKey(typeId))
                    continue;
                double b, h, d;
                // The rectangle is tried first, so a type with b and h is never made round even if
                // it also has d; values are scaled by GeometryUtil.RATIO.
                if (double.TryParse(ElementUtil.GetParaValueByName(column, "b", true), out b) &&
                    double.TryParse(ElementUtil.GetParaValueByName(column, "h", true), out h))
                {
                    m_Sections.Add(typeId, new GRectSection { Width = Convert.ToInt32(b * GeometryUtil.RATIO), Height = Convert.ToInt32(h * GeometryUtil.RATIO) });
                }
                else if (double.TryParse(ElementUtil.GetParaValueByName(column, "d", true), out d))
                {
                    // The diameter is halved to give the stored radius.
                    m_Sections.Add(typeId, new GCircleSection { Radius = Convert.ToInt32(d * GeometryUtil.RATIO / 2) });
                }
            }
        }

        public void Export(Element element, GCType type)
        {
            // Set before the base Export so CreateElement sees the requested type.
            m_Type = type;
            Export(element);
        }

        private GFloor FindFloor(Element element)
        {
            GFloor floor = m_ModelExporter.Model.GFloorManager.FindGFloor(GetElevation(element), false, 0, true, 0.5);
            if (floor != null && floor.ExportElement)
                return floor;
            return null;
        }

        protected override GElement CreateElement(Element element)
        {
            GFloor floor = FindFloor(element);
            if (floor == null)
                return null;
            GColumnElement column = new GColumnElement();
            column.Description = FamilyDataFunc.GetCategoryAndElementType(element).SymbolName;
            column.ColumnType = m_Type;
            // Grade "5" is the default unless the floor's column settings give an Sfrc value,
            // which is mapped through Global.ConcGradeDict.
            column.GARTADORConcGradeID = "5";
            ElementSetNode node = m_ModelExporter.Model.GFloorManager.GetFloorSettingInfo("柱", floor.RevitId);
            if (node != null)
            {
                column.GARTADORConcGradeID = Global.ConcGradeDict[node.GetProperty("Sfrc").ToString()].ToString();
            }
            GSection section;
            // Types without a parsed section leave Section unset.
            if (m_Sections.TryGetValue(element.GetTypeId().IntegerValue, out section))
                column.Section = section;
            BoundingBoxXYZ box = element.get_BoundingBox(null);
            // Bounding box heights are in feet; 0.3048 gives metres, e.g. Min.Z 10 ft becomes
            // 3.048.
            column.BottomElev = Math.Round(box.Min.Z * 0.3048, 3);
            column.TopElev = Math.Round(box.Max.Z * 0.3048, 3);
            column.FloorID = floor.Id;
            return column;
        }

        protected override List<GElementDrawObject> CreateEdo(Element element)
        {
            GFloor floor = FindFloor(element);
            LocationPoint location = element.Location as LocationPoint;
            if (floor == null || location == null)
                return null;
            GColumnEdo edo = new GColumnEdo(element.Id.IntegerValue);
            edo.Position = new Point2D(location.Point.X * GeometryUtil.RATIO, location.Point.Y * GeometryUtil.RATIO);
            // Rotation goes from radians to degrees rounded to 3 places, e.g. π/2 gives 90.
            edo.Angle = Math.Round(location.Rotation * 180 / Math.PI, 3);
            edo.FloorID = floor.Id;
            return new List<GElementDrawObject> { edo };
        }
    }
}
