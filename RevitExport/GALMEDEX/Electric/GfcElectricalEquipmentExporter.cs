/*
 * Builds an equipment entity from a Revit family instance, filling its name, class, system type
 * and elevation above its floor. The exporter does not write the entity itself: exportElement
 * passes it to a static type map, so instances with equal name, class and Stander share the index
 * written first. ClearEdoMap empties that map.
 */
using Autodesk.Revit.DB;
using GfcClasses;

namespace RevitExport.GALMEDEX.Electric
{
    class GfcElectricalEquipmentExporter : GfcPointEntityExporter
    {
        public GfcElectricalEquipmentExporter()
        {

        }
        public override string NORMERIXType
        {
            get
            {
                return "Electrical Equipment(Elec)";
            }
        }

        protected override NGfc2Entity createEntity(Element element)
        {
            // Elements that are not family instances yield null and produce no entity.
            if (!(element is FamilyInstance))
                return null;

            // Runs only for its side effect; the returned floor index is not used.
            NGFCFloorManager.FindFloor(element, false);

            NGfc2ElectricalEquipment gfcDev = new NGfc2ElectricalEquipment();
            gfcDev.setOwnerID(element.Id.IntegerValue);
            gfcDev.setDescription(RevitWriter.WriteString(""));
            gfcDev.setName(RevitWriter.WriteString(element.Name));
            // An empty sub-type falls back to the element name, so the class is never left unset.
            string strSubType = GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(strSubType))
            {
                gfcDev.setClass(RevitWriter.WriteString(strSubType));
            }
            else
                gfcDev.setClass(RevitWriter.WriteString(element.Name));
            // With Stander and the circuit number empty, equipment is grouped by name and class
            // only.
            gfcDev.setStander(RevitWriter.WriteString(""));
            string systemType = FindString(element.Name, 0);
            gfcDev.setSystemType(RevitWriter.WriteString(systemType));
            gfcDev.setCircuitNumber(RevitWriter.WriteString(""));

            NGfc2Floor pFloor = NGFCFloorManager.FindFloorObject(element, false);

            LocationPoint location = element.Location as LocationPoint;
            // Elevation is measured above the floor's structural level, with the floor found with
            // false.
            double devElev = RevitPublicFun.InchConvert2Meter(location.Point.Z) - pFloor.getStructuralElevation();

            // For example, a point 3.5 m up over a floor whose structural elevation is 3.0 m gives
            // 0.5.
            gfcDev.setDevElev(RevitWriter.WriteElev(devElev));

            return gfcDev;
        }
        protected override int exportElement(NGfc2Entity entity)
        {
            // An equal type gets the index from its first write, so no new record is added.
            return GfcElectricalEquipment2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            // Without clearing, a later export would reuse indices from an earlier one.
            GfcElectricalEquipment2ElementMap.Clear();
        }
    }
}
