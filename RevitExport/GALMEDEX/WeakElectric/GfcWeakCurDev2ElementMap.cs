/*
 * Ensures weak-current devices that agree on name, class and stander are written only once.
 * FindEdoElement consults a static dictionary, and on a miss it writes the device and records the
 * index; Clear resets the dictionary.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX.WeakElectric
{
    class GfcWeakCurDevComparer : IEqualityComparer<NGfc2WeakCurrentDevice>
    {
        public bool Equals(NGfc2WeakCurrentDevice left, NGfc2WeakCurrentDevice right)
        {
            if (left.getName() == right.getName() && left.getClass() == right.getClass() && left.getStander() == right.getStander())
                return true;
            return false;
        }

        public int GetHashCode(NGfc2WeakCurrentDevice obj)
        {
            // Every object hashes to -1, so keys are told apart by Equals only.
            return -1;
        }
    }

    class GfcWeakCurDev2ElementMap
    {
        static GfcWeakCurDevComparer GfcWeakCurDevComparer = new GfcWeakCurDevComparer();

        private static Dictionary<NGfc2WeakCurrentDevice, int> dicWeakCurDev2Index = new Dictionary<NGfc2WeakCurrentDevice, int>(GfcWeakCurDevComparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            // Null or non-device entities return -1 without touching the cache.
            if (!(entity is NGfc2WeakCurrentDevice))
            {
                return -1;
            }

            NGfc2WeakCurrentDevice gfcDev = entity as NGfc2WeakCurrentDevice;
            if (dicWeakCurDev2Index.ContainsKey(gfcDev))
                return dicWeakCurDev2Index[gfcDev];

            // The first device of each equal group supplies the written data; later equal devices
            // just reuse its index.
            int edoIndex = RevitWriter.WriteEntity(gfcDev);
            dicWeakCurDev2Index.Add(gfcDev, edoIndex);
            return edoIndex;

        }

        public static void Clear()
        {
            dicWeakCurDev2Index.Clear();
        }
    }
}
