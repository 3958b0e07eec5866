/*
 * Maps Revit family instances to weak-current device entities. createEntity copies name, class and
 * system type from the element, leaves stander empty and sets the elevation relative to the
 * element's floor. exportElement passes the entity through the device cache so equal devices are
 * written once, and ClearEdoMap resets that cache.
 */
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX.WeakElectric
{
    class WeakCurrentDeviceExporter : GfcPointEntityExporter
    {
        public WeakCurrentDeviceExporter()
        {

        }

        public override string NORMERIXType
        {
            get
            {
                return "弱电设备(弱)";
            }
        }

        protected override NGfc2Entity createEntity(Element element)
        {
            // Elements that are not family instances yield null and are not exported.
            if (!(element is FamilyInstance))
                return null;

            NGFCFloorManager.FindFloor(element, false);

            NGfc2WeakCurrentDevice gfcDev = new NGfc2WeakCurrentDevice();
            gfcDev.setOwnerID(element.Id.IntegerValue);
            gfcDev.setDescription(RevitWriter.WriteString(""));
            gfcDev.setName(RevitWriter.WriteString(element.Name));
            // A non-empty sub-type becomes the class; otherwise the element name does.
            string strSubType = GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(strSubType))
            {
                gfcDev.setClass(RevitWriter.WriteString(strSubType));
            }
            else
            {
                gfcDev.setClass(RevitWriter.WriteString(element.Name));
            }
            gfcDev.setStander(RevitWriter.WriteString(""));
            gfcDev.setSystemType(RevitWriter.WriteString(FindString(element.Name, 0)));


            NGfc2Floor pFloor = NGFCFloorManager.FindFloorObject(element, false);

            LocationPoint location = element.Location as LocationPoint;
            // Elevation is the point location's Z in meters minus the floor's structural
            // elevation, so the element must be placed by a point.
            double devElev = RevitPublicFun.InchConvert2Meter(location.Point.Z) - pFloor.getStructuralElevation();

            gfcDev.setDevElev(RevitWriter.WriteElev(devElev));



            return gfcDev;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcWeakCurDev2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcWeakCurDev2ElementMap.Clear();
        }
    }
}
