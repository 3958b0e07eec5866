/*
 * Exports a point element that sits on a host MEP curve. It writes a section point shape and an
 * entity, then relates the entity both to a floor and to the host's entity. The host curve and the
 * host's index are supplied through the constructor or Attach. The insert point is snapped onto
 * the host curve's segment when a host curve is set. The floor is chosen from the lower end of the
 * host curve, or from the element's own position when there is no host curve. exportEdo records
 * the written index in edoIndex.
 */
using System;
using Autodesk.Revit.DB;
using braletor.objectbufnet;
using System.Diagnostics;
using GSYSClasses;

namespace RevitExport.GALMEDEX
{
    class GfcHostRelaionPointExporter : GfcPointEntityExporter
    {
        //记录宿主元素的EDO
        protected int hostIndex = -1;
        /// <summary>
        /// Host curve whose Start and End drive the projection and the floor height. When it is
        /// null, the element's own location is used instead.
        /// </summary>
        protected MEPCurveExtend parent = null;
        public GfcHostRelaionPointExporter()
        {
        }
        /// <summary>
        /// Sets the host curve and the index that the nesting relation will point to.
        /// </summary>
        public GfcHostRelaionPointExporter(MEPCurveExtend element, int host)
        {
            parent = element;
            hostIndex = host;
        }
        /// <summary>
        /// Lets one exporter instance be re-targeted to another host before its next export.
        /// </summary>
        public void Attach(MEPCurveExtend element, int host)
        {
            parent = element;
            hostIndex = host;
        }
        protected override int exportEdo(Autodesk.Revit.DB.Element element, NGfc2Entity entity)
        {
            // A null element returns -1 before anything is written. Otherwise the floor is found
            // from GetParentZ times 0.3048, which turns feet into metres; for example, 10 ft gives
            // 3.048.
            if (element == null)
                return -1;
            //获取所属楼层
            int indexParent = NGFCFloorManager.FindFloor(GetParentZ(element) * 0.3048, false);
            //注册到引擎Model
            int index = RevitWriter.WriteEntity(entity);
            //获取构件的归属楼层
            NGfc2RelAggregates floorReltoElement = new NGfc2RelAggregates();
            //以Floor为容器，导入构件
            floorReltoElement.setRelatingObject(indexParent);
            // The entity is written first so that its index can be used as the related object in
            // both relations.
            floorReltoElement.addRelatedObjects(index);
            RevitWriter.WriteEntity(floorReltoElement);

            //建立与宿主的关系
            NGfc2RelNests hostReltoElement = new NGfc2RelNests();
            //以宿主为容器，导入嵌入的构件
            hostReltoElement.setRelatingObject(hostIndex);
            // The host relation uses hostIndex as given. It stays -1 unless the constructor or
            // Attach set it.
            hostReltoElement.addRelatedObjects(index);
            RevitWriter.WriteEntity(hostReltoElement);

            // edoIndex holds the entity's index, and the same value is returned.
            edoIndex = index;
            return index;
        }
        protected override int exportShape(Autodesk.Revit.DB.Element element)
        {
            // Only FamilyInstance elements get a shape. Anything else returns -1.
            if (element == null || !(element is FamilyInstance))
                return -1;
            //构造二维引擎截面图元
            NGfc2SectionPointShape shape = new NGfc2SectionPointShape();
            //获取位置对象
            Autodesk.Revit.DB.LocationPoint lp = element.Location as Autodesk.Revit.DB.LocationPoint;
            //设置李图元顺着Z轴旋转的角度
            double ang = 0;
            //有旋转角度，从lp中获取
            try
            {
                // If Location is not a LocationPoint, lp is null and this access throws. The empty
                // catch then leaves the angle at 0.
                ang = lp.Rotation;
            }
            catch
            {
            }
            shape.setAngle(ang);
            //设置图元的逻辑坐标系
            shape.setLocalCoordinate(RevitWriter.GetCoordinate3d());
            //设置插入点
            shape.setInsertPt(RevitWriter.WritePoint2d(GetInsetPt(element)));
            //是否左右镜像截面
            shape.setMirrorFlag(false);
            // Returns the index of the written shape.
            return RevitWriter.WriteEntity(shape);
        }
        protected XYZ GetInsetPt(Autodesk.Revit.DB.Element element)
        {
            // A null element throws here instead of returning -1.
            if (element == null)
                throw new System.InvalidOperationException();
            XYZ inPlaceInsertPoint = null;
            //首先检查是否为 In-place 族
            bool bIsInPlaceModel = IsInPlaceModel(element);
            // The boolean result is not checked. The in-place point is used only when it comes
            // back non-null.
            if (bIsInPlaceModel)
            {//是 In-place 族时，计算构件的插入点（插入点与位置相关）
                // If true, we opt to do further checks.
                bool result = GetInPlaceModelInsertPoint(element, ref inPlaceInsertPoint);
                // If true, you may use insertPoint in your exporter.
            }
            XYZ pt = null;
            Location pLocation = element.Location;
            // For a point location, the in-place insert point takes priority over Location.Point.
            if (pLocation is LocationPoint)
            {
                if (inPlaceInsertPoint != null)
                {//若为In-place族，采用 In-place 族的 Insert 点
                    pt = inPlaceInsertPoint;
                }
                else
                {//在 Revit 中获取当前构件的插入点,是一个点对象，从而获取Z值
                    pt = (pLocation as LocationPoint).Point;
                }
            }
            else if (pLocation is LocationCurve)
            {
                //线构件获取 当z值小时就返回哪个z大故返回z小的坐标值
                XYZ pPos = (pLocation as LocationCurve).Curve.GetEndPoint(0);
                XYZ pPos1 = (pLocation as LocationCurve).Curve.GetEndPoint(1);
                // For a curve location, the endpoint with the smaller Z is chosen. When both are
                // equal, endpoint 0 is used.
                pt = pPos.Z > pPos1.Z ? pPos1 : pPos;
            }
            // Without a host curve, the raw location point is returned with no projection.
            if (parent == null)
            {
                return pt;
            }
            try
            {
                // The point is snapped to the closest point on the host's bound line. If building
                // the line or projecting throws, the error is only printed and pt stays
                // unprojected.
                Line line = Line.CreateBound(parent.Start, parent.End);
                IntersectionResult res = line.Project(pt);
                if (res != null)
                {
                    pt = res.XYZPoint;
                }
            }
            catch (Exception ex)
            {
                Debug.Print("devuser::GfcHostRelaionPointExporter -- ex.Message = {0}", ex.Message);
            }
            return pt;
        }
        /// <summary>
        /// Returns a Z value in feet. The caller scales it to metres for the floor lookup.
        /// </summary>
        protected double GetParentZ(Autodesk.Revit.DB.Element element)
        {
            //首先检查是否为 In-place 族
            XYZ inPlaceInsertPoint = null;
            bool bIsInPlaceModel = IsInPlaceModel(element);
            if (bIsInPlaceModel)
            {//是 In-place 族时，计算构件的插入点（插入点与位置相关）
                // If true, we opt to do further checks.
                bool result = GetInPlaceModelInsertPoint(element, ref inPlaceInsertPoint);
                // If true, you may use insertPoint in your exporter.
            }

            double Z = 0;
            if (parent == null)
            {
                XYZ pt = null;
                Location pLocation = element.Location;
                if (pLocation is LocationPoint)
                {
                    if (inPlaceInsertPoint != null)
                    {//若为In-place族，采用 In-place 族的 Insert 点
                        pt = inPlaceInsertPoint;
                    }
                    else
                    {//在 Revit 中获取当前构件的插入点,是一个点对象，从而获取Z值
                        pt = (pLocation as LocationPoint).Point;
                    }
                }
                else if (pLocation is LocationCurve)
                {
                    //线构件获取 当z值小时就返回哪个z大故返回z小的坐标值
                    XYZ pPos = (pLocation as LocationCurve).Curve.GetEndPoint(0);
                    XYZ pPos1 = (pLocation as LocationCurve).Curve.GetEndPoint(1);
                    pt = pPos.Z > pPos1.Z ? pPos1 : pPos;
                }

                // This throws when the location is neither a point nor a curve, because pt is then
                // still null.
                return pt.Z;
            }
            else
            {
                // With a host curve, the lower of its two end Z values is used, and the element's
                // own position is ignored.
                Z = Math.Min(parent.Start.Z, parent.End.Z);
            }
            return Z;
        }
    }
}
