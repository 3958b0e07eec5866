/*
 * Exports other fire-protection components that hang on a host. createEntity builds the record
 * from the element's name and its diameter, length and system parameters, with a height measured
 * above the floor found for it. exportEdo writes the record, groups it under its floor and, for
 * sub type "0", attaches it to the host. exportShape writes a point shape carrying the rotation
 * and insertion point, and exportElement deduplicates records through GfcFireOtherEnts2ElementMap.
 * The sub type from GetSubType picks both the floor search and whether the attach relation is
 * written.
 */
using System;
using Autodesk.Revit.DB;
using GSYSClasses;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    //消防其他构件
    class FireOtherEntsExporter : GfcHostRelaionPointExporter
    {
        /// <summary>
        /// GQITYPE类型
        /// </summary>
        public override string NORMERIXType
        {
            get
            {
                return "Others(Fire)";
            }
        }
        //默认构造函数
        public FireOtherEntsExporter() 
        { }

        /// <summary>
        /// The element and host are handed to the base; exportEdo later reads hostIndex from the
        /// base for the attach relation.
        /// </summary>
        public FireOtherEntsExporter(MEPCurveExtend element, int host) : 
            base(element, host)
        { }
        /// <summary>
        /// Returns -1 for a null element, otherwise the written entity index, which is also kept in
        /// the edoIndex field.
        /// </summary>
        protected override int exportEdo(Autodesk.Revit.DB.Element element, NGfc2Entity entity)
        {
            if (element == null)
                return -1;
            string type = GetSubType(element);
            int owner = -1;
            // Sub type "0" finds the floor from the parent's Z with flag false; any other sub type
            // uses the insertion point's Z with flag true. Both values are scaled by 0.3048 into
            // metres.
            if (type.Equals("0"))
            {
                owner = NGFCFloorManager.FindFloor(GetParentZ(element)
                    * 0.3048, false);
            }
            else
            {
                owner = NGFCFloorManager.FindFloor(GetInsetPt(element).Z
                   * 0.3048, true);
            }
            // The entity is written here directly rather than through the deduplicating map, so
            // each call produces a new entity index.
            int edoIndex = RevitWriter.WriteEntity(entity);
            // The aggregate relation makes the found floor the owner of the entity just written;
            // it has to follow WriteEntity because it needs edoIndex.
            NGfc2RelAggregates pAggregates = new NGfc2RelAggregates();
            pAggregates.setRelatingObject(owner);
            pAggregates.addRelatedObjects(edoIndex);
            RevitWriter.WriteEntity(pAggregates);
            //设置附着的关系
            if (type.Equals("0"))
            {
                // The attach relation links the host index to this entity and is written only for
                // sub type "0".
                NGfc2RelAttach assoc = new NGfc2RelAttach();
                assoc.setRelatingObject(hostIndex);
                assoc.addRelatedObjects(edoIndex);
                RevitWriter.WriteEntity(assoc);

            }
             this.edoIndex = edoIndex;
             return edoIndex;
        }
        /// <summary>
        /// 创建消防其他构件对象
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            if (element == null)
                return null;
            NGfc2FireOtherEnts pFireObj = new NGfc2FireOtherEnts();
            //设置其他属性
            pFireObj.setOwnerID(element.Id.IntegerValue);
            pFireObj.setDescription(RevitWriter.WriteString(""));
            pFireObj.setName(RevitWriter.WriteString(element.Name));
            // The material and, below, the pipe type are both taken from the element name.
            pFireObj.setMaterial(RevitWriter.WriteString(element.Name));

            //设置CLASS
            string strSubGldType = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);

            if (!string.IsNullOrEmpty(strSubGldType))
            {
                pFireObj.setClass(RevitWriter.WriteString(strSubGldType));
            }
            else
            {
                pFireObj.setClass(RevitWriter.WriteString(element.Name));
            }
            pFireObj.setPipeType(RevitWriter.WriteString(element.Name));

            // Parameters are matched by a name that contains the given text, so any parameter
            // whose name includes "Nominal Diameter" can supply the size.
            string pStander = RevitPublicFun.GetParameterValueByContainsName(element,"Nominal Diameter");
            pFireObj.setStander(RevitWriter.WriteString(pStander));
           
            string pLen = RevitPublicFun.GetParameterValueByContainsName(element, "Length");
            int leng = 0;
            // A length that is not a plain integer fails int.TryParse and leaves 0; for example,
            // "1500" gives 1500 and "1500.0" gives 0.
            int.TryParse(pLen, out leng);
            pFireObj.setPipeLen(leng);
            
            string pSystemType = RevitPublicFun.GetParameterValueByName(element, "System Type");
            
            pFireObj.setSystemType(RevitWriter.WriteString(pSystemType));

            string type = GetSubType(element);
            double hDeviceZ = 0;
            // The floor is chosen the same way as in exportEdo, but in both branches the height
            // comes from the insertion point's Z, scaled by GeometryUtil.RATIO / 1000 and then
            // reduced by the floor's structural elevation.
            if (type.Equals("0"))
            {
                NGfc2Floor pFoor = NGFCFloorManager.FindFloorObject(GetParentZ(element)
                    * 0.3048, false);
                XYZ pPoint = GetInsetPt(element);
                double z = pPoint.Z;
                hDeviceZ = z * GeometryUtil.RATIO / 1000 - pFoor.getStructuralElevation();
            }
            else
            {
                NGfc2Floor pFoor = NGFCFloorManager.FindFloorObject(GetInsetPt(element).Z
                    * 0.3048, true);
                XYZ pPoint = GetInsetPt(element);
                double z = pPoint.Z;
                hDeviceZ = z * GeometryUtil.RATIO / 1000 - pFoor.getStructuralElevation();

            }
            pFireObj.setDevElev(RevitWriter.WriteElev(hDeviceZ));
            
            // The diameter is written as 0 regardless of the nominal diameter read above, which is
            // stored only as the size text.
            pFireObj.setDiameter(0);
            pFireObj.setType(RevitWriter.WriteString(type));
            return pFireObj;
        }

        /// <summary>
        /// Writes a point section shape and returns its index, or -1 for a null element.
        /// </summary>
        protected override int exportShape(Autodesk.Revit.DB.Element element)
        {

            if (element == null)
                return -1;
            NGfc2SectionPointShape gfcShape = new NGfc2SectionPointShape();
            double angle = 0;
            //取得构件的角度
            Location lPt = element.Location;
            if (lPt is LocationPoint)
            {
                // Reading Rotation is guarded; if it throws, the angle stays 0, and elements
                // without a LocationPoint also get 0.
                try
                {
                    angle = ((LocationPoint)lPt).Rotation;
                }
                catch { }
            }

            XYZ insetPt = GetInsetPt(element);
            //设置其他参数
            gfcShape.setAngle(angle);
            gfcShape.setLocalCoordinate(RevitWriter.GetCoordinate3d());
            // Only the plan position of the insertion point goes into the shape, through
            // WritePoint2d.
            gfcShape.setInsertPt(RevitWriter.WritePoint2d(insetPt));
            gfcShape.setMirrorFlag(false);
            return RevitWriter.WriteEntity(gfcShape);
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            // Records that GfcFireOtherEntsComparer judges equal share one written entity index.
            return GfcFireOtherEnts2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcFireOtherEnts2ElementMap.Clear();
        }

        #region Helper Methods

        /// <summary>
        /// exportEdo and createEntity both branch on this value, so it decides both the floor
        /// search and the attach relation.
        /// </summary>
        private string GetSubType(Autodesk.Revit.DB.Element element)
        {
            string type = "0";
            BuiltInCategory category = (BuiltInCategory)element.Category.Id.IntegerValue;
            type = "0";
            return type;
        }

        #endregion
    }
}
