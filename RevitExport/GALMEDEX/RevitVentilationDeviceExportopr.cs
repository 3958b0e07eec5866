/*
 * Exports ventilation equipment. GfcVentilationDeviceExporter.createEntity builds an
 * NGfc2VentilationDevice with an elevation above its floor. exportElement passes it to a static
 * map that writes each distinct device once and reuses its index. Devices count as the same when
 * name, class and standard match, so repeated family types share one written record until Clear is
 * called.
 */
using System.Collections.Generic;
using System.Windows;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;

namespace RevitExport.GALMEDEX
{
    class GfcVentilationDeviceComparer : IEqualityComparer<NGfc2VentilationDevice>
    {
        public bool Equals(NGfc2VentilationDevice left, NGfc2VentilationDevice right)
        {
            // Only name, class and standard are compared; fields such as elevation and owner ID
            // are ignored, so devices that differ only there share one record.
            if (left.getName() == right.getName() && left.getClass() == right.getClass() && left.getStander() == right.getStander())
                return true;
            else
                return false;
        }

        public int GetHashCode(NGfc2VentilationDevice obj)
        {
            // Every object gets the same hash, so the dictionary finds a match by calling Equals
            // against the stored keys one by one.
            return -1;
        }
    }

    class GfcVentilationDeviceEdo2ElementMap
    {
        static GfcVentilationDeviceComparer gfcVentilationDeviceComparer = new GfcVentilationDeviceComparer();
        /// <summary>
        /// The dictionary is static, so cached indices persist across exporter instances until
        /// ClearEdoMap runs.
        /// </summary>
        static System.Collections.Generic.Dictionary<NGfc2VentilationDevice, int> dicVentilationDevice2Index =
            new System.Collections.Generic.Dictionary<NGfc2VentilationDevice, int>(gfcVentilationDeviceComparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            // Entities of any other type are not written and get -1.
            if (!(entity is NGfc2VentilationDevice))
            {
                return -1;
            }

            NGfc2VentilationDevice device = entity as NGfc2VentilationDevice;

            if (dicVentilationDevice2Index.ContainsKey(device))
                return dicVentilationDevice2Index[device];

            // Only the first device of each equal group is written; later equal devices get that
            // same index back.
            int nEdo = RevitWriter.WriteEntity(device);
            dicVentilationDevice2Index.Add(device, nEdo);

            return nEdo;
        }

        public static void Clear()
        {
            dicVentilationDevice2Index.Clear();
        }
    }

    class GfcVentilationDeviceExporter : GfcPointEntityExporter
    {
        //属性
        public override string NORMERIXType
        {
            get { return "Equipment(ACMV)"; }
        }

        //构造函数
        public GfcVentilationDeviceExporter()
        {
        }

        //函数
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            NGfc2VentilationDevice device = new NGfc2VentilationDevice();
            device.setName(RevitWriter.WriteString(element.Name));
            device.setOwnerID(element.Id.IntegerValue);
            device.setDescription(RevitWriter.WriteString(""));
            string strClass = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(strClass))
            {
                device.setClass(RevitWriter.WriteString(strClass));
            }
            else
            {
                device.setClass(RevitWriter.WriteString(element.Name));
            }
            device.setSelfHeight(0);
            double H = 0;
            // InsertPt from the base class is used when set, otherwise the element location. In
            // both cases the floor's structural elevation is subtracted: for example, a point
            // converting to 4.2 m on a floor at 3.0 m gives 1.2.
            if (InsertPt != null)
            {
                NGfc2Floor floor = NGFCFloorManager.FindFloorObject(InsertPt.Z * 0.3048, false);
                H = RevitPublicFun.InchConvert2Meter(InsertPt.Z) - floor.getStructuralElevation();
            }
            else
            {
                NGfc2Floor floor = NGFCFloorManager.FindFloorObject(element, false);
                // This branch needs a point-located element, because lp.Point is read without a
                // check.
                LocationPoint lp = element.Location as LocationPoint;
                H = RevitPublicFun.InchConvert2Meter(lp.Point.Z) - floor.getStructuralElevation();
            }
            device.setDevElev(RevitWriter.WriteElev(H));
            // The standard is also the element name, so name and standard always agree in the
            // equality check.
            device.setStander(RevitWriter.WriteString(element.Name));
            string str = RevitPublicFun.GetParameterValueByName(element, "System Classification");
            device.setSystemType(RevitWriter.WriteString(str));

            return device;
        }
        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcVentilationDeviceEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcVentilationDeviceEdo2ElementMap.Clear();
        }
    }
}
