/*
 * Writes each distinct NGfc2HeatingValve once and returns the stored index for any later valve
 * that GfcHeatingValveComparer judges equal. The static map spans every exporter instance until
 * Clear is called.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcHeatingValveEdo2ElementMap
    {
        private static GfcHeatingValveComparer comparer = new GfcHeatingValveComparer();
        private static Dictionary<NGfc2HeatingValve, int> dicVenPipe2Index = new Dictionary<NGfc2HeatingValve, int>(comparer);
        public static int FindEdoElement(NGfc2Entity entity)
        {
            // Any other entity type gives -1 and nothing is written.
            if (entity is NGfc2HeatingValve == false)
            {
                return -1;
            }

            NGfc2HeatingValve valve = entity as NGfc2HeatingValve;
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
