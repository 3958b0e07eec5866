/*
 * Turns a Revit family instance into a fire-protection device record. The record carries the name,
 * the class, the "Type" parameter as its size text, the system type, a fixed type "0" and the
 * height above the floor's structural elevation. exportElement deduplicates records through
 * GfcFireProtection2ElementMap, which writes only the first of a group of equal devices.
 * ClearEdoMap resets that static cache, which every instance shares.
 */
using System;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 消防设备
    /// </summary>
    class FireProtectionExporter : GfcPointEntityExporter
    {
        /// <summary>
        /// GQITYPE类型
        /// </summary>
        public override string NORMERIXType
        {
            get
            {
                return "Fire Device(Fire)";
            }
        }

        /// <summary>
        /// 创建消防设备对象
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            // Anything that is not a FamilyInstance returns null and gets no record.
            if (!(element is FamilyInstance))
                return null;
            NGFCFloorManager.FindFloor(element, false);
            //获得消防设备
            NGfc2FireProtection pHydrantObj = new NGfc2FireProtection();
            pHydrantObj.setOwnerID(element.Id.IntegerValue);
            pHydrantObj.setDescription(RevitWriter.WriteString(""));
            pHydrantObj.setName(RevitWriter.WriteString(element.Name));

            //设置CLASS
            string strSubGldType = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(strSubGldType))
            {
                pHydrantObj.setClass(RevitWriter.WriteString(strSubGldType));
            }
            else
            {
                pHydrantObj.setClass(RevitWriter.WriteString(element.Name));
            }

            // The size text is read from the parameter named "Type".
            string pHolder = RevitPublicFun.GetParameterValueByName(element, "Type");
            pHydrantObj.setStander(RevitWriter.WriteString(pHolder));

            string pSystemType = RevitPublicFun.GetParameterValueByName(element, "System Type");
            // An empty "System Type" parameter falls back to the first piece FindString cuts from
            // the element name.
            if (pSystemType.Equals(""))
                pSystemType = GfcEntityExporter.FindString(element.Name, 0);
            pHydrantObj.setSystemType(RevitWriter.WriteString(pSystemType));
            // The type is always written as "0" for these devices.
            pHydrantObj.setType(RevitWriter.WriteString("0"));
            double hDeviceZ = 0;
            // The insertion point from the base is used when present; otherwise the floor is found
            // from the element and the height comes from its LocationPoint. Both paths subtract
            // the floor's structural elevation.
            if (InsertPt != null)
            {
                NGfc2Floor pFoor = NGFCFloorManager.FindFloorObject(InsertPt.Z * 0.3048, false);
                hDeviceZ = RevitPublicFun.InchConvert2Meter(InsertPt.Z)
                    - pFoor.getStructuralElevation();
            }
            else
            {
                NGfc2Floor pFoor = NGFCFloorManager.FindFloorObject(element, false);

                LocationPoint pLocation = element.Location as LocationPoint;
                hDeviceZ = RevitPublicFun.InchConvert2Meter(pLocation.Point.Z)
                    - pFoor.getStructuralElevation();
            }
            pHydrantObj.setDevElev(RevitWriter.WriteElev(hDeviceZ));
            return pHydrantObj;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            // Devices with the same name, class and size text share one written entity index.
            return GfcFireProtection2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcFireProtection2ElementMap.Clear();
        }
    }
}
