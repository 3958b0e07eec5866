/*
 * Builds weak-current pipe entities from Revit line elements. Text fields are filled from parts of
 * the element name, and the code computes the pipe's diameter, its height and the top elevations
 * of both ends. The end points come from the base line exporter through the two-point constructor,
 * and the floor used as the elevation reference is found from the lower end. exportElement sends
 * the result through a shared pipe cache, which ClearEdoMap resets.
 */
using Autodesk.Revit.DB;
using System;
using System.Linq;

namespace RevitExport.GALMEDEX
{
    class GfcWeakCurrentPipeExporter: GfcLineEntityExporter
    {
        public override string NORMERIXType
        {
            get
            {
                return "电缆导管(消)";
            }
        }
        
        public GfcWeakCurrentPipeExporter()
        {

        }
        public GfcWeakCurrentPipeExporter(XYZ startArgu, XYZ endArgu) : base(startArgu, endArgu)
        {
        }
        protected override NGfc2Entity createEntity(Element element)
        {
            ElectricLineType eletricType = RevitPublicFun.GetElectricLineType(GfcExporter.CurData, element);
     
            NGfc2WeakCurrentPipe gfcWeakCurrentPipe = new NGfc2WeakCurrentPipe();
            gfcWeakCurrentPipe.setName(RevitWriter.WriteString(element.Name));
            gfcWeakCurrentPipe.setOwnerID(element.Id.IntegerValue);
            // Several material fields reuse the same name segment that FindString returns for
            // index 1.
            gfcWeakCurrentPipe.setBridgeMaterial(RevitWriter.WriteString(FindString(element.Name,1)));
            gfcWeakCurrentPipe.setCircuitNumber(RevitWriter.WriteString(""));
            gfcWeakCurrentPipe.setSystemType(RevitWriter.WriteString(FindString(element.Name, 0)));
            gfcWeakCurrentPipe.setDescription(RevitWriter.WriteString(""));
            gfcWeakCurrentPipe.setElectricalWireStander(RevitWriter.WriteString(FindStringLast(element.Name, 4)));
            gfcWeakCurrentPipe.setLayType(RevitWriter.WriteString(FindString(element.Name, 3)));
            gfcWeakCurrentPipe.setMetalRacewayMaterial(RevitWriter.WriteString(FindString(element.Name, 1)));
            gfcWeakCurrentPipe.setPipeMaterial(RevitWriter.WriteString(FindString(element.Name, 1)));

            double radiusInch = 0;
            // The outer diameter is preferred; when it is empty, the plain diameter is read
            // instead and the radius stays 0 for now.
            string diametter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_OUTER_DIAM_PARAM);

            if (diametter.Equals(""))
            {
                diametter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_DIAMETER_PARAM);
                
            }
            else
            {
                // The radius is the diameter over 2000; for example, a value of 50 gives 0.025.
                radiusInch = Convert.ToDouble(diametter) / 2000;
            }
            gfcWeakCurrentPipe.setDiameter(Convert.ToDouble(diametter));

            string strHeight = RevitPublicFun.OutputPara(element, (BuiltInParameter)(-1140121));
            // An empty height reads as 0.0.
            if (strHeight.Equals(""))
                strHeight = "0.0";


            gfcWeakCurrentPipe.setEntHeight(Convert.ToDouble(strHeight));
            if (RevitPublicFun.IsAlmostEqual(radiusInch, 0))
            {
                // When no radius came from the outer diameter, the height over 2000 is used
                // instead; for example, a height of 40 gives 0.02.
                radiusInch = Convert.ToDouble(strHeight) / 2000;
            }


            double startPtZMeter = RevitPublicFun.InchConvert2Meter(start.Z);
            double endPtZMeter = RevitPublicFun.InchConvert2Meter(end.Z);

            double startMinZ = Math.Min(startPtZMeter, endPtZMeter);
            double endMaxZ = Math.Max(startPtZMeter, endPtZMeter);

            double cosAngle = RevitPublicFun.GetLineAngleCos(start, end);
            double halfConduiteH = startMinZ;

            // The floor is chosen from the lower end's height in meters.
            NGfc2Floor pFloor = NGFCFloorManager.FindFloorObject(halfConduiteH, false);

            int levelType = GetLevelType(element);


            // Level type 2 lowers both the lower and the upper Z by the radius times the line's
            // angle cosine, and level type 0 raises them; any other value leaves them unchanged.
            switch (levelType)
            {
                case 2:
                    halfConduiteH -= radiusInch * cosAngle;
                    endMaxZ -= radiusInch * cosAngle;
                    break;
                case 0:
                    halfConduiteH += radiusInch * cosAngle;
                    endMaxZ += radiusInch * cosAngle;
                    break;
            }


            // Each end takes the lower or the upper adjusted Z, depending on which end is lower,
            // minus the floor's structural elevation. For example, start 3.0, end 3.5, radius
            // 0.01, cosine 1, level type 0 and a floor at 3.0 give 0.01 at the start and 0.51 at
            // the end.
            double startTopElev = (startPtZMeter <= endPtZMeter ? halfConduiteH : endMaxZ) - pFloor.getStructuralElevation();


            gfcWeakCurrentPipe.setStartPtTopElev(RevitWriter.WriteElev(startTopElev));

            double endTopElev = (startPtZMeter <= endPtZMeter ? endMaxZ : halfConduiteH) - pFloor.getStructuralElevation();

            gfcWeakCurrentPipe.setEndPtTopElev(RevitWriter.WriteElev(endTopElev));

            gfcWeakCurrentPipe.setLevelType(levelType);
            gfcWeakCurrentPipe.setType(RevitWriter.WriteString(((int)eletricType).ToString()));
            return gfcWeakCurrentPipe;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcWeakCurrentPipeEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcWeakCurrentPipeEdo2ElementMap.Clear();
        }
    }
}
