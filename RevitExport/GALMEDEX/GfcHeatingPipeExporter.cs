/*
 * Exports a Revit Pipe as a heating pipe between the start and end points held by the base line
 * exporter; any non-pipe element gives no entity. createEntity reads name, connection type,
 * material, insulation, system and diameter. It then computes each end's top elevation relative to
 * its floor, shifted by the pipe radius according to the level type. The element index comes from
 * GfcHeatingPipeEdo2ElementMap, which ClearEdoMap resets.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using RevitGeometryUtil;
using Autodesk.Revit.DB.Plumbing;
using Gssc2;

namespace RevitExport.GALMEDEX
{
    class GfcHeatingPipeExporter : GfcLineEntityExporter
    {
        public override string NORMERIXType
        {
            get
            {
                return "管道(暖)";
            }
        }

        public GfcHeatingPipeExporter() { }
        public GfcHeatingPipeExporter(XYZ startArgu, XYZ endArgu) : base(startArgu, endArgu) { }

        protected override NGfc2Entity createEntity(Element element)
        {
            if (element is Pipe == false)
            {
                return null;
            }


            Autodesk.Revit.DB.Plumbing.Pipe pipe = element as Autodesk.Revit.DB.Plumbing.Pipe;

            // Both ends are converted with InchConvert2Meter. The lower one becomes the base and
            // is used to find the floor.
            double zStart = RevitPublicFun.InchConvert2Meter(start.Z);
            double zEnd = RevitPublicFun.InchConvert2Meter(end.Z);
            double baseElev = Math.Min(zStart, zEnd);
            double topElev = Math.Max(zStart, zEnd);

            NGfc2HeatingPipe entity = new NGfc2HeatingPipe();

            entity.setOwnerID(element.Id.IntegerValue);

            entity.setName(RevitWriter.WriteString(pipe.Name));
            entity.setDescription(RevitWriter.WriteString("")); //描述

            entity.setLinkType(RevitWriter.WriteString(RevitPublicFun.GetParameterValueByName(element, "连接类型")));

            //材料
            Autodesk.Revit.DB.Parameter para = pipe.get_Parameter(BuiltInParameter.RBS_PIPE_MATERIAL_PARAM);

            string materials = RevitPublicFun.OutputPara(para);
            entity.setMaterial(RevitWriter.WriteString(materials));

            //保温材质
            para = pipe.get_Parameter(BuiltInParameter.RBS_REFERENCE_INSULATION_TYPE);
            string protect = RevitPublicFun.OutputPara(para);

            entity.setProtectMaterial(RevitWriter.WriteString(protect));
            entity.setProtectLayerMaterial(RevitWriter.WriteString(protect));

            //保温厚度
            para = pipe.get_Parameter(BuiltInParameter.RBS_REFERENCE_INSULATION_THICKNESS);
            // The thickness is parsed as a double and rounded with Math.Round, which rounds halves
            // to even (2.5 gives 2). Non-numeric text throws and Export reports it.
            string thick = RevitPublicFun.OutputPara(para);

            double tmp = System.Convert.ToDouble(thick);

            entity.setProtectThickness(Math.Round(tmp, 0));

            //系统编号

            string sysNum = "";
            if ((pipe.MEPSystem) != null)
            {
                sysNum = pipe.MEPSystem.Name;
            }
            entity.setSystemNumber(RevitWriter.WriteString(sysNum));

            //系统类型
            para = pipe.get_Parameter(BuiltInParameter.RBS_CATEGORY_PARAM);

            string systemType = RevitPublicFun.OutputPara(para);
            entity.setSystemType(RevitWriter.WriteString(systemType));


            //管径
            para = pipe.get_Parameter(BuiltInParameter.RBS_PIPE_DIAMETER_PARAM);
            string diameter = RevitPublicFun.OutputPara(para);
            entity.setWaterPipeDiameter(RevitWriter.WriteString(diameter));
            // A dn value from the base class replaces the parameter text as the written diameter,
            // but the radius below still uses the parameter value.
            if (dn != -1)
            {
                entity.setWaterPipeDiameter(RevitWriter.WriteString(dn.ToString()));
            }

            //半径
            double r = System.Convert.ToDouble(diameter) / 2 / 1000;

            //角度的余弦值
            double cos = RevitPublicFun.GetLineAngleCos(start, end);

            //修改起点终点的高度
            double StartElev = baseElev;

            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(StartElev, false);

            // Level type 2 lowers both heights by r times cos, 0 raises them, and any other value
            // leaves them. For example, with r = 0.05, cos = 1 and type 2, a height of 3.00
            // becomes 2.95.
            int LevelType = GetLevelType(element);
            switch (LevelType)
            {
                case 2:         //顶
                    StartElev = StartElev - r * cos;
                    topElev = topElev - r * cos;
                    break;
                case 0:         //底
                    StartElev = StartElev + r * cos;
                    topElev = topElev + r * cos;
                    break;
                default:        //中
                    break;
            }

            // Heights are written relative to the floor's structural elevation, not as absolute
            // elevations, each at the end of the line it belongs to.
            double newHeight = (zStart <= zEnd ? StartElev : topElev) - floor.getStructuralElevation();
            entity.setStartPtTopElev(RevitWriter.WriteElev(newHeight));

            // When the pipe falls from start to end (for example zStart 3.2 and zEnd 3.0), the
            // start gets topElev and the end gets StartElev, so each end keeps its own height.
            newHeight = (zStart <= zEnd ? topElev : StartElev) - floor.getStructuralElevation();

            entity.setEndPtTopElev(RevitWriter.WriteElev(newHeight));

            entity.setLevelType(LevelType);
            return entity;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcHeatingPipeEdo2ElementMap.FindEdoElement(entity);
        }

        public override void ClearEdoMap()
        {
            GfcHeatingPipeEdo2ElementMap.Clear();
        }
    }
}
