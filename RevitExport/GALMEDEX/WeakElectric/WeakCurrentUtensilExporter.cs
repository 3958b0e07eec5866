/*
 * Turns Revit family instances into weak-current utensil entities. createEntity fills name, class,
 * system type, type and floor-relative elevation, and takes the stander from the named
 * electrical-data parameter. exportElement writes each entity through the utensil cache so equal
 * utensils share one index, and ClearEdoMap empties that cache.
 */
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX.WeakElectric
{
    class WeakCurrentUtensilExporter : GfcPointEntityExporter
    {
        public WeakCurrentUtensilExporter()
        {

        }

        public override string NORMERIXType
        {
            get
            {
                return "弱电器具(弱)";
            }
        }

        protected override NGfc2Entity createEntity(Element element)
        {
            // Elements that are not family instances give null.
            if (!(element is FamilyInstance))
                return null;

            NGFCFloorManager.FindFloor(element, false);

            NGfc2WeakCurrentUtensil gfcDev = new NGfc2WeakCurrentUtensil();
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
            // The stander, one of the cache's equality fields, comes from the named element
            // parameter.
            gfcDev.setStander(RevitWriter.WriteString(RevitPublicFun.GetParameterValueByName(element, "电气数据")));
            gfcDev.setSystemType(RevitWriter.WriteString(FindString(element.Name, 0)));

            gfcDev.setType(RevitWriter.WriteString("0"));

            NGfc2Floor pFloor = NGFCFloorManager.FindFloorObject(element, false);

            LocationPoint location = element.Location as LocationPoint;
            // Elevation is relative to the floor: Z converted to meters minus the structural
            // elevation, so 6.2 m on a floor at 6.0 m gives 0.2. A point location is required.
            double devElev = RevitPublicFun.InchConvert2Meter(location.Point.Z) - pFloor.getStructuralElevation();

            gfcDev.setDevElev(RevitWriter.WriteElev(devElev));

            return gfcDev;


        }
        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcWeakCurUtensil2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcWeakCurUtensil2ElementMap.Clear();
        }
    }
}
