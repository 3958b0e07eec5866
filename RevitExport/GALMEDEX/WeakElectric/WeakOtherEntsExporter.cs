/*
 * Exports Revit family instances as weak miscellaneous entities. createEntity sets name, class and
 * a floor-relative elevation, and leaves stander and system type empty. exportEdo writes the
 * entity plus a relation aggregating it under its floor, while exportElement instead routes it
 * through the shared write-once cache that ClearEdoMap resets.
 */
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX.WeakElectric
{
    class WeakOtherEntsExporter : GfcPointEntityExporter
    {
        public WeakOtherEntsExporter()
        {

        }

        public override string NORMERIXType
        {
            get
            {
                return "零星构件(弱)";
            }
        }

        protected override NGfc2Entity createEntity(Element element)
        {
            // Only family instances are exported; other elements give null.
            if (!(element is FamilyInstance))
                return null;

            NGFCFloorManager.FindFloor(element, false);

            NGfc2WeakOtherEnts gfcDev = new NGfc2WeakOtherEnts();
            gfcDev.setOwnerID(element.Id.IntegerValue);
            gfcDev.setDescription(RevitWriter.WriteString(""));
            gfcDev.setName(RevitWriter.WriteString(element.Name));
            string strSubType = GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(strSubType))
            {
                gfcDev.setClass(RevitWriter.WriteString(strSubType));
            }
            else
                gfcDev.setClass(RevitWriter.WriteString(element.Name));
            gfcDev.setStander(RevitWriter.WriteString(""));
            gfcDev.setSystemType(RevitWriter.WriteString(""));

            NGfc2Floor pFloor = NGFCFloorManager.FindFloorObject(element, true);

            LocationPoint location = element.Location as LocationPoint;
            // Elevation is the point location's Z in meters minus the floor's structural
            // elevation; for example, 9.3 m on a floor at 9.0 m gives 0.3.
            double devElev = RevitPublicFun.InchConvert2Meter(location.Point.Z) - pFloor.getStructuralElevation();

            gfcDev.setDevElev(RevitWriter.WriteElev(devElev));

            return gfcDev;
        }

        protected override int exportEdo(Element element, NGfc2Entity entity)
        {
            // A null element returns -1 before anything is written.
            if (element == null)
                return -1;
            int floorIndex = NGFCFloorManager.FindFloor(element, true);
            // Unlike exportElement, this path writes the entity directly without consulting the
            // cache.
            int gfcDevIndex = RevitWriter.WriteEntity(entity);

            NGfc2RelAggregates gfcRel = new NGfc2RelAggregates();
            gfcRel.setRelatingObject(floorIndex);
            gfcRel.addRelatedObjects(gfcDevIndex);
            RevitWriter.WriteEntity(gfcRel);
            // The written index is also kept in the inherited edoIndex field as well as returned.
            edoIndex = gfcDevIndex;

            return gfcDevIndex;
        }



        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcWeakOtherEnts2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcWeakOtherEnts2ElementMap.Clear();
        }
    }
}
