/*
 * Makes sure each distinct water pipe is written only once. A static dictionary stores each pipe
 * with the index that RevitWriter.WriteEntity returned for it. Its comparer treats two pipes as
 * the same key when their name, material, level type and diameter all compare equal.
 * FindEdoElement returns the stored index for a repeat and writes only on first sight. The map is
 * shared by every caller until Clear empties it.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcPipeComparer : IEqualityComparer<NGfc2WaterPipe>
    {
        public bool Equals(NGfc2WaterPipe left, NGfc2WaterPipe right)
        {
            // The four getters are compared with ==. Pipes that differ only in other properties,
            // such as elevations, still count as one key.
            if (left.getName() == right.getName()
                && left.getMaterial() == right.getMaterial()
                && left.getLevelType() == right.getLevelType()
                && left.getWaterPipeDiameter() == right.getWaterPipeDiameter()
                )
                return true;
            else
                return false;
        }

        public int GetHashCode(NGfc2WaterPipe obj)
        {
            // A constant hash puts every key in the same bucket, so the dictionary decides each
            // lookup by calling Equals against the stored keys.
            return -1;
        }
    }

    class GfcPipeEdo2ElementMap
    {
        static GfcPipeComparer gfcPipeComparer = new GfcPipeComparer();
        static Dictionary<NGfc2WaterPipe, int> dicPipe2Index = new Dictionary<NGfc2WaterPipe, int>(gfcPipeComparer);
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2WaterPipe))
            {
                // Anything that is not an NGfc2WaterPipe gets -1 and is neither written nor
                // cached.
                return -1;
            }
            NGfc2WaterPipe pc = entity as NGfc2WaterPipe;
            if (dicPipe2Index.ContainsKey(pc))
                return dicPipe2Index[pc];
            else
            {
                // On first sight the pipe is written, and its index is kept for every later pipe
                // that matches it.
                int ret = RevitWriter.WriteEntity(pc);
                dicPipe2Index.Add(pc, ret);
                return ret;
            }
        }

        public static void Clear()
        {
            dicPipe2Index.Clear();
        }
    }
}
