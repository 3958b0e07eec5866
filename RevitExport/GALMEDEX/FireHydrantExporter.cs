/*
 * Turns a Revit family instance into a fire hydrant record. createEntity fills in the name, the
 * class, a size piece cut from the name, the integer read from parameter "A", the system type and
 * the device height above the floor's structural elevation. exportElement then passes the record
 * to GfcWeakCurDev2ElementMap, which writes it only when no equal hydrant is cached and otherwise
 * returns the cached index. ClearEdoMap empties that static cache, which every instance of this
 * exporter shares.
 */
using System;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 消火栓
    /// </summary>
    class FireHydrantExporter : GfcPointEntityExporter
    {
        /// <summary>
        /// GQITYPE类型
        /// </summary>
        public override string NORMERIXType
        {
            get
            {
                return "消火栓(消)";
            }
        }

        /// <summary>
        /// 创建消火栓对象
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            // Anything that is not a FamilyInstance yields null, so no hydrant record is built for
            // it.
            if (!(element is FamilyInstance))
                return null;
            NGFCFloorManager.FindFloor(element, false);
            //获得消火栓
            NGfc2FireHydrant pHydrantObj = new NGfc2FireHydrant();
            pHydrantObj.setOwnerID(element.Id.IntegerValue);
            pHydrantObj.setDescription(RevitWriter.WriteString(""));
            pHydrantObj.setName(RevitWriter.WriteString(element.Name));
           
            //设置CLASS
            string strSubGldType = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
            // The sub type from the current export data wins; when it is null or empty, the
            // element name becomes the class.
            if (!string.IsNullOrEmpty(strSubGldType))
            {
                pHydrantObj.setClass(RevitWriter.WriteString(strSubGldType));
            }
            else
            {
                pHydrantObj.setClass(RevitWriter.WriteString(element.Name));
            }
            pHydrantObj.setStander(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name,1)));
            string pValue = RevitPublicFun.GetParameterValueByName(element, "A");

            int realHeight = 0;
            // int.TryParse leaves realHeight at 0 when the text is not a plain integer: "1200"
            // gives 1200, but "1200.5" or an empty value gives 0.
            int.TryParse(pValue, out realHeight);
            pHydrantObj.setSelfHeight(realHeight);

            string pSystemType = RevitPublicFun.GetParameterValueByName(element, "系统分类");
            // When the "系统分类" parameter is empty, the system type falls back to the first piece
            // FindString cuts from the element name.
            if(pSystemType.Equals(""))
            {
                pSystemType = GfcEntityExporter.FindString(element.Name,0);
            }
            pHydrantObj.setSystemType(RevitWriter.WriteString(pSystemType));

            double hDeviceZ = 0;
            // The base's insertion point is preferred. Without it, the floor is looked up from the
            // element and the height comes from its LocationPoint.
            if (InsertPt!=null)
            {
                // The floor search takes metres, so Z is scaled by 0.3048 (feet to metres). The
                // height is that Z in metres minus the floor's structural elevation; for example,
                // 3.5 m minus 3.0 m gives 0.5.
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
            // Equal hydrants, as GfcFireHydrantComparer judges them, share one written entity and
            // index.
            return GfcWeakCurDev2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcWeakCurDev2ElementMap.Clear();
        }
    }
}
