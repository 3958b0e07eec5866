/*
 * Deduplicates electrical-equipment entities before they are written. FindEdoElement checks a
 * static dictionary that treats entities with equal name, class and stander as one key. On a miss
 * it writes a new entity through RevitWriter and caches the returned index, and Clear empties the
 * cache.
 */
using System.Collections.Generic;
using GfcClasses;

namespace RevitExport.GALMEDEX.Electric
{
    class GfcElectricalEquipmentComparer : IEqualityComparer<NGfc2ElectricalEquipment>
    {
        public bool Equals(NGfc2ElectricalEquipment left, NGfc2ElectricalEquipment right)
        {
            if (left.getName() == right.getName() && left.getClass() == right.getClass() && left.getStander() == right.getStander())
                return true;
            return false;
        }

        public int GetHashCode(NGfc2ElectricalEquipment obj)
        {
            // A constant hash puts every key in one bucket, so matching rests on Equals alone.
            return -1;
        }
    }
    class GfcElectricalEquipment2ElementMap
    {
        static GfcElectricalEquipmentComparer gfcElectricalEquipmentComparer = new GfcElectricalEquipmentComparer();

        private static Dictionary<NGfc2ElectricalEquipment, int> dicElectricalEquipment2Index = new Dictionary<NGfc2ElectricalEquipment, int>(gfcElectricalEquipmentComparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            // A null entity or any other entity type is not cached and yields -1.
            if (!(entity is NGfc2ElectricalEquipment))
            {
                return -1;
            }

            NGfc2ElectricalEquipment gfcDev = entity as NGfc2ElectricalEquipment;
            if (dicElectricalEquipment2Index.ContainsKey(gfcDev))
                return dicElectricalEquipment2Index[gfcDev];

            int edoIndex = RevitWriter.WriteEntity(gfcDev);
            dicElectricalEquipment2Index.Add(gfcDev, edoIndex);
            return edoIndex;
        }

        public static void Clear()
        {
            dicElectricalEquipment2Index.Clear();
        }
    }
}
