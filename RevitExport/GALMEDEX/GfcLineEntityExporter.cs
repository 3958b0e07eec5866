/*
 * Base exporter for elements that run from a start point to an end point. exportShape writes a 2D
 * line section from start to end with fixed width and elevation values. exportEdo writes the
 * entity and relates it to the floor found from the lower end in metres. start and end must be set
 * through the constructor or Attach before either export runs. dn and GetLevelType are offered to
 * subclasses such as the pipe exporter.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using braletor.objectbufnet;
using Autodesk.Revit.DB.Mechanical;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 线类型EntityExporter基类
    /// 设计说明：线类型构件通用的是都是从 startPoint 到 endPoint ，
    ///                        但构件类型却是不一样的，书写时需要通用起来
    /// </summary>
    public class GfcLineEntityExporter : GfcEntityExporter
    {
        //线的起止点
        protected Autodesk.Revit.DB.XYZ start = null;
        /// <summary>
        /// Together with start, this holds the endpoint the shape line and the floor lookup are
        /// read from.
        /// </summary>
        protected Autodesk.Revit.DB.XYZ end = null;

        /// <summary>
        /// A value of -1 means no DN override. Any other value is used by subclasses as the
        /// diameter to write.
        /// </summary>
        protected int dn = -1;

        public GfcLineEntityExporter()
        {
        }
        /// <summary>
        /// 线类型Exporter--通过构造函数 将线起始点传入到 EntityExporter中
        /// </summary>
        public GfcLineEntityExporter(XYZ startArgu, XYZ endArgu)
        {//构造函数中赋值
            // The same fields can later be replaced through Attach.
            start = startArgu;
            end = endArgu;
        }
        /// <summary>
        /// Sets the DN override for the next entity built.
        /// </summary>
        public void SetDN(int dDN)
        {
            dn = dDN;
        }
        /// <summary>
        /// Re-targets this exporter to another segment so one instance can export several lines.
        /// </summary>
        public void Attach(XYZ startArgu, XYZ endArgu)
        {
            start = startArgu;
            end = endArgu;
        }
        //export构件的 基本信息
        protected override int exportShape(Element element)
        {
            //构造平面线截面
            NGfc2SectionLineShape shape = new NGfc2SectionLineShape();
            //截面变换角度（sweep）为0
            shape.setAngle(0);
            //与基线对称的截面是否为自身
            shape.setMirrorFlag(false);
            //平面线截面的宽度
            shape.setWidth(1);
            // Width, left width and E_S elevation are all fixed at 1, whatever the element's size.
            shape.setLeftWidth(1);
            //平面线截面的高度
            shape.setE_S_Elevation(1);
            //图元的参考坐标系
            shape.setLocalCoordinate(RevitWriter.GetCoordinate3d());
            //构造与路径的线段
            shape.setLine(RevitWriter.WriteLine2d(start, end));
            // Returns the index of the written shape entity.
            return RevitWriter.WriteEntity(shape);
        }
        //export构件的 Edo信息
        protected override int exportEdo(Element element, NGfc2Entity entity)
        {
            // A null element returns -1 and nothing is written.
            if (element == null)
                return -1;
            double start_z = RevitPublicFun.InchConvert2Meter(start.Z);
            double end_z = RevitPublicFun.InchConvert2Meter(end.Z);
            // The floor is chosen from the lower end after conversion to metres.
            double min_z = Math.Min(start_z, end_z);
            //获取所属楼层
            int indexParent = NGFCFloorManager.FindFloor(min_z, false);
            //注册到引擎Model
            int index = RevitWriter.WriteEntity(entity);
            //获取构件的归属楼层
            NGfc2RelAggregates floorReltoElement = new NGfc2RelAggregates();
            //以Floor为容器，导入构件
            floorReltoElement.setRelatingObject(indexParent);
            // The floor becomes the container, and the new entity is its related object.
            floorReltoElement.addRelatedObjects(index);
            RevitWriter.WriteEntity(floorReltoElement);
            // edoIndex holds the entity's index, and the same value is returned.
            edoIndex = index;
            return index;
        }
        /// <summary>
        /// Maps the offset reference type to a code: Top gives 0, Middle gives 1, and Bottom gives
        /// 2.
        /// </summary>
        public int GetLevelType(Element element)
        {
            int returnValue = 1;
            //获取对象的属性类型 "Reference Level"
            //有中心线--"Middle"，在底部--"Bottom"，在顶部--"Top"
            string sName = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_OFFSET_REFERENCE_TYPE);
            // The text from OutputPara is overwritten with the parameter's display string. A
            // missing parameter leaves para null, and the next line throws.
            Autodesk.Revit.DB.Parameter para = element.get_Parameter(BuiltInParameter.RBS_OFFSET_REFERENCE_TYPE);
            sName = para.AsValueString();
            // The comparison is exact and case-sensitive. Any other text keeps the default of 1
            // (Middle).
            if (sName.Equals("Middle"))
            {
                returnValue = 1;
            }
            else if (sName.Equals("Bottom"))
            {
                returnValue = 2;
            }
            else if (sName.Equals("Top"))
            {
                returnValue = 0;
            }
            return returnValue;
        }
    }
}
