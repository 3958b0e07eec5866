/*
 * Exports a heating valve attached to a host curve. createEntity takes name, class, body material,
 * size and link type from the element. It takes system type and insulation from the parent host
 * when one is set, and computes an elevation relative to the floor. exportShape and exportEdo come
 * from the base chain, and the element index comes from GfcHeatingValveEdo2ElementMap, so equal
 * valves share one index.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    class GfcHeatingValveExporter : GfcHostRelaionPointExporter
    {
        public GfcHeatingValveExporter() { }
        public GfcHeatingValveExporter(MEPCurveExtend element, int host) : base(element, host)
        {
        }

        public override string NORMERIXType
        {
            get
            {
                return "阀门法兰(暖)";
            }
        }

        protected override NGfc2Entity createEntity(Element element)
        {
            if (element == null)
            {
                return null;
            }

            NGfc2HeatingValve valve = new NGfc2HeatingValve();

            valve.setName(RevitWriter.WriteString(element.Name));

            valve.setOwnerID(element.Id.IntegerValue);
            valve.setDescription(RevitWriter.WriteString(""));

            string str = GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(str))
            {
                valve.setClass(RevitWriter.WriteString(str));
            }
            else
            {
                valve.setClass(RevitWriter.WriteString(element.Name));
            }

            //阀体材质
            string strMaterial = RevitPublicFun.GetParameterValueByName(element, "阀体材质");
            valve.setMaterial(RevitWriter.WriteString(strMaterial));

            //公称直径
            string strStander = RevitPublicFun.GetParameterValueByName(element, "公称直径");
            // The size is kept as text, so no numeric parse happens here.
            valve.setStander(RevitWriter.WriteString(strStander));//公称直径

            // Takes the third '-' part of the name: "A-B-C" gives "C", and a name with fewer parts
            // gives an empty string.
            valve.setLinkType(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 2)));

            string strSys = "";
            if (parent != null)
            {
                strSys = RevitPublicFun.GetParameterValueByName(parent.Host, "系统类型");

            }
            valve.setSystemType(RevitWriter.WriteString(strSys));

            string strCir = "";
            if (parent != null)
            {
                strCir = RevitPublicFun.GetParameterValueByName(parent.Host, "保温材质");
            }
            valve.setProtectLayerMaterial(RevitWriter.WriteString(strCir));
            valve.setProtectMaterial(RevitWriter.WriteString(strCir));

            string pVal = "0.0";
            if (parent != null)
            {
                pVal = RevitPublicFun.GetParameterValueByName(parent.Host, "隔热层厚度");
            }
            valve.setProtectThickness(Convert.ToDouble(pVal));

            if (element.Name.Contains("法兰"))
                valve.setType(RevitWriter.WriteString("1"));
            else
                valve.setType(RevitWriter.WriteString("0"));

            // The floor is found from the parent Z in feet times 0.3048. The elevation is the
            // point Z times GeometryUtil.RATIO over 1000, minus the floor's structural elevation.
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(GetParentZ(element) * 0.3048, false);

            XYZ pt = GetInsetPt(element);

            double z = pt.Z;

            double newHeight = z * GeometryUtil.RATIO / 1000 - floor.getStructuralElevation();

            valve.setPipeDevElev(RevitWriter.WriteElev(newHeight));

            return valve;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcHeatingValveEdo2ElementMap.FindEdoElement(entity);
        }

        public override void ClearEdoMap()
        {
            GfcHeatingValveEdo2ElementMap.Clear();
        }
    }
}
