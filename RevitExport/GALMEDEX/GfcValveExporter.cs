/*
 * Turns a Revit valve element into an NGfc2Valve record for export. createEntity takes the name,
 * class, material, nominal size and link type from the element itself. It takes the system type
 * and insulation data from parent.Host when a parent is set. It also computes an elevation above
 * the floor found from the parent Z. exportElement then passes the built entity to
 * GfcValveEdo2ElementMap, which returns the written index, and ClearEdoMap empties that map
 * between exports.
 */
using System;
using System.Windows;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    class GfcValveExporter : GfcHostRelaionPointExporter
    {
        //属性
        public override string NORMERIXType
        {
            get { return "Valve_Flange(PS)"; }
        }

        /// <summary>
        /// Matched against the family name in any letter case to mark the valve as a flange type.
        /// </summary>
        private const string FLANGE = "Flange";
        private const string VALVE = "Valve";

        //构造函数
        public GfcValveExporter()
        {
        }
        public GfcValveExporter(MEPCurveExtend element, int host)
            :base(element,host)
        {
        }

        //函数
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            if (element == null)
                return null;

            NGfc2Valve gfcValve = new NGfc2Valve();
            gfcValve.setName(RevitWriter.WriteString(element.Name));
            gfcValve.setOwnerID(element.Id.IntegerValue);
            gfcValve.setDescription(RevitWriter.WriteString(""));
            // A configured sub type takes priority; when there is none, the element name is used
            // as the class.
            string strClass = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
            if( !string.IsNullOrEmpty(strClass) )
            {
                gfcValve.setClass(RevitWriter.WriteString(strClass));
            }
            else
            {
                gfcValve.setClass(RevitWriter.WriteString(element.Name));
            }
            string str = RevitPublicFun.GetParameterValueByName(element, "Valve Material");
            gfcValve.setMaterial(RevitWriter.WriteString(str));
            gfcValve.setAnticorrosiveType(RevitWriter.WriteString(""));
            string strDiameter = RevitPublicFun.GetParameterValueByName(element, "Nominal Diameter");
            gfcValve.setStander(RevitWriter.WriteString(strDiameter));
            gfcValve.setLinkType(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 2)));

            // With no parent, the system type and insulation type are written as empty strings and
            // the thickness as 0.0.
            string strSystemType = "";
            if (parent != null)
            {
                strSystemType = RevitPublicFun.GetParameterValueByName(parent.Host, "System Type");
            }
            gfcValve.setSystemType(RevitWriter.WriteString(strSystemType));

            //管道保温信息
            string strLayer = "";
            if (parent != null)
            {
                strLayer = RevitPublicFun.GetParameterValueByName(parent.Host, "Insulation Type");
            }

            gfcValve.setProtectLayerMaterial(RevitWriter.WriteString(strLayer));
            gfcValve.setProtectMaterial(RevitWriter.WriteString(strLayer));
            string strThicknessOfLayer = "0.0";
             
            if(parent != null)
            {
                strThicknessOfLayer = RevitPublicFun.GetParameterValueByName(parent.Host, "Insulation Thickness");
            }
            gfcValve.setProtectThickness(System.Convert.ToDouble(strThicknessOfLayer));
            Revit2GFCModel.FamilyTag fTag = Revit2GFCModel.RevitModel.Family(element);

            // Type "1" when the family name contains Flange in any case, for example a family
            // named Gate Flange Valve; otherwise "0", including when no family tag is found.
            string strOfType = "0";
            if (fTag != null)
            {
                int nFind = fTag.Name.IndexOf(GfcValveExporter.FLANGE, StringComparison.OrdinalIgnoreCase);
                if (nFind >= 0)
                    strOfType = "1";
            }
            gfcValve.setType(RevitWriter.WriteString(strOfType));

            // The floor is chosen from the parent Z converted from feet to metres (times 0.3048),
            // while the height below comes from the element's own GetInsetPt point; a floor must
            // exist at that height, since its elevation is read directly.
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(GetParentZ(element) * 0.3048, false);

            XYZ p0 = GetInsetPt(element);
            double dZ = p0.Z;
            // The Z is scaled by GeometryUtil.RATIO and divided by 1000, then the floor's
            // structural elevation is subtracted, giving a height above that floor.
            double dDevElev = dZ * GeometryUtil.RATIO / 1000 - floor.getStructuralElevation();
            gfcValve.setPipeDevElev(RevitWriter.WriteElev(dDevElev));

            return gfcValve;
        }
        protected override int exportElement(NGfc2Entity entity)
        {
            // Deduplication and the write happen in GfcValveEdo2ElementMap; the int it returns is
            // the written index.
            return GfcValveEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcValveEdo2ElementMap.Clear();
        }
    }
}
