/*
 * Builds an NGfc2WaterPipe from a Revit Pipe. It copies the pipe's name, segment, material,
 * insulation, system and diameter parameters. It also works out the start and end elevations
 * relative to the floor that holds the pipe's lower end. The start and end points come from the
 * base class and must be set through the constructor or Attach before createEntity runs. An
 * optional DN set through SetDN replaces the written diameter. exportElement sends the entity
 * through GfcPipeEdo2ElementMap, so pipes that match on name, material, level type and diameter
 * share one written index. ClearEdoMap resets that shared map.
 */
using System;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB;//XYZ
using braletor.objectbufnet;

namespace RevitExport.GALMEDEX
{
    //导入给排水专业消火栓
    //F_PIPE_ACCESSORY--接头配件
    //F_PIPE_SEGMENT--管段
    //F_INSULATION_LINING--保温层
    //F_PIPE_FITTING--管件
    public class GfcPipeExporter : GfcLineEntityExporter
    {
        //Gld类型
        public override String NORMERIXType
        {
            // Type name reported for entities produced by this exporter.
            get { return "Pipe(PS)"; }
        }

        public GfcPipeExporter()
            : base()
        {
        }
        public GfcPipeExporter(XYZ ptStart, XYZ ptEnd)
            : base(ptStart, ptEnd)
        {
        }
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {//此处是将【Pipe】转化为NGfc2WaterPipe， Duct转化为 NGfc2DuctModel
            // Elements that are not Pipe give null, and no entity is built for them.
            if (!(element is Pipe))
                return null;
            Pipe pipe = element as Pipe;
            //得到起点和终点的Z值
            //需要将英文转换为米

            double start_z = RevitPublicFun.InchConvert2Meter(start.Z);
            // Both ends are converted before min and max are taken, so every elevation below is in
            // the converted unit.
            double end_z = RevitPublicFun.InchConvert2Meter(end.Z);
            //兄弟二楼是拿早的高度进行计算楼层的
            double min_z = Math.Min(start_z, end_z);
            double max_z = Math.Max(start_z, end_z);

            //（1）构造EntityPointShape
            NGfc2WaterPipe waterPipeEntity = new NGfc2WaterPipe();
            //Gld中的 OwnerID、FormID 都是【构件id】
            waterPipeEntity.setOwnerID(element.Id.IntegerValue);
            //Design Title--获取构件的Name
            waterPipeEntity.setName(RevitWriter.WriteString(pipe.Name));

            // The description is always written as an empty string.
            waterPipeEntity.setDescription(RevitWriter.WriteString(""));
            //【6】设计类型(不可编辑属性) BuiltInParameter.RBS_ELEM_FLOW_DIRECTION_PARAM
            Autodesk.Revit.DB.Parameter para = pipe.get_Parameter(BuiltInParameter.RBS_PIPE_SEGMENT_PARAM);
            string linkType = RevitPublicFun.OutputPara(para);
            waterPipeEntity.setLinkType(RevitWriter.WriteString(linkType));
            //（2）材料
            para = pipe.get_Parameter(BuiltInParameter.RBS_PIPE_MATERIAL_PARAM);
            string strMaterial = RevitPublicFun.OutputPara(para);
            waterPipeEntity.setMaterial(RevitWriter.WriteString(strMaterial));
            //（3）保温层材料和厚度（绝热材质)
            //正确命名Insulation Type，敷设方式等已经获取，似乎计算方式须要完善~~
            string strInsulationType = RevitPublicFun.GetParameterValueByName(pipe, "Insulation Type");
            waterPipeEntity.setProtectMaterial(RevitWriter.WriteString(strInsulationType));
            //绝热层类型，用隔热衬垫的族名称 赋值给 绝热层类型
            waterPipeEntity.setProtectLayerMaterial(RevitWriter.WriteString(strInsulationType));
            para = pipe.get_Parameter(BuiltInParameter.RBS_REFERENCE_INSULATION_THICKNESS);
            string strInsulationThickness = RevitPublicFun.OutputPara(para);
            double dInsulationThickness = Convert.ToDouble(strInsulationThickness);
            waterPipeEntity.setProtectThickness(Math.Round(dInsulationThickness, 0));
            //（4）系统类型
            string systemNumber = "";
            // A pipe outside any MEP system gets an empty system number.
            if (pipe.MEPSystem != null)
            {
                systemNumber = pipe.MEPSystem.Name;
            }
            waterPipeEntity.setSystemNumber(RevitWriter.WriteString(systemNumber));
            para = pipe.get_Parameter(BuiltInParameter.RBS_PIPING_SYSTEM_TYPE_PARAM);
            string systemType = RevitPublicFun.OutputPara(para);
            waterPipeEntity.setSystemType(RevitWriter.WriteString(systemType));

            //（5）公称直径
            para = pipe.get_Parameter(BuiltInParameter.RBS_PIPE_DIAMETER_PARAM);//公称直径
            string strDiameter = RevitPublicFun.OutputPara(para);
            waterPipeEntity.setWaterPipeDiameter(RevitWriter.WriteString(strDiameter));
            // When SetDN has supplied a value other than -1, it replaces the written diameter. The
            // radius below is still computed from the parameter text.
            if (dn != -1)
            {
                waterPipeEntity.setWaterPipeDiameter(RevitWriter.WriteString(dn.ToString()));
            }
            //3)根据公称直径计算半径长度
            double dDiameter = Convert.ToDouble(strDiameter);
            // The diameter text is read as millimetres and halved into metres. For example, 100
            // gives r = 0.05.
            double r = dDiameter / 1000 / 2;
            //4)根据勾股定理计算走线偏移量
            //平移后坐标=原坐标+Cos(AB线段与X轴夹角)*偏移量 -- ASF应在平移后坐标的基础上在加上Cos(AB线段与X轴夹角)*偏移量；

            //(6) 判断走线方式 0(Top),1(Middle) 2(Bottom)
            double dRadian = RevitPublicFun.GetLineAngleCos(start, end);//弧度
            // The elevation starts from the lower end. The floor is looked up at that height
            // before any level-type shift is applied.
            double dWaterOffset = min_z;//立管中心线的Z值
            NGfc2Floor pFloor = NGFCFloorManager.FindFloorObject(dWaterOffset, false);
            int levelType = GetLevelType(element);
            // Level type 2 (Bottom) lowers both the low and the high value by r times the angle
            // factor. Level type 0 (Top) raises both by the same amount. Level type 1 (Middle)
            // leaves them unchanged. For example, with r = 0.05 and a factor of 0.8, Top adds 0.04
            // to each.
            switch (levelType)
            {
                case 2://在底部
                    dWaterOffset -= r * dRadian;//减
                    max_z -= r * dRadian;//减
                    break;
                case 0://在顶部
                    dWaterOffset += r * dRadian;//加
                    max_z += r * dRadian;//加
                    break;
            }
            // Whichever end is lower receives the shifted low value, and the other end receives
            // the shifted high value. For example, start_z 3.2 and end_z 2.0 on a floor at 0 with
            // Middle give a start of 3.2 and an end of 2.0.
            double dElev = (start_z <= end_z ? dWaterOffset : max_z) - pFloor.getStructuralElevation();
            waterPipeEntity.setStartPtTopElev(RevitWriter.WriteElev(dElev));
            // The end elevation uses the end point, relative to the same floor as the start.
            dElev = (start_z <= end_z ? max_z : dWaterOffset) - pFloor.getStructuralElevation();
            waterPipeEntity.setEndPtTopElev(RevitWriter.WriteElev(dElev));
            // The level type is stored on the entity and is also one of the keys GfcPipeComparer
            // matches on.
            waterPipeEntity.setLevelType(levelType);

            return waterPipeEntity;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            // Identical pipes return the index already written instead of a new one.
            return GfcPipeEdo2ElementMap.FindEdoElement(entity);
        }

        public override void ClearEdoMap()
        {
            GfcPipeEdo2ElementMap.Clear();
        }
    }
}
