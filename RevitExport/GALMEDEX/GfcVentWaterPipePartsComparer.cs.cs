/*
 * Caches the element index written for each ventilation water pipe part, so parts that match on
 * getName, getClass and getStander (compared with ==) are written once and later matches reuse the
 * first index.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcVentWaterPipePartsComparer : IEqualityComparer<NGfc2VentWaterPipeParts>
    {
        public bool Equals(NGfc2VentWaterPipeParts left, NGfc2VentWaterPipeParts right)
        {
            if (left.getName() == right.getName() &&
                left.getClass() == right.getClass() &&
                left.getStander() == right.getStander()
                )
                return true;
            return false;
        }

        public int GetHashCode(NGfc2VentWaterPipeParts obj)
        {
            // Every part hashes to the same value, so the dictionary puts all keys in one bucket
            // and Equals alone decides whether two parts match.
            return -1;
        }
    }
    class GfcVentWaterPipePartsEdo2ElementMap
    {
        static private GfcVentWaterPipePartsComparer gfcVentWaterPipePartsComparer = new GfcVentWaterPipePartsComparer();
        static private Dictionary<NGfc2VentWaterPipeParts, int> dicVentWaterPipeParts2Index = new Dictionary<NGfc2VentWaterPipeParts, int>(gfcVentWaterPipePartsComparer);

        static public int FindEdoElement(NGfc2Entity entity)
        {
            // Any entity that is not a pipe part returns -1 and is neither written nor cached.
            if (!(entity is NGfc2VentWaterPipeParts)) return -1;
            NGfc2VentWaterPipeParts vaParts = entity as NGfc2VentWaterPipeParts;
            if (dicVentWaterPipeParts2Index.ContainsKey(vaParts)) return dicVentWaterPipeParts2Index[vaParts];
            int element = RevitWriter.WriteEntity(vaParts);
            dicVentWaterPipeParts2Index.Add(vaParts, element);
            return element;
        }
        /// <summary>
        /// The cache is static, so entries survive across calls until Clear empties it.
        /// </summary>
        static public void Clear()
        {
            dicVentWaterPipeParts2Index.Clear();
        }
    }
}
