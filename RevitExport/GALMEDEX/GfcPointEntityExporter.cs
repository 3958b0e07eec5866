/*
 * Base exporter for elements placed at a single point. Its optional InsertPt field overrides where
 * the element sits. exportEdo writes the entity and relates it to a floor. The floor comes from
 * InsertPt's Z in metres when InsertPt is set, and from the element otherwise. exportShape writes
 * a section point shape with the element's rotation. Its insert point comes from the in-place
 * insert point, then InsertPt, then Location.Point, then the bounding box center, in that order.
 * exportShape can write InsertPt itself, so a later exportEdo on the same instance uses that point
 * for the floor.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using braletor.objectbufnet;
using GSYSClasses;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 点类型EntityExporter基类
    /// 设计说明：点类型构件通用的是都是从 GFC_GEOM_PLACEMENT --》GFC_GEOM_POINT到 ，
    ///                        但构件类型却是不一样的，书写时需要通用起来
    /// </summary>
    public class GfcPointEntityExporter : GfcEntityExporter
    {
        //点的插入点
        protected Autodesk.Revit.DB.XYZ InsertPt = null;
        /// <summary>
        /// 如果对象为实体GEOM，优先通过构造假的导出二维图元对象将
        ///外部的值插入点通过构造函数传入到内部，避免构造传递爆炸问题
        /// </summary>
        public GfcPointEntityExporter(XYZ pt)
        {
            // Supplies the insert point up front, so that location-based lookups are skipped
            // later.
            InsertPt = pt;
        }
        public GfcPointEntityExporter()
            : base()
        {
        }
        //将构件的中心点传入
        public void Attach(XYZ pt)
        {
            // Replaces the insert point for the next export from this instance.
            InsertPt = pt;
        }
        /// <summary>
        /// 画面部类和截面类型不一样
        /// </summary>
        /// <returns></returns>
        protected override int exportEdo(Element element, NGfc2Entity entity)
        {
            // A null element returns -1, and nothing is written.
            if (element == null)
                return -1;
            int indexParent = -1;
            // InsertPt is in feet, and 0.3048 converts it to metres. For example, 10 ft looks up
            // the floor at 3.048.
            if (InsertPt != null)
                indexParent = NGFCFloorManager.FindFloor(InsertPt.Z * 0.3048, false);
            else
                indexParent = NGFCFloorManager.FindFloor(element, false);
            //注册到引擎Model
            int index = RevitWriter.WriteEntity(entity);
            //获取构件的归属楼层
            NGfc2RelAggregates floorReltoElement = new NGfc2RelAggregates();
            //以Floor为容器，导入构件
            floorReltoElement.setRelatingObject(indexParent);
            // The entity, already written, becomes the floor relation's related object.
            floorReltoElement.addRelatedObjects(index);
            RevitWriter.WriteEntity(floorReltoElement);
            // edoIndex holds the entity's index, and the same value is returned.
            edoIndex = index;
            return index;
        }
        /// <summary>
        /// 画面部类和截面类型不一样
        /// </summary>
        /// <returns></returns>
        protected override int exportShape(Element element)
        {
            // Only FamilyInstance elements get a shape. Anything else returns -1.
            if (element == null || !(element is FamilyInstance))
                return -1;
            //构造二维引擎截面图元
            NGfc2SectionPointShape shape = new NGfc2SectionPointShape();
            //获取位置对象
            Autodesk.Revit.DB.LocationPoint lp = element.Location as Autodesk.Revit.DB.LocationPoint;
            // Without a LocationPoint, no angle is set on the shape.
            if (lp != null)
            {
                //设置李图元顺着Z轴旋转的角度
                    double ang = 0;
                //有旋转角度，从lp中获取
                try
                {
                    ang = lp.Rotation;
                    // If Rotation throws, the catch leaves the shape's angle unset.
                    shape.setAngle(lp.Rotation);
                }
                catch (Exception ex)
                {
                }
            }
            //设置图元的逻辑坐标系
            shape.setLocalCoordinate(RevitWriter.GetCoordinate3d());
            XYZ insetPt = null;
            bool bIsInPlaceModel = IsInPlaceModel(element);
            if (bIsInPlaceModel)
            {//是 In-place 族时，计算构件的插入点（插入点与位置相关）
                // If true, we opt to do further checks.
                bool result = GetInPlaceModelInsertPoint(element, ref insetPt);
                // If true, you may use insertPoint in your exporter.
                if(result)
                {
                    // A successful in-place lookup overwrites InsertPt on this instance, and later
                    // exports keep that value.
                    InsertPt = insetPt;
                }
            }
            // A point set by the constructor, by Attach, or by the in-place lookup takes priority
            // over the element's own location.
            if (InsertPt != null)
            {//若为In-place族，采用 In-place 族的 Insert 点
             //设置插入点
                shape.setInsertPt(RevitWriter.WritePoint2d(InsertPt));
            }
            else
            {//在 Revit 中获取当前构件的插入点
             //BoundBox的位置
                if(lp != null)
                {
                    // Otherwise the Revit location point is used, and InsertPt is left unchanged.
                    shape.setInsertPt(RevitWriter.WritePoint2d(lp.Point));
                }
                else
                {
                    BoundingBoxXYZ pBoundingBox = element.get_BoundingBox(null);
                    // The center of the bounding box is used; for example, Min (0,0,0) and Max
                    // (2,4,6) give (1,2,3). get_BoundingBox may return null, and then this line
                    // throws.
                    InsertPt = pBoundingBox.Min + (pBoundingBox.Max - pBoundingBox.Min) / 2;
                    shape.setInsertPt(RevitWriter.WritePoint2d(InsertPt));
                }
            }
            //是否左右镜像截面
            shape.setMirrorFlag(false);
            // Returns the index of the written shape.
            return RevitWriter.WriteEntity(shape);
        }
    }
}
