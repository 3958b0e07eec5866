/*
 * Exports Revit family instances as fire-equipment entities and writes each distinct entity only
 * once. FireDevicesExporter.createEntity builds the entity from the element's name, parameters and
 * height. exportElement passes it to GfcFireDevices2ElementMap, a static dictionary that returns
 * the index of an equal entity already written, or writes the new one and keeps its index until
 * Clear.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcFireDevicesComparer : IEqualityComparer<NGfc2FireDevice>
    {
        public bool Equals(NGfc2FireDevice left, NGfc2FireDevice right)
        {
            // Equality uses name, class, self height and standard. Entities built by this exporter
            // all have self height 0, so for them name, class and standard decide.
            if (left.getName() == right.getName() && left.getClass() == right.getClass() && left.getSelfHeight() == right.getSelfHeight() && left.getStander() == right.getStander())
                return true;
            return false;
        }
        public int GetHashCode(NGfc2FireDevice obj)
        {
            // Every device hashes alike, so matching relies on Equals alone.
            return -1;
        }
    }
    class GfcFireDevices2ElementMap
    {
        private static GfcFireDevicesComparer gfcFireDevicesComparer = new GfcFireDevicesComparer();
        private static Dictionary<NGfc2FireDevice, int> dicFireHydrant2Index = new Dictionary<NGfc2FireDevice, int>(gfcFireDevicesComparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2FireDevice))
            {
                // Entities of any other type give -1 and are not written.
                return -1;
            }
            NGfc2FireDevice fireHydrant = entity as NGfc2FireDevice;
            if (dicFireHydrant2Index.ContainsKey(fireHydrant))
                return dicFireHydrant2Index[fireHydrant];
            else
            {
                // An entity with no equal yet is written, and its index is stored for reuse.
                int index = RevitWriter.WriteEntity(fireHydrant);
                dicFireHydrant2Index.Add(fireHydrant, index);
                return index;
            }
        }

        public static void Clear()
        {
            dicFireHydrant2Index.Clear();
        }
    }

    class FireDevicesExporter : GfcPointEntityExporter
    {
        public FireDevicesExporter()
            : base()
        {

        }
        public override string NORMERIXType
        {
            get
            {
                return "Fire Equipment(Fire)";
            }
        }
        protected override NGfc2Entity createEntity(Element element)
        {
            FamilyInstance fi = element as FamilyInstance;
            // Only family instances are exported; any other element yields null.
            if (fi == null) return null;

            NGFCFloorManager.FindFloor(element, false);
            NGfc2FireDevice pt = new NGfc2FireDevice();
            pt.setOwnerID(element.Id.IntegerValue);
            pt.setDescription(RevitWriter.WriteString(""));
            pt.setName(RevitWriter.WriteString(element.Name));
            string subType = GetSubNormerixType(GfcExporter.CurData, element);
            // Without a subtype, the class falls back to FindString with index 0 on the element
            // name. An empty Type parameter falls back to index 1.
            if (!string.IsNullOrEmpty(subType))
            {
                pt.setClass(RevitWriter.WriteString(subType));
            }
            else
            {
                pt.setClass(RevitWriter.WriteString(FindString(element.Name,0)));
            }
            
            string type = RevitPublicFun.GetParameterValueByName(element, "Type");
            if (type.Equals(""))
                type = FindString(element.Name,1);
            pt.setStander(RevitWriter.WriteString(type));
            pt.setSelfHeight(0);
            string sysType = RevitPublicFun.GetParameterValueByName(element, "System Type");
            // An empty System Type falls back to the System Classification parameter.
            if (sysType.Equals(""))
            {
                sysType = RevitPublicFun.GetParameterValueByName(element, "System Classification");
            }
            pt.setSystemType(RevitWriter.WriteString(sysType));


            double dh = 0;
            // When an insert point is set, it gives both the floor-lookup height and the
            // elevation. Otherwise the element's own floor and its location point's Z are used, so
            // the element needs a point location.
            if(InsertPt != null)
            {
                NGfc2Floor floor = NGFCFloorManager.FindFloorObject(InsertPt.Z*0.3048, false);
                dh = RevitPublicFun.InchConvert2Meter(InsertPt.Z) - floor.getStructuralElevation();
            }
            else
            {
                NGfc2Floor floor = NGFCFloorManager.FindFloorObject(element, false);
                LocationPoint location = element.Location as LocationPoint;
                dh = RevitPublicFun.InchConvert2Meter(location.Point.Z) - floor.getStructuralElevation();
            }
            pt.setDevElev(RevitWriter.WriteElev(dh));
            return pt;
        }
        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcFireDevices2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcFireDevices2ElementMap.Clear();
        }
    }
}
