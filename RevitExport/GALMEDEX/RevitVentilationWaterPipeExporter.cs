/*
 * Turns Revit pipes into water pipe entities for export and writes each distinct pipe type only
 * once. createEntity reads connection type, material, insulation, diameter and system data from
 * the pipe. It takes elevations from the start and end points held by the line exporter base and
 * makes them relative to a floor. exportElement passes the built entity to the static map, which
 * finds it through the comparer or writes it and caches the returned index. ClearEdoMap empties
 * that cache, which all exporter instances share.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Water pipes are one type when name, material, level type and diameter match.
    /// </summary>
    class GfcVentilationWaterPipeComparer : IEqualityComparer<NGfc2VentilationWaterPipe>
    {
        /// <summary>
        /// Link type, insulation, elevations and system data are not compared, so pipes that differ
        /// only in those reuse the first written entity.
        /// </summary>
        public bool Equals(NGfc2VentilationWaterPipe left, NGfc2VentilationWaterPipe right)
        {
            if (left.getName() == right.getName() && left.getMaterial() == right.getMaterial() && left.getLevelType() == right.getLevelType()
                && left.getWaterPipeDiameter() == right.getWaterPipeDiameter())
                return true;
            else
                return false;
        }

        public int GetHashCode(NGfc2VentilationWaterPipe obj)
        {
            // A constant hash makes every lookup a scan with Equals.
            return -1;
        }
    }

    /// <summary>
    /// Caches the written index per distinct water pipe type until Clear.
    /// </summary>
    class GfcVentilationWaterPipeEdo2ElementMap
    {
        static GfcVentilationWaterPipeComparer gfcVentilationWaterPipeComparer = new GfcVentilationWaterPipeComparer();
        /// <summary>
        /// Static, so the cache lives across exporter instances and calls until Clear runs.
        /// </summary>
        static System.Collections.Generic.Dictionary<NGfc2VentilationWaterPipe, int> dicVentilationWaterPipe2Index =
            new System.Collections.Generic.Dictionary<NGfc2VentilationWaterPipe, int>(gfcVentilationWaterPipeComparer);

        /// <summary>
        /// Returns -1 for any entity that is not a water pipe, otherwise the cached or newly
        /// written index.
        /// </summary>
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2VentilationWaterPipe))
            {
                return -1;
            }

            NGfc2VentilationWaterPipe waterPipe = entity as NGfc2VentilationWaterPipe;
            if (dicVentilationWaterPipe2Index.ContainsKey(waterPipe))
                return dicVentilationWaterPipe2Index[waterPipe];

            // Reached only for a type not yet cached, so each distinct type is written once.
            int nEdo = RevitWriter.WriteEntity(waterPipe);
            dicVentilationWaterPipe2Index.Add(waterPipe, nEdo);

            return nEdo;
        }

        public static void Clear()
        {
            dicVentilationWaterPipe2Index.Clear();
        }
    }

    class GfcVentilationWaterPipeExporter : GfcLineEntityExporter
    {
        //属性
        public override string NORMERIXType
        {
            get { return "Pipe(ACMV)"; }
        }

        //构造函数
        public GfcVentilationWaterPipeExporter()
        {
        }
        /// <summary>
        /// createEntity reads these points as this.start and this.end.
        /// </summary>
        public GfcVentilationWaterPipeExporter(XYZ ptStart, XYZ ptEnd)
            :base(ptStart,ptEnd)
        {
        }

        //函数
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            // Elements that are not pipes give null.
            if (!(element is Pipe))
                return null;
            Pipe pipe = element as Pipe;
            NGfc2VentilationWaterPipe wpipe = new NGfc2VentilationWaterPipe();
            wpipe.setName(RevitWriter.WriteString(pipe.Name));
            wpipe.setDescription(RevitWriter.WriteString(""));
            wpipe.setOwnerID(element.Id.IntegerValue);

            Parameter para = pipe.get_Parameter(BuiltInParameter.RBS_PIPE_CONNECTIONTYPE_PARAM);
            string strOutput = RevitPublicFun.OutputPara(para);
            wpipe.setLinkType(RevitWriter.WriteString(strOutput));

            para = pipe.get_Parameter(BuiltInParameter.RBS_PIPE_MATERIAL_PARAM);
            strOutput = RevitPublicFun.OutputPara(para);
            wpipe.setMaterial(RevitWriter.WriteString(strOutput));

            string str = RevitPublicFun.GetParameterValueByName(element, "Insulation Type");
            wpipe.setProtectLayerMaterial(RevitWriter.WriteString(str));
            wpipe.setProtectMaterial(RevitWriter.WriteString(str));
            para = pipe.get_Parameter(BuiltInParameter.RBS_REFERENCE_INSULATION_THICKNESS);
            strOutput = RevitPublicFun.OutputPara(para);
            // The thickness is rounded to a whole number before storing, for example 25.6 gives
            // 26.
            double d = System.Convert.ToDouble(strOutput);
            wpipe.setProtectThickness(System.Math.Round(d,0) );

            para = pipe.get_Parameter(BuiltInParameter.RBS_PIPE_DIAMETER_PARAM);
            strOutput = RevitPublicFun.OutputPara(para);
            wpipe.setWaterPipeDiameter(RevitWriter.WriteString(strOutput));
            // A dn other than -1 replaces the diameter read from the parameter.
            if (dn != -1)
            {
                wpipe.setWaterPipeDiameter(RevitWriter.WriteString(dn.ToString()));
            }
            //冷冻水管的管径
            wpipe.setRefrigerantDiameter(RevitWriter.WriteString(strOutput));
            // The refrigerant diameter follows the same dn override as the water pipe diameter.
            if (dn != -1)
            {
                wpipe.setRefrigerantDiameter(RevitWriter.WriteString(dn.ToString()));
            }

            double dStartHeight = RevitPublicFun.InchConvert2Meter(this.start.Z);
            double dEndHeight = RevitPublicFun.InchConvert2Meter(this.end.Z);
            double dMinZ = System.Math.Min(dStartHeight, dEndHeight);
            double dMaxZ = System.Math.Max(dStartHeight, dEndHeight);
            //算出标高
            double dHalfHeight = System.Convert.ToDouble(strOutput)/2000;
            // The half height above comes from the parameter text even when dn replaces the
            // written diameter; for example 100 gives 0.05 m before the cosine scales it.
            double dCos = RevitPublicFun.GetLineAngleCos(this.start, this.end);
            double dOffsetHeight = dMinZ;
            //对坡度的处理
            int nType = GetLevelType(element);
            // Level type 0 lowers and 2 raises both ends here, the reverse of the air duct
            // exporter.
            if (nType == 0)
            {
                dOffsetHeight = dOffsetHeight - dHalfHeight * dCos;
                dMaxZ = dMaxZ - dHalfHeight * dCos;
            }
            else if (nType == 2)
            {
                dOffsetHeight = dOffsetHeight + dHalfHeight * dCos;
                dMaxZ = dMaxZ + dHalfHeight * dCos;
            }
            // Unlike the air duct exporter, the floor is found after the shift, from the adjusted
            // lower end.
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(dOffsetHeight, false);

            double dZ = 0;
            // When the start is the lower end it gets the shifted lower value, otherwise the upper
            // one; for example start 3.2 m, end 3.0 m, level type 1, floor at 3.0 m gives start
            // 0.2 and end 0.0.
            dZ = (dStartHeight <= dEndHeight ? dOffsetHeight : dMaxZ) - floor.getStructuralElevation();
            wpipe.setStartPtTopElev(RevitWriter.WriteElev(dZ));

            dZ = (dStartHeight <= dEndHeight ? dMaxZ : dOffsetHeight) - floor.getStructuralElevation();
            wpipe.setEndPtTopElev(RevitWriter.WriteElev(dZ));

            string strName = "";
            if (pipe.MEPSystem != null)
            {
                // The system number is the system's name, left empty when the pipe has no system.
                strName = (pipe.MEPSystem as Element).Name;
            }
            wpipe.setSystemNumber(RevitWriter.WriteString(strName));

            para = pipe.get_Parameter(BuiltInParameter.RBS_PIPING_SYSTEM_TYPE_PARAM);
            // The system type comes from the piping system type parameter, separate from the
            // system name used as the number.
            strName = RevitPublicFun.OutputPara(para);

            wpipe.setSystemType(RevitWriter.WriteString(strName));
            // The level type is also part of the comparer's equality, so pipes with different
            // height shifts stay separate types.
            wpipe.setLevelType(nType);
            // Water pipes are always written with type "0".
            wpipe.setType(RevitWriter.WriteString("0"));
            return wpipe;
        }
        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcVentilationWaterPipeEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcVentilationWaterPipeEdo2ElementMap.Clear();
        }
    }
}
