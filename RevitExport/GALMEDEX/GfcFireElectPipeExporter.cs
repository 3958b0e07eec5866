/*
 * Builds fire wire-conduit records from Revit elements, given the line's start and end points.
 * Text fields are cut from the element name and the diameter comes from the conduit parameters.
 * The start and end top elevations are measured from the floor at the lower end and shifted by the
 * radius according to the level type. exportElement hands each record to
 * GfcFireElectPipeEdo2ElementMap so that equal conduits are written once, and ClearEdoMap resets
 * that shared static map.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 消防电管类型
    /// </summary>
    class GfcFireElectPipeExporter : GfcLineEntityExporter
    {
        //GLD类型
        public override string NORMERIXType
        {
            get
            {
                return "Wire Conduit(Fire)";
            }
        }
        //默认构造函数
        public GfcFireElectPipeExporter() 
        { }
        //构造函数
        public GfcFireElectPipeExporter(XYZ startArgu, XYZ endArgu) :
            base(startArgu, endArgu)
        {
        }
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            // The electric line type from the current export data ends up in the Type field as its
            // integer.
            ElectricLineType architecture = RevitPublicFun.GetElectricLineType(GfcExporter.CurData, element);
            NGfc2FireElectPipe ptr = new NGfc2FireElectPipe();
            ptr.setName(RevitWriter.WriteString(element.Name));
            ptr.setOwnerID(element.Id.IntegerValue);
            // Piece 1 from FindString sets the bridge material here and, further down, the raceway
            // and pipe materials; piece 0 sets the class and piece 3 the lay type.
            ptr.setBridgeMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            ptr.setCircuitNumber(RevitWriter.WriteString(""));
            ptr.setClass(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 0)));
            ptr.setDescription(RevitWriter.WriteString(""));
            double radius = 0;
            //设置DIAMETER值
            //以直径存储，若为空，则取另一直径参数。
            String diameter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_DIAMETER_PARAM);
            // An empty diameter is replaced with the inner diameter, and radius is left at 0 for
            // the outer-diameter fallback below.
            if (diameter.Equals(""))
            {
                diameter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_INNER_DIAM_PARAM);
            }
            else
            {
                // Half the diameter divided by 1000; for example, "20" gives a radius of 0.01.
                radius = Convert.ToDouble(diameter) / 2000;
            }
            ptr.setDiameter(Convert.ToDouble(diameter));
            ptr.setElectricalWireStander(RevitWriter.WriteString(GfcEntityExporter.FindStringLast(element.Name, 4)));
            string height = RevitPublicFun.OutputPara(element,
                BuiltInParameter.RBS_CONDUIT_OUTER_DIAM_PARAM);
            if (height.Equals("")) height = "0.0";
            ptr.setEntHeight(Convert.ToDouble(height));

            // Without a radius from the diameter, half the outer diameter divided by 1000 is used;
            // for example, "25" gives 0.0125.
            if (RevitPublicFun.IsAlmostEqual(radius, 0))
            {
                radius = Convert.ToDouble(height) / 2000;
            }
            double dStart = RevitPublicFun.InchConvert2Meter(start.Z);
            double dEnd = RevitPublicFun.InchConvert2Meter(end.Z);
            // Min and max are taken so the floor comes from the lower end; the start and end
            // elevations still follow the drawing direction.
            double dMinZ = Math.Min(dStart, dEnd);
            double dMaxZ = Math.Max(dStart, dEnd);
            //根据线与水平面的夹角，判断最小Z坐标
            double cosangle = RevitPublicFun.GetLineAngleCos(start, end);
            // The floor is found once from the unshifted lower Z, before the level-type shift is
            // applied.
            double nLowerZPoint = dMinZ;
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(nLowerZPoint,
                false);

            // Level type 2 subtracts radius times the value from GetLineAngleCos from both ends, 0
            // adds it, and other values keep the raw Z.
            int levelType = GetLevelType(element);
            switch (levelType)
            {
                case 2:
                    nLowerZPoint -= radius * cosangle;
                    dMaxZ -= radius * cosangle;
                    break;

                case 0:
                    nLowerZPoint += radius * cosangle;
                    dMaxZ += radius * cosangle;
                    break;
            }
            // If the start is not above the end, the start takes the lower value and the end the
            // higher; otherwise they swap. Both are then reduced by the floor's structural
            // elevation; for example, 2.6 against a floor at 0 gives 2.6.
            double elev = (dStart <= dEnd ? nLowerZPoint : dMaxZ) - floor.getStructuralElevation();
            ptr.setStartPtTopElev(RevitWriter.WriteElev(elev));
            elev = (dStart <= dEnd ? dMaxZ : nLowerZPoint) - floor.getStructuralElevation();
            ptr.setEndPtTopElev(RevitWriter.WriteElev(elev));
            ptr.setLayType(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 3)));
            ptr.setLevelType(levelType);
            ptr.setMetalRacewayMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            ptr.setPipeMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            ptr.setType(RevitWriter.WriteString(((int)architecture).ToString()));
            return ptr;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcFireElectPipeEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
           GfcFireElectPipeEdo2ElementMap.Clear();
        }
    }
}
