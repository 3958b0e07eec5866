/*
 * Exports ducts as NGfc2VentilationPipe records. The exporter is built with the duct's start and
 * end points. createEntity reads size, insulation and system parameters from the Duct, and turns
 * the endpoint heights into top elevations above the floor under the lower end. Those heights are
 * shifted by half the section height according to the level type. Built pipes go through a static
 * map that writes each distinct pipe once, matching on name, material, height, diameter and level
 * type.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;

namespace RevitExport.GALMEDEX
{
    class GfcVentilationPipeComparer : IEqualityComparer<NGfc2VentilationPipe>
    {
        public bool Equals(NGfc2VentilationPipe left, NGfc2VentilationPipe right)
        {
            // Elevations and system data are not compared, so same-sized ducts of one type at
            // different heights share one written record.
            if (left.getName() == right.getName() && left.getMaterial() == right.getMaterial() && left.getEntHeight() == right.getEntHeight()
                && left.getDiameter() == right.getDiameter() && left.getLevelType() == right.getLevelType())
                return true;
            else
                return false;
        }

        public int GetHashCode(NGfc2VentilationPipe obj)
        {
            // With a constant hash, matching falls back to Equals on every stored key.
            return -1;
        }
    }

    class GfcVentilationPipeEdo2ElementMap
    {
        static GfcVentilationPipeComparer comparer = new GfcVentilationPipeComparer();
        static System.Collections.Generic.Dictionary<NGfc2VentilationPipe, int> dicVenPipe2Index =
            new System.Collections.Generic.Dictionary<NGfc2VentilationPipe, int>(comparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2VentilationPipe))
            {
                return -1;
            }

            NGfc2VentilationPipe pipe = entity as NGfc2VentilationPipe;
            // Returns the cached index for an equal pipe; otherwise it writes the pipe and caches
            // the new index until Clear.
            if (dicVenPipe2Index.ContainsKey(pipe))
                return dicVenPipe2Index[pipe];

            int nEdo = RevitWriter.WriteEntity(pipe);
            dicVenPipe2Index.Add(pipe, nEdo);

            return nEdo;
        }

        public static void Clear()
        {
            dicVenPipe2Index.Clear();
        }
    }
    class GfcVentilationPipeExporter : GfcLineEntityExporter
    {
        //属性
        public override string NORMERIXType
        {
            get { return "Air Duct(ACMV)"; }
        }

        //构造函数
        public GfcVentilationPipeExporter(XYZ startArgu, XYZ endArgu)
            : base(startArgu, endArgu)
        {
        }

        //函数
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            Duct duct = null;
            // Elements that are not ducts produce no entity.
            if (element is Duct)
                duct = element as Duct;
            else
                return null;
            bool bCircle = true;
            NGfc2VentilationPipe pipe = new NGfc2VentilationPipe();
            pipe.setName(RevitWriter.WriteString(element.Name));
            pipe.setDescription(RevitWriter.WriteString(""));
            pipe.setOwnerID(element.Id.IntegerValue);
            pipe.setAnticorrosiveType(RevitWriter.WriteString(""));

            double dHalfHeight = 0.0;
            string strDiameter = "0.0";
            // A diameter parameter marks the duct as round. Without one, para is replaced by the
            // width parameter, so the diameter written below is the width, and half the width
            // seeds the offset.
            Parameter para = duct.get_Parameter(BuiltInParameter.RBS_CURVE_DIAMETER_PARAM);
            if (para == null)
            {
                para = duct.get_Parameter(BuiltInParameter.RBS_CURVE_WIDTH_PARAM);
                strDiameter = RevitPublicFun.OutputPara(para);
                dHalfHeight = System.Convert.ToDouble(strDiameter) / 2000;
                bCircle = false;
            }

            strDiameter = RevitPublicFun.OutputPara(para);
            pipe.setDiameter(System.Convert.ToDouble(strDiameter));
            // A height parameter overrides the half size and is written rounded to a whole number:
            // for example, 320 gives a half of 0.16 and an EntHeight of 320. Without it, the
            // entity height is 0.
            para = duct.get_Parameter(BuiltInParameter.RBS_CURVE_HEIGHT_PARAM);
            if (para == null)
                pipe.setEntHeight(0.0);
            else
            {
				strDiameter = RevitPublicFun.OutputPara(para);
				dHalfHeight = System.Convert.ToDouble(strDiameter) / 2000;
				pipe.setEntHeight(System.Math.Round(System.Convert.ToDouble(strDiameter)));
            }
			
            double dStartHeight = RevitPublicFun.InchConvert2Meter(this.start.Z);
            double dEndHeight = RevitPublicFun.InchConvert2Meter(this.end.Z);
            // The floor is looked up at the lower end, before any level-type shift.
            double dMinZ = System.Math.Min(dStartHeight, dEndHeight);
            double dMaxZ = System.Math.Max(dStartHeight, dEndHeight);
            double dCos = RevitPublicFun.GetLineAngleCos(this.start, this.end);
            double dOffsetHeight = dMinZ;
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(dOffsetHeight, false);
            // Level type 2 moves both ends down by half the height times the slope cosine, 0 moves
            // them up, and any other value leaves them as drawn.
            int nType = GetLevelType(element);
            if (nType == 2)
            {
                dOffsetHeight = dOffsetHeight - dHalfHeight * dCos;
                dMaxZ = dMaxZ - dHalfHeight * dCos;
            }
            else if (nType == 0)
            {
                dOffsetHeight = dOffsetHeight + dHalfHeight * dCos;
                dMaxZ = dMaxZ + dHalfHeight * dCos;
            }

            double dZ = 0.0;

            // Start and end follow the drawing direction; for example 3.5 m on a floor at 3.0 m
            // gives 0.5.
            dZ = (dStartHeight <= dEndHeight ? dOffsetHeight : dMaxZ) - floor.getStructuralElevation();
            // Example: start 3.2 m, end 3.5 m, type 0, half height 0.16, cosine 1 and floor 3.0
            // give a start elevation of 3.2 + 0.16 - 3.0 = 0.36 and an end elevation of 3.5 + 0.16
            // - 3.0 = 0.66.
            pipe.setStartPtTopElev(RevitWriter.WriteElev(dZ));

            // When the start is higher, the roles swap, so each end keeps its own height.
            dZ = (dStartHeight <= dEndHeight ? dMaxZ : dOffsetHeight) - floor.getStructuralElevation();
            pipe.setEndPtTopElev(RevitWriter.WriteElev(dZ));

            pipe.setLevelType(nType);
            pipe.setMaterial( RevitWriter.WriteString(""));
            // The insulation type fills both protect material fields.
            string str = RevitPublicFun.GetParameterValueByName(element, "Insulation Type");
            pipe.setProtectMaterial(RevitWriter.WriteString(str));
            pipe.setProtectLayerMaterial(RevitWriter.WriteString(str));
            para = duct.get_Parameter(BuiltInParameter.RBS_REFERENCE_INSULATION_THICKNESS);
            string strInsula = RevitPublicFun.OutputPara(para);
            double dInsula=0.0;
            // TryParse leaves 0 when the thickness text is missing or not numeric.
            double.TryParse(strInsula,out dInsula);
            pipe.setProtectThickness(dInsula);
            
            para = duct.get_Parameter(BuiltInParameter.RBS_SYSTEM_ABBREVIATION_PARAM);
            string strName = RevitPublicFun.OutputPara(para);
            pipe.setSystemNumber(RevitWriter.WriteString(strName));
            para = duct.get_Parameter(BuiltInParameter.RBS_DUCT_SYSTEM_TYPE_PARAM);
            string strType = RevitPublicFun.OutputPara(para);
            pipe.setSystemType(RevitWriter.WriteString(strType));

            // Type "0" for round ducts, "1" for ducts sized by width.
            if (bCircle) pipe.setType(RevitWriter.WriteString("0"));
            else pipe.setType(RevitWriter.WriteString("1"));
            return pipe;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcVentilationPipeEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcVentilationPipeEdo2ElementMap.Clear();
        }
    }
}
