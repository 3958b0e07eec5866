/*
 * Deduplicates fire-protection device records. GfcFireProtectionComparer treats devices with the
 * same name, class and size text as equal. GfcFireProtection2ElementMap keeps a static dictionary
 * that writes each new device once through RevitWriter and returns the stored index for later
 * equal devices until Clear is called.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    class GfcFireProtectionComparer : IEqualityComparer<NGfc2FireProtection>
    {
        public bool Equals(NGfc2FireProtection left, NGfc2FireProtection right)
        {
            // System type and device elevation are left out, so devices with the same name, class
            // and size at different heights share one index.
            if (left.getName() == right.getName()
                && left.getClass() == right.getClass()
                && left.getStander() == right.getStander())
                return true;
            return false;

        }

        /// <summary>
        /// A single hash for every object leaves Equals to decide every match.
        /// </summary>
        public int GetHashCode(NGfc2FireProtection obj)
        {
            return -1;
        }
    }

    class GfcFireProtection2ElementMap
    {
        //消防设备比较器对象
        private static GfcFireProtectionComparer gfcFireProtectionComparer = new GfcFireProtectionComparer();
        //键值对
        static Dictionary<NGfc2FireProtection, int> dicFireProtection2Index =
            new Dictionary<NGfc2FireProtection, int>(gfcFireProtectionComparer);

        /// <summary>
        /// Returns -1 for other entity kinds, otherwise the index of this device or of the matching
        /// one written earlier.
        /// </summary>
        static public int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2FireProtection))
            {
                return -1;
            }

            NGfc2FireProtection alarm = entity as NGfc2FireProtection;
            //判断键值中是否包含该设备
            if (dicFireProtection2Index.ContainsKey(alarm))
                return dicFireProtection2Index[alarm];

            int index = RevitWriter.WriteEntity(alarm);

            dicFireProtection2Index.Add(alarm, index);

            return index;
        }

        static public void Clear()
        {
            dicFireProtection2Index.Clear();
        }
    }
}
