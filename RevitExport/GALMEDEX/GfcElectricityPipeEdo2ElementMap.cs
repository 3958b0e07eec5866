/*
 * Keeps a static cache from wire conduit records to the index returned when each was written. A
 * record equal under GfcElectricityPipeComparer reuses the earlier index instead of being written
 * again, and Clear empties the cache for every caller.
 */
using System.Collections.Generic;
using GfcClasses;

namespace RevitExport.GALMEDEX
{
    class GfcElectricityPipeEdo2ElementMap
    {
        private static GfcElectricityPipeComparer comparer = new GfcElectricityPipeComparer();

        private static Dictionary<NGfc2ElectricityPipe, int> dicVenPipe2Index = new Dictionary<NGfc2ElectricityPipe, int>(comparer);


        /// <summary>
        /// Entities that are not NGfc2ElectricityPipe return -1 and are not written here.
        /// </summary>
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2ElectricityPipe))
            {
                return -1;
            }

            NGfc2ElectricityPipe EdoVenPipe = (entity as NGfc2ElectricityPipe);

            if (dicVenPipe2Index.ContainsKey(EdoVenPipe))
                return dicVenPipe2Index[EdoVenPipe];

            int FinalElement = RevitWriter.WriteEntity(EdoVenPipe);

            dicVenPipe2Index.Add(EdoVenPipe, FinalElement);
            return FinalElement;
        }

        public static void Clear()
        {
            dicVenPipe2Index.Clear();
        }
    }
}
