/*
 * Avoids writing duplicate weak miscellaneous entities. A static dictionary keyed on name, class
 * and stander maps each distinct entity to the index RevitWriter returned when FindEdoElement
 * first wrote it. Clear discards those mappings.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX.WeakElectric
{
    class GfcWeakOtherEntsComparer : IEqualityComparer<NGfc2WeakOtherEnts>
    {
        public bool Equals(NGfc2WeakOtherEnts left, NGfc2WeakOtherEnts right)
        {
            if (left.getName() == right.getName() && left.getClass() == right.getClass() && left.getStander() == right.getStander())
                return true;
            return false;
        }

        public int GetHashCode(NGfc2WeakOtherEnts obj)
        {
            // With one hash for every object, Equals alone decides key matches.
            return -1;
        }
    }
    class GfcWeakOtherEnts2ElementMap
    {
        static GfcWeakOtherEntsComparer gfcWeakOtherEntsComparer = new GfcWeakOtherEntsComparer();

        private static Dictionary<NGfc2WeakOtherEnts, int> dicWeakOtherEnts2Index = new Dictionary<NGfc2WeakOtherEnts, int>(gfcWeakOtherEntsComparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            // Null or other entity types return -1.
            if (!(entity is NGfc2WeakOtherEnts))
            {
                return -1;
            }

            NGfc2WeakOtherEnts gfcDev = entity as NGfc2WeakOtherEnts;
            // Repeat lookups of an equal entity return the stored index and write nothing.
            if (dicWeakOtherEnts2Index.ContainsKey(gfcDev))
                return dicWeakOtherEnts2Index[gfcDev];

            int edoIndex = RevitWriter.WriteEntity(gfcDev);
            dicWeakOtherEnts2Index.Add(gfcDev, edoIndex);
            return edoIndex;
        }

        public static void Clear()
        {
            dicWeakOtherEnts2Index.Clear();
        }
    }
}
