/*
 * Gives electrical miscellaneous entities a write-once cache: entities whose name, class and
 * stander match share one written index. The index is held in a static dictionary that
 * FindEdoElement fills on first sight and Clear empties.
 */
using System.Collections.Generic;
using GfcClasses;

namespace RevitExport.GALMEDEX.Electric
{
    class GfcElectricalOtherEntsComparer : IEqualityComparer<NGfc2ElectricalOtherEnts>
    {
        public bool Equals(NGfc2ElectricalOtherEnts left, NGfc2ElectricalOtherEnts right)
        {
            if (left.getName() == right.getName() && left.getClass() == right.getClass() && left.getStander() == right.getStander())
                return true;
            return false;
        }
        public int GetHashCode(NGfc2ElectricalOtherEnts obj)
        {
            // Returning one hash for every object leaves Equals as the only test of key identity.
            return -1;
        }
    }
    class GfcElectricalOtherEntsEdo2ElementMap
    {
        static GfcElectricalOtherEntsComparer comparer = new GfcElectricalOtherEntsComparer();

        private static Dictionary<NGfc2ElectricalOtherEnts, int> dicVenPipe2Index = new Dictionary<NGfc2ElectricalOtherEnts, int>(comparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2ElectricalOtherEnts))
            {
                return -1;
            }

            NGfc2ElectricalOtherEnts gfcDev = entity as NGfc2ElectricalOtherEnts;
            // On a hit the earlier index is returned and nothing new is written; for example, two
            // fittings with the same three fields yield one index.
            if (dicVenPipe2Index.ContainsKey(gfcDev))
                return dicVenPipe2Index[gfcDev];

            int edoIndex = RevitWriter.WriteEntity(gfcDev);
            dicVenPipe2Index.Add(gfcDev, edoIndex);
            return edoIndex;
        }

        public static void Clear()
        {
            dicVenPipe2Index.Clear();
        }
    }
}
