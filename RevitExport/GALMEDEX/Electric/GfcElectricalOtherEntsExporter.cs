/*
 * Turns point-placed Revit family instances into miscellaneous electrical entities and writes them
 * into the export. createEntity fills the fields from the element's name, sub-type and parameters
 * and computes its elevation relative to its floor. exportEdo writes the entity together with a
 * relation that aggregates it under its floor. exportElement instead routes the entity through the
 * shared write-once cache, which ClearEdoMap resets.
 */
using Autodesk.Revit.DB;
using GfcClasses;

namespace RevitExport.GALMEDEX.Electric
{
    class GfcElectricalOtherEntsExporter : GfcPointEntityExporter
    {
        public GfcElectricalOtherEntsExporter()
        {

        }
        public override string NORMERIXType
        {
            get
            {
                return "零星构件(电)";
            }
        }

        protected override NGfc2Entity createEntity(Element element)
        {
            // Only family instances are handled; any other element produces no entity.
            if (!(element is FamilyInstance))
                return null;

            NGFCFloorManager.FindFloor(element, false);

            NGfc2ElectricalOtherEnts gfcDev = new NGfc2ElectricalOtherEnts();
            gfcDev.setOwnerID(element.Id.IntegerValue);
            gfcDev.setDescription(RevitWriter.WriteString(""));
            gfcDev.setName(RevitWriter.WriteString(element.Name));
            // The class falls back to the element name when no sub-type is found.
            string strSubType = GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(strSubType))
            {
                gfcDev.setClass(RevitWriter.WriteString(strSubType));
            }
            else
                gfcDev.setClass(RevitWriter.WriteString(element.Name));
            gfcDev.setStander(RevitWriter.WriteString(RevitPublicFun.GetParameterValueByName(element, "长度*宽度")));

            string systemType = FindString(element.Name, 0);
            gfcDev.setSystemType(RevitWriter.WriteString(systemType));
            gfcDev.setCircuitNumber(RevitWriter.WriteString(""));

            NGfc2Floor pFloor = NGFCFloorManager.FindFloorObject(element, true);

            LocationPoint location = element.Location as LocationPoint;
            // Elevation is the location's Z converted to meters minus the floor's structural
            // elevation; for example, a Z that converts to 4.5 m on a floor at 3.0 m gives 1.5.
            // The element must have a point location for this to run.
            double devElev = RevitPublicFun.InchConvert2Meter(location.Point.Z) - pFloor.getStructuralElevation();

            gfcDev.setDevElev(RevitWriter.WriteElev(devElev));

            return gfcDev;
        }
        protected override int exportEdo(Element element, NGfc2Entity entity)
        {
            if (element == null)
                return -1;

            int floorIndex = NGFCFloorManager.FindFloor(element, true);
            // The entity is written before the relation because the relation needs its index; this
            // path writes directly and does not consult the cache.
            int gfcDevIndex = RevitWriter.WriteEntity(entity);

            NGfc2RelAggregates gfcRel = new NGfc2RelAggregates();
            gfcRel.setRelatingObject(floorIndex);
            gfcRel.addRelatedObjects(gfcDevIndex);
            RevitWriter.WriteEntity(gfcRel);
            // The written index is kept in the inherited edoIndex field as well as returned.
            edoIndex = gfcDevIndex;
            return gfcDevIndex;
        }
        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcElectricalOtherEntsEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcElectricalOtherEntsEdo2ElementMap.Clear();
        }
    }
}
