/*
 * Builds a weak-current cable pipe entity from a Revit conduit element and writes it through the
 * deduplicating map. createEntity fills the name, material and class fields from the element name,
 * sizes from conduit parameters, and end heights from the start and end points. exportElement
 * passes the entity to GfcWeakCurrentCablePipeEdo2ElementMap, so equal pipes share one written
 * record. ClearEdoMap empties that map.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;

using Revit2GFCModel;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    class GfcWeakCurrentCablePipeExporter : GfcLineEntityExporter
    {

        public override string NORMERIXType
        {
            get
            {
                return @"电缆导管(弱)";
            }
        }

        public GfcWeakCurrentCablePipeExporter()
        {
        }

        public GfcWeakCurrentCablePipeExporter(Autodesk.Revit.DB.XYZ startArgu, Autodesk.Revit.DB.XYZ endArgu)
          : base(startArgu, endArgu)
        {
        }

        protected override NGfc2Entity createEntity(Element element)
        {
            ElectricLineType type = RevitPublicFun.GetElectricLineType(GfcExporter.CurData, element);
            NGfc2WeakCurrentCablePipe result = new NGfc2WeakCurrentCablePipe();            
            result.setName(RevitWriter.WriteString(element.Name));            
            result.setOwnerID(element.Id.IntegerValue);

            // Bridge, metal raceway and pipe material all take name segment 1, while class, lay
            // type and wire standard take other segments of the element name.
            result.setBridgeMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            result.setCircuitNumber(RevitWriter.WriteString(""));
            result.setClass(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 0)));
            result.setDescription(RevitWriter.WriteString(""));
            result.setElectricalWireStander(RevitWriter.WriteString(GfcEntityExporter.FindStringLast(element.Name, 4)));
            result.setLayType(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 3)));
            result.setMetalRacewayMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            result.setPipeMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));

            // dHalfHeight is half the diameter in meters: OutputPara gives whole millimeters, so a
            // diameter of 20 yields 20 / 2000 = 0.01. It stays 0 when the outer diameter has to
            // stand in.
            double dHalfHeight = 0;
            string strDia = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_DIAMETER_PARAM);
            if (strDia.Equals(""))
            {
                strDia = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_OUTER_DIAM_PARAM);
            }
            else
            {
                dHalfHeight = Convert.ToDouble(strDia) / 2000;
            }
            result.setDiameter(Convert.ToDouble(strDia));
            // The inner diameter, or 0 when missing, is stored as entity height. It also supplies
            // the half-height when none was set: 16 gives 0.008.
            string strInnerDiameter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_INNER_DIAM_PARAM);
            if (strInnerDiameter.Equals("")) strInnerDiameter = "0.0";
            result.setEntHeight(Convert.ToDouble(strInnerDiameter));
            if (RevitPublicFun.IsAlmostEqual(dHalfHeight, 0))
            {
                dHalfHeight = Convert.ToDouble(strInnerDiameter) / 2000;
            }

            double fstLocalLevel = RevitPublicFun.InchConvert2Meter(start.Z);
            double lastLocalLevel = RevitPublicFun.InchConvert2Meter(end.Z);
            double minElev = Math.Min(fstLocalLevel, lastLocalLevel);
            double maxElev = Math.Max(fstLocalLevel, lastLocalLevel);
            // dLineUit is the cosine of the slope to the horizontal, so the half-height shift
            // shrinks on sloped runs: 0.01 × 0.6 = 0.006.
            double dLineUit = RevitPublicFun.GetLineAngleCos(start, end);
            double localEle = minElev;
            // The floor is found from the lower end before any level-type shift.
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(localEle,false);
            int levelType = GetLevelType(element);

            // Center lowers both the lower and upper heights by the scaled half-height, Bottom
            // raises them, and other level types leave them unchanged.
            switch (levelType)
            {
                case (int)LevelType.Center:
                    localEle -= dHalfHeight * dLineUit;
                    maxElev -= dHalfHeight * dLineUit;
                    break;
                case (int)LevelType.Bottom:
                    localEle += dHalfHeight * dLineUit;
                    maxElev += dHalfHeight * dLineUit;
                    break;
            }
            // If the start is the lower end, it gets the lower height; otherwise the two swap.
            // Both heights are measured from the floor's structural elevation.
            double lEle = (fstLocalLevel <= lastLocalLevel ? localEle : maxElev) - floor.getStructuralElevation();
            result.setStartPtTopElev(RevitWriter.WriteElev(lEle));
            lEle = (fstLocalLevel <= lastLocalLevel ? maxElev : localEle) - floor.getStructuralElevation();
            result.setEndPtTopElev(RevitWriter.WriteElev(lEle));

            result.setLevelType(levelType);
            // Stores the line type as the text of its enum integer.
            result.setType(RevitWriter.WriteString(((int)type).ToString()));

            return result;

        }

        protected override int  exportElement(NGfc2Entity entity)
        {
            return GfcWeakCurrentCablePipeEdo2ElementMap.FindEdoElement(entity);
        }


        public override void ClearEdoMap()
        {
            GfcWeakCurrentCablePipeEdo2ElementMap.Clear();
        }
    }
}
