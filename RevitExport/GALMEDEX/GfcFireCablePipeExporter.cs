/*
 * Builds fire cable-conduit records from Revit elements, given the line's start and end points.
 * createEntity fills in text fields cut from the element name, the diameter and outer diameter,
 * and the start and end top elevations relative to the floor found at the lower end. Those
 * elevations are shifted by the conduit radius according to the level type. exportElement writes
 * each distinct conduit once through GfcFireCablePipeEdo2ElementMap, and ClearEdoMap empties that
 * static cache.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 消防电缆导管类型
    /// </summary>
    class GfcFireCablePipeExporter : GfcLineEntityExporter
    {
        //GLD类型
        public override string NORMERIXType
        {
            get
            {
                return "Cable Conduit(Fire)";
            }
        }
        //默认构造函数
        public GfcFireCablePipeExporter() 
        { }
        //构造函数
        public GfcFireCablePipeExporter(XYZ startArgu, XYZ endArgu) :
            base(startArgu, endArgu)
        {
        }
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            // The electric line type is read from the current export data and written at the end
            // as its integer value.
            ElectricLineType architecture = RevitPublicFun.GetElectricLineType(GfcExporter.CurData, element);
            NGfc2FireCablePipe ptr = new NGfc2FireCablePipe();
            ptr.setName(RevitWriter.WriteString(element.Name));
            ptr.setOwnerID(element.Id.IntegerValue);

            // FindString pieces cut from the element name feed several fields: piece 1 goes to the
            // bridge, raceway and pipe materials, piece 0 to the class and piece 3 to the lay
            // type.
            ptr.setBridgeMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            ptr.setCircuitNumber(RevitWriter.WriteString(""));
            ptr.setClass(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 0)));
            ptr.setDescription(RevitWriter.WriteString(""));
            ptr.setElectricalWireStander(RevitWriter.WriteString(GfcEntityExporter.FindStringLast(element.Name, 4)));
            ptr.setLayType(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 3)));
            ptr.setMetalRacewayMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            ptr.setPipeMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            double radius = 0;
            //设置DIAMETER值
            //以直径存储，若为空，则取另一直径参数。
            String diameter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_DIAMETER_PARAM);
            // When the diameter parameter is empty, the inner diameter is read instead, and radius
            // stays 0 so that it is filled from the outer diameter below.
            if (diameter.Equals(""))
            {
                diameter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_INNER_DIAM_PARAM);
            }
            else
            {
                // The diameter is halved and divided by 1000; for example, "25" gives a radius of
                // 0.0125.
                radius = Convert.ToDouble(diameter) / 2000;
            }
            ptr.setDiameter(Convert.ToDouble(diameter));

            string height = RevitPublicFun.OutputPara(element,
                BuiltInParameter.RBS_CONDUIT_OUTER_DIAM_PARAM);
            // An empty outer diameter is treated as "0.0", so the height becomes 0.
            if (height.Equals("")) height = "0.0";
            ptr.setEntHeight(Convert.ToDouble(height));

            // When no radius came from the diameter, half the outer diameter is used; for example,
            // "32" gives 0.016.
            if (RevitPublicFun.IsAlmostEqual(radius, 0))
            {
                radius = Convert.ToDouble(height) / 2000;
            }
            // Start and end Z are converted to metres so they can be compared with the floor's
            // structural elevation.
            double dStart = RevitPublicFun.InchConvert2Meter(start.Z);
            double dEnd = RevitPublicFun.InchConvert2Meter(end.Z);
            double dMinZ = Math.Min(dStart, dEnd);
            // The floor comes from the lower end; the start and end elevations still follow the
            // curve direction.
            double dMaxZ = Math.Max(dStart, dEnd);
            //根据线与水平面的夹角，判断最小Z坐标
            double cosangle = RevitPublicFun.GetLineAngleCos(start, end);
            double nLowerZPoint = dMinZ;
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(nLowerZPoint,
                false);

            // Level type 2 lowers both ends by radius times the value from GetLineAngleCos, level
            // type 0 raises them, and any other level type leaves them unchanged.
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
            // The lower elevation goes to whichever end is lower. For example, a start at 3.2 and
            // an end at 2.9 give the start dMaxZ and the end nLowerZPoint, each minus the floor's
            // structural elevation.
            double elev = (dStart <= dEnd ? nLowerZPoint : dMaxZ) - floor.getStructuralElevation();
            ptr.setStartPtTopElev(RevitWriter.WriteElev(elev));
            elev = (dStart <= dEnd ? dMaxZ : nLowerZPoint) - floor.getStructuralElevation();
            ptr.setEndPtTopElev(RevitWriter.WriteElev(elev));
            ptr.setLevelType(levelType);
            ptr.setType(RevitWriter.WriteString(((int)architecture).ToString()));
            return ptr;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcFireCablePipeEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcFireCablePipeEdo2ElementMap.Clear();
        }
    }
}
