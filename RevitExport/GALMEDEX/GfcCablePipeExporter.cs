/*
 * Converts a Revit conduit or cable-tray element into an NGfc2CablePipe record of the "Cable
 * Conduit(Elec)" type. Text fields come from the element name through FindString and
 * FindStringLast, and the size comes from built-in diameter or height parameters. The top
 * elevations of both ends come from the start and end points, shifted by half the size according
 * to the level type and measured from the floor. exportElement hands the finished entity to
 * GfcCablePipeEdo2ElementMap, and ClearEdoMap empties that map.
 */
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    class GfcCablePipeExporter : GfcLineEntityExporter
    {
        public GfcCablePipeExporter()
        {
        }

        public override string NORMERIXType
        {
            get
            {
                return "Cable Conduit(Elec)";
            }
        }

        /// <summary>
        /// createEntity reads start and end for the elevations; this constructor hands those points
        /// to the base class.
        /// </summary>
        public GfcCablePipeExporter(Autodesk.Revit.DB.XYZ startArgu, Autodesk.Revit.DB.XYZ endArgu) : base(startArgu, endArgu)
        {
        }

        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            ElectricLineType type = RevitPublicFun.GetElectricLineType(GfcExporter.CurData, element);

            NGfc2CablePipe NewV = new NGfc2CablePipe();
            NewV.setName(RevitWriter.WriteString(element.Name));
            NewV.setOwnerID(element.Id.IntegerValue);
            NewV.setBridgeMaterial(RevitWriter.WriteString(FindString(element.Name, 1)));//桥架材质
            NewV.setCircuitNumber(RevitWriter.WriteString("")); //回路编号.
            NewV.setSystemType(RevitWriter.WriteString(FindString(element.Name, 0)));  //系统类型
            NewV.setDescription(RevitWriter.WriteString(""));  //描述
            NewV.setElectricalWireStander(RevitWriter.WriteString(FindStringLast(element.Name, 4)));  //导线标准
            NewV.setLayType(RevitWriter.WriteString(FindString(element.Name, 3)));    //敷设方式
            NewV.setMetalRacewayMaterial(RevitWriter.WriteString(FindString(element.Name, 1))); //金属线槽材质?
            NewV.setPipeMaterial(RevitWriter.WriteString(FindString(element.Name, 1))); //管材质
            // halfdiameter is the amount later added or subtracted for the level type; an outer
            // diameter of 50 gives 50 / 2000 = 0.025.
            double halfdiameter = 0;
            string outDiameter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_OUTER_DIAM_PARAM);
            if (outDiameter.Equals(""))
            {
                // When the outer diameter is missing, the plain diameter is exported instead, but
                // halfdiameter stays 0, so the offset is later taken from the height.
                outDiameter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_DIAMETER_PARAM);
            }
            else
            {
                halfdiameter = System.Convert.ToDouble(outDiameter) / (2 * 1000);
            }
            // A cable tray has neither diameter parameter: its diameter is 0 and the height below
            // gives the offset.
            if (outDiameter.Equals("")) outDiameter = "0.0";
            NewV.setDiameter(System.Convert.ToDouble(outDiameter));  //直径
            string height = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CABLETRAY_HEIGHT_PARAM);     //表示矩型类型宽度和高度
            if (height.Equals("")) height = "0.0";
            NewV.setEntHeight(System.Convert.ToDouble(height));    //高度
            // The height gives the offset only when no outer diameter set it, halved and divided
            // by 1000: a height of 100 gives 0.05.
            if (RevitPublicFun.IsAlmostEqual(halfdiameter, 0))
            {
                halfdiameter = System.Convert.ToDouble(height) / 2000.0;
            }

            double startPtTopElevation = RevitPublicFun.InchConvert2Meter(start.Z);
            double endPtTopElevation = RevitPublicFun.InchConvert2Meter(end.Z);
            //标高判断，根据底部高度
            double downElevation = System.Math.Min(startPtTopElevation, endPtTopElevation);
            double upElevation = System.Math.Max(startPtTopElevation, endPtTopElevation);

            // cosangle, from GetLineAngleCos on the two end points, scales the offset so that the
            // shift follows the segment's slope.
            double cosangle = RevitPublicFun.GetLineAngleCos(start, end);

            double Elevation = downElevation;
            // The floor is found from the lower end before any level-type shift, so both ends are
            // measured from the same floor.
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(Elevation, false);

            int levelType = GetLevelType(element);
            // Level type 2 lowers both ends by halfdiameter * cosangle and type 0 raises them; any
            // other value keeps the raw heights. With 0.025 and cosangle 1, ends at 3.0 and 3.2
            // become 2.975 and 3.175 under type 2.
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
            // The min/max split is undone here. A start at or below the end gets the lower shifted
            // value, otherwise the higher one, and both are made relative to the floor's
            // structural elevation.
            double elev = (startPtTopElevation <= endPtTopElevation ? Elevation : upElevation) - floor.getStructuralElevation();
            NewV.setStartPtTopElev(RevitWriter.WriteElev(elev));//起点电缆顶高程
            elev = (startPtTopElevation <= endPtTopElevation ? upElevation : Elevation) - floor.getStructuralElevation();
            
            NewV.setEndPtTopElev(RevitWriter.WriteElev(elev));  //终点电缆顶高程
            NewV.setLevelType(levelType);
            // The line type is written as the integer value of the ElectricLineType enum, in text
            // form.
            NewV.setType(RevitWriter.WriteString(((int)type).ToString()));
            return NewV;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcCablePipeEdo2ElementMap.FindEdoElement(entity);
        }

        public override void ClearEdoMap()
        {
            GfcCablePipeEdo2ElementMap.Clear();
        }
    }
}
