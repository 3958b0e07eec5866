/*
 * Builds weak distribution-box entities from Revit family instances. createEntity sets name,
 * class, and integer width, height and depth from named parameters, plus lay type and system type
 * from name segments and the floor-relative elevation. exportElement routes each box through the
 * distribution cache, whose equality uses those sizes, and ClearEdoMap resets the cache.
 */
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX.WeakElectric
{
    class WeakDistributionExporter : GfcPointEntityExporter
    {
        public WeakDistributionExporter()
        {

        }

        public override string NORMERIXType
        {
            get
            {
                return "配电箱柜(弱)";
            }
        }

        protected override NGfc2Entity createEntity(Element element)
        {
            if (!(element is FamilyInstance))
                return null;

            NGfc2WeakDistribution gfcDev = new NGfc2WeakDistribution();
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

            int widthValue = 0;
            string widthText = RevitPublicFun.GetParameterValueByName(element, "宽度");
            // A value that does not parse as an integer, such as empty text or a decimal like
            // 600.5, leaves the width at 0.
            int.TryParse(widthText, out widthValue);
            gfcDev.setCalcWidth(widthValue);

            int heightValue = 0;
            string heightText = RevitPublicFun.GetParameterValueByName(element, "高度");
            int.TryParse(heightText, out heightValue);
            gfcDev.setSelfHeight(heightValue);

            int deepValue = 0;
            string deepText = RevitPublicFun.GetParameterValueByName(element, "深度");
            int.TryParse(deepText, out deepValue);
            // The depth parameter is stored as the thickness.
            gfcDev.setThickness(deepValue);

            // Lay type uses the name segment at index 2, and system type uses the one at index 0.
            gfcDev.setLayType(RevitWriter.WriteString(FindString(element.Name, 2)));
            gfcDev.setSystemType(RevitWriter.WriteString(FindString(element.Name, 0)));

            NGfc2Floor pFloor = NGFCFloorManager.FindFloorObject(element, false);

            LocationPoint location = element.Location as LocationPoint;
            // The element must have a point location; its Z in meters minus the floor's structural
            // elevation is the device elevation.
            double devElev = RevitPublicFun.InchConvert2Meter(location.Point.Z) - pFloor.getStructuralElevation();

            gfcDev.setDevElev(RevitWriter.WriteElev(devElev));

            return gfcDev;

        }
        protected override int exportElement(NGfc2Entity entity)
        {
            return WeakDistributionEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            WeakDistributionEdo2ElementMap.Clear();
        }
    }
}
