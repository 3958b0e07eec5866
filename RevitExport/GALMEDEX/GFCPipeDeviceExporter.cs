/*
 * Turns a point-based plumbing equipment element into an NGfc2PipeDevice entity that carries its
 * name, class, family-name specification, system classification and an elevation above its floor.
 * Placement and the floor relation come from the GfcPointEntityExporter base. An InsertPt passed
 * in through Attach or the base constructor replaces the element's own location for both the floor
 * lookup and the elevation. exportElement gets the index from GfcPipeDeviceEdo2ElementMap, and
 * ClearEdoMap resets that map.
 */
using System;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB;
using braletor.objectbufnet;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 对象基于点
    /// </summary>
    class GfcPipeDeviceExporter : GfcPointEntityExporter
    {
        //Gld类型
        public override String NORMERIXType
        {
            get { return "Equipment(PS)"; }
        }

        public GfcPipeDeviceExporter()
            : base()
        {
        }
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            if (element == null)
                return null;
            NGfc2PipeDevice pEntity = new NGfc2PipeDevice();
            //Design Title--获取构件的Name
            pEntity.setName(RevitWriter.WriteString(element.Name));
            //Gld中的 OwnerID、FormID 都是【构件id】
            pEntity.setOwnerID(element.Id.IntegerValue);
            //Class，此构件的类型
            //首先从WallDataCollector等中获取GLd构件类型
            string sublType = GetSubNormerixType(GfcExporter.CurData, element);
            // This uses the same fallback as attachments: an empty sub type leaves Class as the
            // element name, which is also written as Stander below.
            if (!string.IsNullOrEmpty(sublType))
            {
                pEntity.setClass(RevitWriter.WriteString(sublType));
            }
            else//否则使用Revit构件类型名称
            {
                pEntity.setClass(RevitWriter.WriteString(element.Name));
            }
            //Description
            pEntity.setDescription(RevitWriter.WriteString(""));
            //设备的设定高度，0
            pEntity.setSelfHeight(0);

            //（5）设备的所在标高
            double dElev = 0;
            //优先判断在外部的传入值--以此传入值为准
            if (InsertPt != null)
            {
                // A passed-in insert point wins over the element's own location for both floor
                // choice and elevation.
                NGfc2Floor floor = NGFCFloorManager.FindFloorObject(InsertPt.Z * 0.3048, false);
                // The floor lookup scales Z by 0.3048, so 10 ft gives 3.048 m. The elevation runs
                // the same Z through InchConvert2Meter before subtracting the floor's structural
                // elevation.
                dElev = RevitPublicFun.InchConvert2Meter(InsertPt.Z) - floor.getStructuralElevation();
            }
            else
            {
                // Without an insert point the floor is found from the element itself and the
                // elevation from its location point.
                NGfc2Floor pFloor = NGFCFloorManager.FindFloorObject(element, false);
                LocationPoint locationPoint = element.Location as LocationPoint;
                // Assumes a LocationPoint; any other location type makes locationPoint null and
                // this throws.
                dElev = RevitPublicFun.InchConvert2Meter(locationPoint.Point.Z) - pFloor.getStructuralElevation();
            }
            pEntity.setDevElev(RevitWriter.WriteElev(dElev));

            //（2）规格--家族名称
            pEntity.setStander(RevitWriter.WriteString(element.Name));
            //            （7）系统类型("Pipe Segment"的系统类型)
            string strSystemType = RevitPublicFun.GetParameterValueByContainsName(element, "System Classification");
            // The system type is read by a partial name match on the device's own parameters, not
            // from a host.
            pEntity.setSystemType(RevitWriter.WriteString(strSystemType));

            return pEntity;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            // The index comes from GfcPipeDeviceEdo2ElementMap, which decides whether this device
            // counts as one already written.
            return GfcPipeDeviceEdo2ElementMap.FindEdoElement(entity);
        }

        public override void ClearEdoMap()
        {
            GfcPipeDeviceEdo2ElementMap.Clear();
        }
    }
}
