/*
 * Turns a pipe accessory into an NGfc2PipeAttachment entity that carries its name, class, nominal
 * diameter, the host pipe's system type and an elevation above its floor. The floor comes from
 * GetParentZ, which uses the host pipe's lower end when a parent is attached. The elevation comes
 * from GetInsetPt, which projects the element onto the host line. The base class writes the entity
 * with its floor and host relations, and exportElement gets the index from
 * GfcAttachmentEdo2ElementMap.
 */
using System;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB;
using braletor.objectbufnet;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Exports a pipe accessory nested in a host pipe and deduplicated through
    /// GfcAttachmentEdo2ElementMap.
    /// </summary>
    class GfcPipeAttachmentExporter : GfcHostRelaionPointExporter
    {
        //Gld类型
        public override String NORMERIXType
        {
            get { return "Pipe Ancillaries(PS)"; }
        }

        public GfcPipeAttachmentExporter()
            : base()
        {
        }
        public GfcPipeAttachmentExporter(MEPCurveExtend element, int host)
            : base(element, host)
        {
        }
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            if (element == null)
                return null;
            NGfc2PipeAttachment pEntity = new NGfc2PipeAttachment();

            //获取构件的Name
            pEntity.setName(RevitWriter.WriteString(element.Name));
            ////Gld中的 OwnerID、FormID 都是【构件id】
            pEntity.setOwnerID(element.Id.IntegerValue);
            //（2）对象描述
            pEntity.setDescription(RevitWriter.WriteString(""));

            //（3）Gld的构件类型
            //首先从WallDataCollector等中获取GLd构件类型
            string sublType = GetSubNormerixType(GfcExporter.CurData, element);
            // An empty or null sub type falls back to the element's own name, so Class is always
            // set to one of the two.
            if (!string.IsNullOrEmpty(sublType))
            {
                pEntity.setClass(RevitWriter.WriteString(sublType));
            }
            else//否则使用Revit构件类型名称
            {
                pEntity.setClass(RevitWriter.WriteString(element.Name));
            }

            //（4）构件规格
            // "Nominal Diameter"
            string strDn = RevitPublicFun.GetParameterValueByName(element, "Nominal Diameter");
            pEntity.setStander(RevitWriter.WriteString(strDn));

            //（5）系统类型
            // "System Type"
            string strSystemType = "";
            // Without a parent pipe the system type is written empty.
            if (parent != null)
            {
                strSystemType = RevitPublicFun.GetParameterValueByName(parent.Host, "System Type");
            }
            pEntity.setSystemType(RevitWriter.WriteString(strSystemType));
            //（5）类型
            pEntity.setLinkType(RevitWriter.WriteString(FindString(element.Name, 1)));

            //（6）标高
            NGfc2Floor pFloor = NGFCFloorManager.FindFloorObject(GetParentZ(element) * 0.3048, false);
            //以插入点的Z值，计算是属于哪个楼层的，进而计算标高
            XYZ insetPt = GetInsetPt(element);
            // Floor and elevation may use different Z values: the floor comes from the host's
            // lowest end and the elevation from the projected insert point, so on a sloped host
            // the elevation is measured from the floor under its lower end.
            double center_z = insetPt.Z;
            //计算标高 --此位置与楼层的高度计算方式一致
            double dElev = center_z * GeometryUtil.RATIO / 1000.0 - pFloor.getStructuralElevation();
            // The stored elevation is relative to the floor's structural elevation, not an
            // absolute height.
            pEntity.setPipeDevElev(RevitWriter.WriteElev(dElev));

            return pEntity;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            // The returned index comes from GfcAttachmentEdo2ElementMap, so that map, not this
            // class, decides whether the entity counts as one already written.
            return GfcAttachmentEdo2ElementMap.FindEdoElement(entity);
        }

        public override void ClearEdoMap()
        {
            GfcAttachmentEdo2ElementMap.Clear();
        }
    }
}
