/*
 * Exports each link beam as its own GLinkBeamElement plus one GBeamEdo draw object. Both builders
 * first find the floor from the elevation and the beam bottom, and skip beams whose floor is
 * missing or not exported, or that have no location curve. Section sizes come from the b and h
 * parameters, with a fallback when they are missing.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GLDModel.GModel;
using GLDModel.GModel.Structure;
using R2GCommon;
using Revit2GFCModel.Floor;
using RevitGeometryUtil;

namespace RevitExport.GARTADOR
{
    /// <summary>
    /// 连梁导出：每根梁一个构件，截面与两端顶标高取自梁本身
    /// </summary>
    public class ContinuousBeamExpoter : EntityExporter
    {
        public ContinuousBeamExpoter(ModelExporter exporter) : base(exporter)
        {
        }

        /// <summary>
        /// 与框架梁相同，按梁底所在的楼层归属
        /// </summary>
        private GFloor FindFloor(Element element)
        {
            // h is read in feet and turned into metres; a missing h counts as 0, so the bottom
            // equals the top elevation.
            double dHeight = ReadLength(element, "h", 0) * 0.3048;
            // The beam bottom is BeamExpoter.GetBeamTopElev minus the section height.
            GFloor floor = m_ModelExporter.Model.GFloorManager.FindGFloor(GetElevation(element), true, BeamExpoter.GetBeamTopElev(element) - dHeight, false, 0.0);
            if (floor != null && floor.ExportElement)
                return floor;
            return null;
        }

        private static double ReadLength(Element element, string name, double defaultValue)
        {
            // Returns defaultValue when the parameter is missing or not a number.
            double value;
            if (double.TryParse(ElementUtil.GetParaValueByName(element, name, true), out value))
                return value;
            return defaultValue;
        }

        protected override GElement CreateElement(Element element)
        {
            GFloor floor = FindFloor(element);
            LocationCurve location = element.Location as LocationCurve;
            if (floor == null || location == null)
                return null;
            GLinkBeamElement beam = new GLinkBeamElement();
            beam.Description = ElementUtil.GetParaValueByName(element, "梁名", true);
            // Falls back to the element name when the 梁名 parameter is empty.
            if (string.IsNullOrEmpty(beam.Description))
                beam.Description = element.Name;
            beam.GARTADORConcGradeID = "5";
            ElementSetNode node = m_ModelExporter.Model.GFloorManager.GetFloorSettingInfo("墙梁", floor.RevitId);
            if (node != null)
            {
                beam.GARTADORConcGradeID = Global.ConcGradeDict[node.GetProperty("Sfrc").ToString()].ToString();
            }
            // The default is 100 / RATIO, so after scaling by RATIO a missing size becomes 100.
            beam.SectionWidth = Convert.ToInt32(ReadLength(element, "b", 100 / GeometryUtil.RATIO) * GeometryUtil.RATIO);
            beam.SectionHeight = Convert.ToInt32(ReadLength(element, "h", 100 / GeometryUtil.RATIO) * GeometryUtil.RATIO);
            // End top elevations are the curve end Z in metres rounded to 2 places, e.g. 9.843 ft
            // gives 3.0.
            beam.StartPtTopElev = Math.Round(location.Curve.GetEndPoint(0).Z * 0.3048, 2);
            beam.EndPtTopElev = Math.Round(location.Curve.GetEndPoint(1).Z * 0.3048, 2);
            beam.FloorID = floor.Id;
            return beam;
        }

        protected override List<GElementDrawObject> CreateEdo(Element element)
        {
            GFloor floor = FindFloor(element);
            LocationCurve location = element.Location as LocationCurve;
            if (floor == null || location == null)
                return null;
            GBeamEdo edo = new GBeamEdo(element.Id.IntegerValue);
            // Axis offset is half the section width with integer division, e.g. 250 gives 125 and
            // 251 also gives 125.
            edo.AxisOffset_JZBZ = Convert.ToInt32(ReadLength(element, "b", 100 / GeometryUtil.RATIO) * GeometryUtil.RATIO) / 2;
            edo.Line = WallExporter.CreateShape(location.Curve);
            edo.FloorID = floor.Id;
            return new List<GElementDrawObject> { edo };
        }
    }
}
