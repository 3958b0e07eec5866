using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 消防电缆导管类型
    /// </summary>
    class GfcFireCablePipeExporter : GfcLineEntityExporter
    {
        //GLD类型
        public override string NORMERIXType
        {
            get
            {
                return "Cable Conduit(Fire)";
            }
        }
        //默认构造函数
        public GfcFireCablePipeExporter() 
        { }
        //构造函数
        public GfcFireCablePipeExporter(XYZ startArgu, XYZ endArgu) :
            base(startArgu, endArgu)
        {
        }
        /// <summary>
        /// Same as the wire conduit export, but fills the name-derived fields before the diameter,
        /// so a parse failure on the diameter leaves them already set.
        /// </summary>
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            ElectricLineType architecture = RevitPublicFun.GetElectricLineType(GfcExporter.CurData, element);
            NGfc2FireCablePipe ptr = new NGfc2FireCablePipe();
            ptr.setName(RevitWriter.WriteString(element.Name));
            ptr.setOwnerID(element.Id.IntegerValue);

            ptr.setBridgeMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            ptr.setCircuitNumber(RevitWriter.WriteString(""));
            ptr.setClass(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 0)));
            ptr.setDescription(RevitWriter.WriteString(""));
            ptr.setElectricalWireStander(RevitWriter.WriteString(GfcEntityExporter.FindStringLast(element.Name, 4)));
            ptr.setLayType(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 3)));
            ptr.setMetalRacewayMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            ptr.setPipeMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            double nTempualq = 0;
            //设置DIAMETER值
            //以直径存储，若为空，则取另一直径参数。
            String diameter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_DIAMETER_PARAM);
            if (diameter.Equals(""))
            {
                diameter = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_CONDUIT_INNER_DIAM_PARAM);
            }
            else
            {
                // Millimetre diameter to metre radius: 32 mm gives 0.016 m.
                nTempualq = Convert.ToDouble(diameter) / 2000;
            }
            // Throws if neither the diameter nor the inner diameter parameter has a value.
            ptr.setDiameter(Convert.ToDouble(diameter));

            string strTempulyg = RevitPublicFun.OutputPara(element,
                BuiltInParameter.RBS_CONDUIT_OUTER_DIAM_PARAM);
            // An empty outer diameter becomes 0, so height is 0 and the radius fallback is 0 too.
            if (strTempulyg.Equals("")) strTempulyg = "0.0";
            ptr.setEntHeight(Convert.ToDouble(strTempulyg));

            if (RevitPublicFun.IsAlmostEqual(nTempualq, 0))
            {
                nTempualq = Convert.ToDouble(strTempulyg) / 2000;
            }
            double dStart = RevitPublicFun.InchConvert2Meter(start.Z);
            double dEnd = RevitPublicFun.InchConvert2Meter(end.Z);
            double dsMinZIndex = Math.Min(dStart, dEnd);
            // The floor comes from the lower end; the start and end elevations still follow the
            // curve direction.
            double dsMaxZIndex = Math.Max(dStart, dEnd);
            //根据线与水平面的夹角，判断最小Z坐标
            double nTempucos = RevitPublicFun.GetLineAngleCos(start, end);
            double nLowerZPoint = dsMinZIndex;
            // The floor comes from the unshifted lower Z, before any radius offset.
            NGfc2Floor zLayer1 = NGFCFloorManager.FindFloorObject(nLowerZPoint,
                false);

            int merge2 = GetLevelType(element);
            // Level type 2 lowers both ends by radius times cosine, 0 raises them, and other
            // values leave the centreline unchanged.
            switch (merge2)
            {
                case 2:
                    nLowerZPoint -= nTempualq * nTempucos;
                    dsMaxZIndex -= nTempualq * nTempucos;
                    break;

                case 0:
                    nLowerZPoint += nTempualq * nTempucos;
                    dsMaxZIndex += nTempualq * nTempucos;
                    break;
            }
            // Both end elevations are measured against the floor found for the lower end.
            double nTempz2 = (dStart <= dEnd ? nLowerZPoint : dsMaxZIndex) - zLayer1.getStructuralElevation();
            ptr.setStartPtTopElev(RevitWriter.WriteElev(nTempz2));
            nTempz2 = (dStart <= dEnd ? dsMaxZIndex : nLowerZPoint) - zLayer1.getStructuralElevation();
            ptr.setEndPtTopElev(RevitWriter.WriteElev(nTempz2));
            ptr.setLevelType(merge2);
            ptr.setType(RevitWriter.WriteString(((int)architecture).ToString()));
            return ptr;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcFireCablePipeEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcFireCablePipeEdo2ElementMap.Clear();
        }
    }
}
