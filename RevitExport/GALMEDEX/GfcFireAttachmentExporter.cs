/*
 * Turns a Revit element into a fire pipe-ancillary entity and writes each distinct entity only
 * once. createEntity fills the entity from the element, its parent's host and its height.
 * exportElement hands the entity to GfcFireAttachmentEdo2ElementMap, whose static dictionary
 * returns the index of an equal entity already written or writes the new one. ClearEdoMap empties
 * that dictionary.
 */
using Autodesk.Revit.DB;
using RevitGeometryUtil;
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcFireAttachmentComparer : IEqualityComparer<NGfc2FireAttachment>
    {
        public bool Equals(NGfc2FireAttachment left, NGfc2FireAttachment right)
        {
            // Attachments match when name, class and standard are equal under ==. System type,
            // link type, elevation and owner ID are ignored, so attachments that differ only in
            // those share one written index.
            if (left.getName() == right.getName() && left.getClass() == right.getClass() && left.getStander() == right.getStander())
                return true;
            return false;
        }
        public int GetHashCode(NGfc2FireAttachment obj)
        {
            // Every attachment hashes alike, so lookups rest entirely on Equals against the stored
            // keys.
            return -1;
        }
    }
    class GfcFireAttachmentEdo2ElementMap
    {
        private static GfcFireAttachmentComparer comparer = new GfcFireAttachmentComparer();
        /// <summary>
        /// Static, so entries outlive any single exporter and stay until Clear is called.
        /// </summary>
        private static Dictionary<NGfc2FireAttachment, int> dicFireAttachment2Index = new Dictionary<NGfc2FireAttachment, int>(comparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2FireAttachment))
            {
                // Entities of any other type give -1 and are never written.
                return -1;
            }
            NGfc2FireAttachment fireAttachment = entity as NGfc2FireAttachment;
            if (dicFireAttachment2Index.ContainsKey(fireAttachment))
                return dicFireAttachment2Index[fireAttachment];
            else
            {
                // On first sight the entity is written, and its index is remembered for later
                // equal entities.
                int index = RevitWriter.WriteEntity(fireAttachment);
                dicFireAttachment2Index.Add(fireAttachment, index);
                return index;
            }
        }
        public static void Clear()
        {
            dicFireAttachment2Index.Clear();
        }
    }
    class GfcFireAttachmentExporter : GfcHostRelaionPointExporter
    {
        public override string NORMERIXType
        {
            get
            {
                return "Pipe Ancillaries(Fire)";
            }
        }
        public GfcFireAttachmentExporter()
            : base()
        {

        }
        public GfcFireAttachmentExporter(MEPCurveExtend element, int host)
            : base(element, host)
        {

        }
        protected override NGfc2Entity createEntity(Element element)
        {
            NGfc2FireAttachment attach = new NGfc2FireAttachment();
            attach.setName(RevitWriter.WriteString(element.Name));
            attach.setOwnerID(element.Id.IntegerValue);
            attach.setDescription(RevitWriter.WriteString(""));
            string subType = GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(subType))
            {
                attach.setClass(RevitWriter.WriteString(subType));
            }
            else
            {
                attach.setClass(RevitWriter.WriteString(element.Name));
            }
            string strType = RevitPublicFun.GetParameterValueByName(element, "Nominal Diameter");
            attach.setStander(RevitWriter.WriteString(strType));
            string sysType = "";
            // System type and connection type come from the parent's host when a parent is set;
            // otherwise both are written as empty strings.
            if (parent != null)
            {
                sysType = RevitPublicFun.GetParameterValueByName(parent.Host, "System Type");
            }
            attach.setSystemType(RevitWriter.WriteString(sysType));
            string linkType = "";
            if (parent != null)
            {
                linkType = RevitPublicFun.GetParameterValueByName(parent.Host, "Connection Type");
            }
            attach.setLinkType(RevitWriter.WriteString(linkType));
            
            // The floor is found from the parent height scaled by 0.3048. The elevation is the
            // insert point's Z times GeometryUtil.RATIO, divided by 1000, less that floor's
            // structural elevation.
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(GetParentZ(element)*0.3048, false);
            XYZ pt = GetInsetPt(element);
            double h = pt.Z;
            double dh = h * GeometryUtil.RATIO / 1000 - floor.getStructuralElevation();
            attach.setPipeDevElev(RevitWriter.WriteElev(dh));
            return attach;
        }
        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcFireAttachmentEdo2ElementMap.FindEdoElement(entity);
        }

        public override void ClearEdoMap()
        {
            GfcFireAttachmentEdo2ElementMap.Clear();
        }
    }
}
