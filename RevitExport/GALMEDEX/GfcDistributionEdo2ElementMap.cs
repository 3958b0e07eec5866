/*
 * Caches the written index of each distinct distribution box, so records equal under
 * GfcDistributionComparer are written once. The dictionary is static and shared by every caller
 * until Clear empties it.
 */
using System.Collections.Generic;
using braletor.gfc.entity;

namespace RevitExport.GALMEDEX
{
    class GfcDistributionEdo2ElementMap
    {
        private static GfcDistributionComparer GfcDistributionComparer = new GfcDistributionComparer();

        private static Dictionary<NGfc2Distribution, int> dicDistribution2Index = new Dictionary<NGfc2Distribution, int>(GfcDistributionComparer);


        /// <summary>
        /// Returns -1 for any other entity type. Otherwise it returns the cached index, or writes
        /// the entity with RevitWriter.WriteEntity and remembers the result.
        /// </summary>
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2Distribution))
            {
                return -1;
            }

            NGfc2Distribution EdoDistribution = (entity as NGfc2Distribution);

            if (dicDistribution2Index.ContainsKey(EdoDistribution))
                return dicDistribution2Index[EdoDistribution];

            int FinalElement = RevitWriter.WriteEntity(EdoDistribution);

            dicDistribution2Index.Add(EdoDistribution, FinalElement);
            return FinalElement;
        }

        public static void Clear()
        {
            dicDistribution2Index.Clear();
        }
    }
}
