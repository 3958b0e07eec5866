/*
 * Makes sure each distinct pipe device is written only once. A static dictionary maps each device
 * to the index that RevitWriter.WriteEntity returned for it. Its comparer treats two devices as
 * the same key when their name, class, stander and self height all compare equal with ==.
 * FindEdoElement returns the stored index for a repeat and writes only on first sight. Clear
 * empties the map shared by all callers.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcPipeDeviceComparer : IEqualityComparer<NGfc2PipeDevice>
    {
        public bool Equals(NGfc2PipeDevice left, NGfc2PipeDevice right)
        {
            if (left.getName() == right.getName()
                && left.getClass() == right.getClass()
                && left.getStander() == right.getStander()
                && left.getSelfHeight() == right.getSelfHeight()
                )
                return true;
            else
                return false;
        }

        public int GetHashCode(NGfc2PipeDevice obj)
        {
            // The constant hash gives every key one bucket, so matching rests entirely on Equals.
            return -1;
        }
    }

    class GfcPipeDeviceEdo2ElementMap
    {
        static GfcPipeDeviceComparer gfcPipeDeviceComparer = new GfcPipeDeviceComparer();
        static Dictionary<NGfc2PipeDevice, int> dicPipeDevice2Index = new Dictionary<NGfc2PipeDevice, int>(gfcPipeDeviceComparer);
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2PipeDevice))
            {
                // Entities that are not NGfc2PipeDevice get -1 and are never written from here.
                return -1;
            }
            NGfc2PipeDevice pc = entity as NGfc2PipeDevice;
            if (dicPipeDevice2Index.ContainsKey(pc))
                return dicPipeDevice2Index[pc];
            else
            {
                // Written once per distinct combination. Two devices that differ only in self
                // height get separate indices.
                int ret = RevitWriter.WriteEntity(pc);
                dicPipeDevice2Index.Add(pc, ret);
                return ret;
            }
        }

        public static void Clear()
        {
            dicPipeDevice2Index.Clear();
        }
    }
}
