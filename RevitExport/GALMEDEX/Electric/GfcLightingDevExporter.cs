/*
 * Converts Revit family instances into light-device entities for the export. createEntity sets
 * name, class, ceiling-light model, system type and elevation from the element. exportEdo writes
 * the entity and a floor aggregation relation, while exportElement passes it through the
 * light-device cache so equal devices are written once. ClearEdoMap empties that cache.
 */
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX.Electric
{
    class GfcLightingDevExporter : GfcPointEntityExporter
    {
        public GfcLightingDevExporter()
        {

        }
        public override string NORMERIXType
        {
            get
            {
                return "Lighting Fixture(Elec)";
            }
        }
        //*************照明灯具*************implement

        protected override NGfc2Entity createEntity(Element element)
        {
            if (!(element is FamilyInstance))
                return null;

            NGfc2LightDevice gfcDev = new NGfc2LightDevice();
            gfcDev.setOwnerID(element.Id.IntegerValue);
            gfcDev.setDescription(RevitWriter.WriteString(""));
            gfcDev.setName(RevitWriter.WriteString(element.Name));
            // The sub-type wins over the element name for the class when it is non-empty.
            string strSubType = GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(strSubType))
            {
                gfcDev.setClass(RevitWriter.WriteString(strSubType));
            }
            else
                gfcDev.setClass(RevitWriter.WriteString(element.Name));
            // The ceiling-light model is taken from the named element parameter, which also feeds
            // the cache's equality test.
            gfcDev.setCeilingLightModel(RevitWriter.WriteString(RevitPublicFun.GetParameterValueByName(element, "Electrical Data")));
            string systemType = FindString(element.Name, 0);
            gfcDev.setSystemType(RevitWriter.WriteString(systemType));
            gfcDev.setCircuitNumber(RevitWriter.WriteString(""));

            gfcDev.setType(RevitWriter.WriteString("0"));

            NGfc2Floor pFloor = NGFCFloorManager.FindFloorObject(element, true);

            LocationPoint location = element.Location as LocationPoint;
            // Unlike the sibling exporters, an element without a point location is still exported,
            // just with no device elevation set.
            if (location != null)
            {
                double devElev = RevitPublicFun.InchConvert2Meter(location.Point.Z) - pFloor.getStructuralElevation();

                gfcDev.setDevElev(RevitWriter.WriteElev(devElev));
            }

            return gfcDev;

        }
        protected override int exportEdo(Element element, NGfc2Entity entity)
        {
            if (element == null)
                return -1;

            // Floor and entity indices are obtained first so the relation can link the device
            // under its floor.
            int floorIndex = NGFCFloorManager.FindFloor(element, true);
            int gfcDevIndex = RevitWriter.WriteEntity(entity);

            NGfc2RelAggregates gfcRel = new NGfc2RelAggregates();
            gfcRel.setRelatingObject(floorIndex);
            gfcRel.addRelatedObjects(gfcDevIndex);
            RevitWriter.WriteEntity(gfcRel);
            edoIndex = gfcDevIndex;

            return gfcDevIndex;
        }
        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcLightingDevEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcLightingDevEdo2ElementMap.Clear();
        }
    }
}
