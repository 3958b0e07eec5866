/*
 * Builds fire service pipe records from Revit Pipe elements, given the line's start and end
 * points. createEntity reads the calculated size, material, insulation, system and diameter
 * parameters. It then sets the start and end top elevations relative to the floor at the lower
 * end, shifted by the pipe radius according to the level type. exportElement writes each distinct
 * pipe once through GfcFireServicePipeEdo2ElementMap, and ClearEdoMap resets that static map.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 消防给水管类型
    /// </summary>
    class GfcFireServicePipeExporter : GfcLineEntityExporter
    {
        /// <summary>
        /// GQITYPE类型
        /// </summary>
        public override string NORMERIXType
        {
            get
            {
                return "Pipe(Fire)";
            }
        }
        //默认构造函数
        public GfcFireServicePipeExporter() 
        { }
        //构造函数
        public GfcFireServicePipeExporter(XYZ ptStart, XYZ ptEnd) :
            base(ptStart, ptEnd) 
        { }
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            // Only Pipe elements produce a record; anything else returns null.
            if (!(element is Pipe))
                return null;
            Pipe pipe = element as Pipe;
            double nStartPointZ = RevitPublicFun.InchConvert2Meter(start.Z);
            double nEndPointZ = RevitPublicFun.InchConvert2Meter(end.Z);
            // The start and end Z values are converted to metres before the lower and higher ends
            // are picked.
            double nMinPointZ = Math.Min(nStartPointZ, nEndPointZ);
            double nMaxPointZ = Math.Max(nStartPointZ, nEndPointZ);
            NGfc2FireServicePipe waterPipe = new NGfc2FireServicePipe();
            waterPipe.setName(RevitWriter.WriteString(pipe.Name));
            //不要忘记设置OwnerID，下次导出时AddOrUpdate用到
            waterPipe.setOwnerID(element.Id.IntegerValue);
            waterPipe.setDescription(RevitWriter.WriteString(""));
            // The calculated size parameter is written into the link type field.
            Parameter para = (pipe).get_Parameter(BuiltInParameter.RBS_PIPE_CALCULATED_SIZE);
            string strLinkType = RevitPublicFun.OutputPara(para);
            waterPipe.setLinkType(RevitWriter.WriteString(strLinkType));
            para = pipe.get_Parameter(BuiltInParameter.RBS_PIPE_MATERIAL_PARAM);
            //材质和缩写方式和ID获得有问题。只能返回默认结果，无能为力
            string strMaterial = RevitPublicFun.OutputPara(para);
            waterPipe.setMaterial(RevitWriter.WriteString(strMaterial));

            //设置防护层和保护材质
            string insulationType = RevitPublicFun.GetParameterValueByName(element, "Insulation Type");
            waterPipe.setProtectMaterial(RevitWriter.WriteString(insulationType));
            waterPipe.setProtectLayerMaterial(RevitWriter.WriteString(insulationType));

            para = (pipe).get_Parameter(BuiltInParameter.RBS_PIPE_INSULATION_THICKNESS);
            string protectThickness = RevitPublicFun.OutputPara(para);
            // The insulation thickness is rounded to a whole number with Math.Round, which rounds
            // halves to even; for example, "12.5" gives 12 and "13.5" gives 14.
            waterPipe.setProtectThickness(Math.Round(Convert.ToDouble(protectThickness), 0));
            string systemNumber = "";
            // A pipe with no MEP system gets an empty system number.
            if (pipe.MEPSystem != null)
                systemNumber = pipe.MEPSystem.Name;
            waterPipe.setSystemNumber(RevitWriter.WriteString(systemNumber));
            // Reads the system type through the piping system type parameter.
            para = pipe.get_Parameter(BuiltInParameter.RBS_PIPING_SYSTEM_TYPE_PARAM);
            string strSystemType = RevitPublicFun.OutputPara(para);
            waterPipe.setSystemType(RevitWriter.WriteString(strSystemType));
            para = pipe.get_Parameter(BuiltInParameter.RBS_PIPE_DIAMETER_PARAM);
            String diameter = RevitPublicFun.OutputPara(para);
            waterPipe.setWaterPipeDiameter(RevitWriter.WriteString(diameter));
            // The diameter text is halved and divided by 1000; for example, "100" gives a radius
            // of 0.05.
            double radius = Convert.ToDouble(diameter) / 2000;

            double cosangle = RevitPublicFun.GetLineAngleCos(start, end);
            double nLowerZPoint = nMinPointZ;
            // The floor comes from the unshifted lower end, before any radius shift.
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(nLowerZPoint, false);
            int levelType = GetLevelType(element);
            // Level type 2 moves both ends down by radius times the value from GetLineAngleCos,
            // level type 0 moves them up, and the default keeps the centre-line values.
            switch (levelType)
            {
                case 2:
                    nLowerZPoint -= radius * cosangle;
                    nMaxPointZ -= radius * cosangle;
                    break;

                case 0:
                    nLowerZPoint += radius * cosangle;
                    nMaxPointZ += radius * cosangle;
                    break;

                default:
                    break;
            }
            // The start gets the lower elevation when it is not above the end, otherwise the
            // higher. For example, a start at 3.0 and an end at 3.4 with level type 0, a radius of
            // 0.05 and a factor of 1 give a start of 3.05 and an end of 3.45, before the floor
            // elevation is subtracted.
            double elev = (nStartPointZ <= nEndPointZ ? nLowerZPoint : nMaxPointZ) - floor.getStructuralElevation();
            waterPipe.setStartPtTopElev(RevitWriter.WriteElev(elev));
            elev = (nStartPointZ <= nEndPointZ ? nMaxPointZ : nLowerZPoint) - floor.getStructuralElevation();
            waterPipe.setEndPtTopElev(RevitWriter.WriteElev(elev));
            waterPipe.setLevelType(levelType);
            return waterPipe;       
        }
        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcFireServicePipeEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcFireServicePipeEdo2ElementMap.Clear();
        }
    }
}
