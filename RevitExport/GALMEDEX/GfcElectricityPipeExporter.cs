/*
 * Builds an NGfc2ElectricityPipe record of the "Wire Conduit(Elec)" type from a Revit element and
 * the segment's start and end points. Name-derived text, diameter, height and the top elevations
 * of both ends are filled the same way as for cable conduits, except that the system type goes
 * into the class field. exportElement sends the record through GfcElectricityPipeEdo2ElementMap so
 * that equal records are written once, and ClearEdoMap empties that static cache.
 */
using Autodesk.Revit.DB;
using GfcClasses;

namespace RevitExport.GALMEDEX
{
    class GfcElectricityPipeExporter : GfcLineEntityExporter
    {
        public override string NORMERIXType
        {
            get
            {
                return "Wire Conduit(Elec)";
            }
        }

        public GfcElectricityPipeExporter()
        {
        }


        /// <summary>
        /// createEntity reads start and end for the elevations; this constructor hands those points
        /// to the base class.
        /// </summary>
        public GfcElectricityPipeExporter(Autodesk.Revit.DB.XYZ startArgu, Autodesk.Revit.DB.XYZ endArgu) : base(startArgu, endArgu)
        {

        }



        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            ElectricLineType type = RevitPublicFun.GetElectricLineType(GfcExporter.CurData, element);


            NGfc2ElectricityPipe NewV = new NGfc2ElectricityPipe();
            NewV.setName(RevitWriter.WriteString(element.Name));
            NewV.setOwnerID(element.Id.IntegerValue);

            NewV.setBridgeMaterial(RevitWriter.WriteString(FindString(element.Name, 1)));
            NewV.setCircuitNumber(RevitWriter.WriteString("")); //回路编号

            // Here FindString with index 0 is stored as the class, where the cable conduit
            // exporter stores it as the system type.
            NewV.setClass(RevitWriter.WriteString(FindString(element.Name, 0)));  //系统类型
            NewV.setDescription(RevitWriter.WriteString(""));  //描述

            NewV.setElectricalWireStander(RevitWriter.WriteString(FindStringLast(element.Name, 4)));  //导线标准

            NewV.setLayType(RevitWriter.WriteString(FindString(element.Name, 3)));    //敷设方式
            NewV.setMetalRacewayMaterial(RevitWriter.WriteString(FindString(element.Name, 1))); //金属线槽材质?

            NewV.setPipeMaterial(RevitWriter.WriteString(FindString(element.Name, 1))); //管材质
            // halfdiameter holds the level-type offset; an outer diameter of 50 gives 50 / (2 *
            // 1000) = 0.025.
            double halfdiameter = 0;
            string outDiameter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_OUTER_DIAM_PARAM);
            // A missing outer diameter falls back to the plain diameter for the exported value
            // only. halfdiameter stays 0 and is later taken from the height.
            if (outDiameter.Equals(""))
            {
                outDiameter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_DIAMETER_PARAM);
            }
            else
            {
                halfdiameter = System.Convert.ToDouble(outDiameter) / (2 * 1000);
            }
            NewV.setDiameter(System.Convert.ToDouble(outDiameter));  //直径

            string height = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CABLETRAY_HEIGHT_PARAM);     //表示矩型类型宽度和高度
            if (height.Equals("")) height = "0.0";
            NewV.setEntHeight(System.Convert.ToDouble(height));    //高度

            // With no offset from the outer diameter, the height gives it: 100 becomes 100 / 2000
            // = 0.05.
            if(RevitPublicFun.IsAlmostEqual(halfdiameter,0))
            {
                halfdiameter = System.Convert.ToDouble(height) / 2000.0;
            }

            double startPtTopElevation = RevitPublicFun.InchConvert2Meter(start.Z);
            double endPtTopElevation = RevitPublicFun.InchConvert2Meter(end.Z);
            //标高判断，根据底部高度
            double downElevation = System.Math.Min(startPtTopElevation, endPtTopElevation);
            double upElevation = System.Math.Max(startPtTopElevation, endPtTopElevation);

            double cosangle = RevitPublicFun.GetLineAngleCos(start, end);

            double Elevation = downElevation;
            // The floor comes from the lower, unshifted end, so both ends are measured from one
            // floor even on a sloped run.
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(Elevation, false);

            int levelType = GetLevelType(element);
            // Type 2 moves both ends down by halfdiameter * cosangle and type 0 moves them up;
            // other values leave them as they are. For example, 0.05 with cosangle 0.8 shifts each
            // end by 0.04.
            switch (levelType)
            {
                case 2:
                    Elevation -= halfdiameter * cosangle;
                    upElevation -= halfdiameter * cosangle;
                    break;
                case 0:
                    Elevation += halfdiameter * cosangle;
                    upElevation += halfdiameter * cosangle;
                    break;
                default:
                    break;
            }
            // Each end gets back its own height from the min/max pair: a start at or below the end
            // takes the lower value, otherwise the higher one, both relative to the floor.
            double elev = (startPtTopElevation <= endPtTopElevation ? Elevation : upElevation) - floor.getStructuralElevation();
            NewV.setStartPtTopElev(RevitWriter.WriteElev(elev));//起点电缆顶高程

            elev = (startPtTopElevation <= endPtTopElevation ? upElevation : Elevation) - floor.getStructuralElevation();
            NewV.setEndPtTopElev(RevitWriter.WriteElev(elev));  //终点电缆顶高程

            NewV.setLevelType(levelType);

            // The ElectricLineType is written as its integer value in text form.
            NewV.setType(RevitWriter.WriteString(((int)type).ToString()));
            return NewV;
        }



        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcElectricityPipeEdo2ElementMap.FindEdoElement(entity);
        }


        public override void ClearEdoMap()
        {
            GfcElectricityPipeEdo2ElementMap.Clear();
        }
    }
}
