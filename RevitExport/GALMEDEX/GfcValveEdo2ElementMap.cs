/*
 * Makes sure each distinct valve is written only once. A static dictionary maps each valve to the
 * index that RevitWriter.WriteEntity returned for it. Its comparer matches valves on name,
 * material, class and stander using ==. FindEdoElement returns the stored index for a repeat and
 * writes only on first sight. Clear empties the map shared by all callers.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcValveComparer : IEqualityComparer<NGfc2Valve>
    {
        public bool Equals(NGfc2Valve left, NGfc2Valve right)
        {
            if (left.getName() == right.getName()
                && left.getMaterial() == right.getMaterial()
                && left.getClass() == right.getClass()
                && left.getStander() == right.getStander()
                )
                return true;
            else
                return false;
        }

        public int GetHashCode(NGfc2Valve obj)
        {
            // The constant hash leaves every key in one bucket, so matching depends on Equals
            // alone.
            return -1;
        }
    }

    class GfcValveEdo2ElementMap
    {
        static GfcValveComparer gfcValveComparer = new GfcValveComparer();
        static Dictionary<NGfc2Valve, int> dicValve2Index = new Dictionary<NGfc2Valve, int>(gfcValveComparer);
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2Valve))
            {
                // Entities that are not NGfc2Valve return -1 and are not written.
                return -1;
            }
            NGfc2Valve pc = entity as NGfc2Valve;
            if (dicValve2Index.ContainsKey(pc))
                return dicValve2Index[pc];
            else
            {
                // Written once per distinct combination. Later valves that match reuse this index.
                int ret = RevitWriter.WriteEntity(pc);
                dicValve2Index.Add(pc, ret);
                return ret;
            }
        }

        public static void Clear()
        {
            dicValve2Index.Clear();
        }
    }
}
