/*
 * Keeps a write-once cache of light-device entities. FindEdoElement returns the cached index when
 * an equal device was already written; otherwise it writes the device via RevitWriter and stores
 * the index. Clear resets the static dictionary.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX.Electric
{
    //*************照明灯具*************comparer

    class GfcLightingDevComparer : IEqualityComparer<NGfc2LightDevice>
    {
        public bool Equals(NGfc2LightDevice left, NGfc2LightDevice right)
        {
            // Two light devices count as the same when name, class and ceiling-light model all
            // match; other fields such as elevation are ignored.
            if (left.getName() == right.getName() &&
                left.getClass() == right.getClass() && left.getCeilingLightModel() == right.getCeilingLightModel())

                return true;
            return false;

        }
        public int GetHashCode(NGfc2LightDevice obj)
        {
            // All objects share one hash, so the dictionary relies on Equals for every lookup.
            return -1;
        }
    }
    class GfcLightingDevEdo2ElementMap
    {
        static GfcLightingDevComparer gfcLightingDevComparer = new GfcLightingDevComparer();

        private static Dictionary<NGfc2LightDevice, int> dicLightingDev2Index = new Dictionary<NGfc2LightDevice, int>(gfcLightingDevComparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2LightDevice))
            {
                return -1;
            }

            NGfc2LightDevice gfcDev = entity as NGfc2LightDevice;
            if (dicLightingDev2Index.ContainsKey(gfcDev))
                return dicLightingDev2Index[gfcDev];

            int edoIndex = RevitWriter.WriteEntity(gfcDev);
            dicLightingDev2Index.Add(gfcDev, edoIndex);
            return edoIndex;
        }

        public static void Clear()
        {
            dicLightingDev2Index.Clear();
        }
    }
}
