/*
 * Exports Revit family instances as fire distribution-box entities and writes each distinct box
 * only once. FireDistributionExporter.createEntity reads the name, size parameters and height into
 * the entity. exportElement passes it to FireDistributionEdo2ElementMap, whose static dictionary
 * returns the index of an equal box already written or writes the new one. ClearEdoMap empties
 * that dictionary.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class FireDistributionComparer : IEqualityComparer<NGfc2FireDistribution>
    {
        public bool Equals(NGfc2FireDistribution left, NGfc2FireDistribution right)
        {
            // Boxes match on name, class, calc width, thickness and self height. Owner ID, lay
            // type, system type and elevation are not compared, so boxes that differ only in those
            // reuse one index.
            if (left.getName() == right.getName() && left.getClass() == right.getClass() && left.getCalcWidth() == right.getCalcWidth()
                && left.getThickness() == right.getThickness() && left.getSelfHeight() == right.getSelfHeight())
                return true;
            return false;
        }
        public int GetHashCode(NGfc2FireDistribution obj)
        {
            // All boxes share one hash value, so Equals alone decides a match.
            return -1;
        }
    }
    class FireDistributionEdo2ElementMap
    {
        private static FireDistributionComparer fireDistributionComparer = new FireDistributionComparer();
        private static Dictionary<NGfc2FireDistribution, int> dicDistribution2Index = new Dictionary<NGfc2FireDistribution, int>(fireDistributionComparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2FireDistribution))
            {
                // Non-distribution entities give -1 and are never written.
                return -1;
            }
            NGfc2FireDistribution distribution = entity as NGfc2FireDistribution;
            if (dicDistribution2Index.ContainsKey(distribution))
                return dicDistribution2Index[distribution];
            else
            {
                // First occurrence: the box is written and its index is kept until Clear.
                int index = RevitWriter.WriteEntity(distribution);
                dicDistribution2Index.Add(distribution, index);
                return index;
            }
        }

        public static void Clear()
        {
            dicDistribution2Index.Clear();
        }
    }
    class FireDistributionExporter : GfcPointEntityExporter
    {
        public FireDistributionExporter()
            : base()
        {

        }
        public override string NORMERIXType
        {
            get
            {
                return "Distribution Box(Fire)";
            }
        }
        protected override NGfc2Entity createEntity(Element element)
        {
            FamilyInstance fi = element as FamilyInstance;
            // Elements that are not family instances produce no entity.
            if (fi == null) return null;

            NGfc2FireDistribution ft = new NGfc2FireDistribution();
            ft.setOwnerID(element.Id.IntegerValue);
            ft.setDescription(RevitWriter.WriteString(""));
            ft.setName(RevitWriter.WriteString(element.Name));
            string subType = GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(subType))
            {
                ft.setClass(RevitWriter.WriteString(subType));
            }
            else
            {
                ft.setClass(RevitWriter.WriteString(element.Name));
            }
            
            int width = 0;
            string strWidth = RevitPublicFun.GetParameterValueByName(element, "Width");
            // The leading number is read and rounded, so a value like "600.5" or "600 mm" keeps its
            // size; a missing value gives 0.
            width = RevitPublicFun.ParseSize(strWidth);
            // The Width parameter becomes the calc width, Height becomes the self height, and
            // Depth becomes the thickness; all three feed the equality check.
            ft.setCalcWidth(width);
            int height = 0;
            string strHeight = RevitPublicFun.GetParameterValueByName(element, "Height");
            height = RevitPublicFun.ParseSize(strHeight);
            ft.setSelfHeight(height);
            int depth = 0;
            string strDepth = RevitPublicFun.GetParameterValueByName(element, "Depth");
            depth = RevitPublicFun.ParseSize(strDepth);
            ft.setThickness(depth);
            // Lay type and system type both come from FindString on the element name, with indexes
            // 2 and 0.
            ft.setLayType(RevitWriter.WriteString(FindString(element.Name, 2)));
            ft.setSystemType(RevitWriter.WriteString(FindString(element.Name, 0)));

            double dh = 0;
            // With an insert point, its Z picks the floor and sets the height. Otherwise the
            // element's floor and its location point's Z are used, which requires a point
            // location.
            if (InsertPt != null)
            {
                NGfc2Floor floor = NGFCFloorManager.FindFloorObject(InsertPt.Z * 0.3048, false);
                dh = RevitPublicFun.InchConvert2Meter(InsertPt.Z) - floor.getStructuralElevation();
            }
            else
            {
                NGfc2Floor floor = NGFCFloorManager.FindFloorObject(element, false);
                LocationPoint location = element.Location as LocationPoint;
                dh = RevitPublicFun.InchConvert2Meter(location.Point.Z) - floor.getStructuralElevation();
            }
            ft.setDevElev(RevitWriter.WriteElev(dh));
            return ft;
        }
        protected override int exportElement(NGfc2Entity entity)
        {
            return FireDistributionEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            FireDistributionEdo2ElementMap.Clear();
        }
    }
}
