/*
 * Writes each distinct NGfc2HeatOtherEnts once and returns the stored index for any later entity
 * that GfcHeatOtherEntsComparer judges equal. The static map spans every exporter instance until
 * Clear is called.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcHeatOtherEntsEdo2ElementMap
    {
        private static GfcHeatOtherEntsComparer comparer = new GfcHeatOtherEntsComparer();
        private static Dictionary<NGfc2HeatOtherEnts, int> dicVenPipe2Index = new Dictionary<NGfc2HeatOtherEnts, int>(comparer);
        public static int FindEdoElement(NGfc2Entity entity)
        {
            // Any other entity type gives -1 and nothing is written.
            if (entity is NGfc2HeatOtherEnts == false)
            {
                return -1;
            }

            NGfc2HeatOtherEnts valve = entity as NGfc2HeatOtherEnts;
            if (dicVenPipe2Index.ContainsKey(valve))
                return dicVenPipe2Index[valve];

            int result = RevitWriter.WriteEntity(valve);
            dicVenPipe2Index.Add(valve, result);
            return result;
        }
        public static void Clear()
        {
            dicVenPipe2Index.Clear();
        }
    }
}
