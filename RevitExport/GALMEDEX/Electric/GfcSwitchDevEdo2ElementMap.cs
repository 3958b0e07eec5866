/*
 * Caches the index that writing each switch-device entity returns, so an entity equal under
 * GfcSwitchDevComparer to one already seen is not written again. Clear empties this static cache.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX.Electric
{
    class GfcSwitchDevEdo2ElementMap
    {
        /// <summary>
        /// Entities that are not NGfc2SwitchDevice return -1 and are neither written nor cached.
        /// </summary>
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if(!(entity is NGfc2SwitchDevice))
            {
                return -1;
            }

            NGfc2SwitchDevice gfcEntity = entity as NGfc2SwitchDevice;

            // The first equal entity written decides the index shared by all later matches.
            if(dicSwitchDev2Index.ContainsKey(gfcEntity))
                return dicSwitchDev2Index[gfcEntity];

            int removeCount = RevitWriter.WriteEntity(gfcEntity);

            dicSwitchDev2Index.Add(gfcEntity, removeCount);

            return removeCount;
        }

        static GfcSwitchDevComparer GfcSwitchDevComparer = new GfcSwitchDevComparer();

        static Dictionary<NGfc2SwitchDevice, int> dicSwitchDev2Index = new Dictionary<NGfc2SwitchDevice, int>(GfcSwitchDevComparer);

        /// <summary>
        /// Without this, indices from an earlier write stay cached and are returned again.
        /// </summary>
        public static void Clear()
        {
            dicSwitchDev2Index.Clear();
        }
    }
}
