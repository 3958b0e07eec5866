/*
 * Turns a Revit family instance into an NGfc2Distribution record of the "Distribution Box(Elec)"
 * type. The record carries class, size, laying and system type, and a device elevation relative to
 * its floor. exportElement passes the record through GfcDistributionEdo2ElementMap, so identical
 * boxes share one written entry, and ClearEdoMap resets that shared cache.
 */
using Autodesk.Revit.DB;
using braletor.gfc.entity;

namespace RevitExport.GALMEDEX
{
    class GfcDistributionExporter : GfcPointEntityExporter
    {

        public GfcDistributionExporter()
        {
        }

        public override string NORMERIXType
        {
            get
            {
                return "Distribution Box(Elec)";
            }
        }


        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            // Any other element kind yields null instead of a record.
            if (!(element is Autodesk.Revit.DB.FamilyInstance))
                return null;

            NGfc2Distribution NewV = new NGfc2Distribution();

            NewV.setOwnerID(element.Id.IntegerValue);
            NewV.setDescription(RevitWriter.WriteString(""));
            NewV.setName(RevitWriter.WriteString(element.Name));

            string subtype = GetSubNormerixType(GfcExporter.CurData, element);
            // The class prefers the sub-type from the export data and falls back to the element
            // name when that is null or empty.
            if (!string.IsNullOrEmpty(subtype))
            {
                NewV.setClass(RevitWriter.WriteString(subtype));
            }
            else
            {
                NewV.setClass(RevitWriter.WriteString(element.Name));
            }

            int iValue = 0;
            string strValue = RevitPublicFun.GetParameterValueByName(element, "Width");
            // The leading number is read and rounded, so a decimal or unit text keeps its size.
            iValue = RevitPublicFun.ParseSize(strValue);
            NewV.setCalcWidth(iValue); //宽度

            int iValue1 = 0;
            string strValue1 = RevitPublicFun.GetParameterValueByName(element, "Height");
            iValue1 = RevitPublicFun.ParseSize(strValue1);
            NewV.setSelfHeight(iValue1);   //高度

            string strValue2 = RevitPublicFun.GetParameterValueByName(element, "Depth");
            int iValue2 = 0;
            iValue2 = RevitPublicFun.ParseSize(strValue2);
            NewV.setThickness(iValue2);   //厚度

            NewV.setLayType(RevitWriter.WriteString(FindString(element.Name, 2))); //敷设方式

            // System type prefers the Load Classification parameter and falls back to FindString
            // with index 0 on the element name when the parameter is empty.
            string systemtype = RevitPublicFun.GetParameterValueByName(element, "Load Classification");
            if (systemtype.Equals(""))
            {
                systemtype = FindString(element.Name, 0);
            }
            NewV.setSystemType(RevitWriter.WriteString(systemtype));   //系统类型

            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(element, false);
            LocationPoint lp = element.Location as LocationPoint;

            // Device elevation is the location point's Z, converted by InchConvert2Meter, minus
            // the structural elevation of the floor found from the element itself.
            double devElev = RevitPublicFun.InchConvert2Meter(lp.Point.Z) - floor.getStructuralElevation();
            NewV.setDevElev(RevitWriter.WriteElev(devElev));  //设备高程

            return NewV;
        }


        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcDistributionEdo2ElementMap.FindEdoElement(entity);
        }

        public override void ClearEdoMap()
        {
            GfcDistributionEdo2ElementMap.Clear();
        }

    }
}
