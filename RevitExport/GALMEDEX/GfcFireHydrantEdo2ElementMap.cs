/*
 * Deduplicates fire hydrant records before they are written. GfcFireHydrantComparer matches
 * hydrants on name, class, self height and size text. GfcWeakCurDev2ElementMap keeps a static
 * dictionary from hydrant to entity index: it writes a hydrant through RevitWriter only when no
 * equal one is stored and keeps the results until Clear is called.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 消防设备比较器
    /// </summary>
    class GfcFireHydrantComparer : IEqualityComparer<NGfc2FireHydrant>
    {
        public bool Equals(NGfc2FireHydrant left, NGfc2FireHydrant right)
        {
            // Description, system type and device elevation are not compared, so hydrants at
            // different heights can share one index.
            if (left.getName() == right.getName()
                && left.getClass() == right.getClass()
                && left.getSelfHeight() == right.getSelfHeight()
                &&left.getStander() == right.getStander())
                return true;
            return false;

        }

        /// <summary>
        /// With a single hash for every object, the dictionary relies on Equals to find a match.
        /// </summary>
        public int GetHashCode(NGfc2FireHydrant obj)
        {
            return -1;
        }
    }

    class GfcWeakCurDev2ElementMap
    {
        //索引消火栓的比较器对象
        private static GfcFireHydrantComparer gfcFireHydrantComparer = new GfcFireHydrantComparer();
        //键值对
        static Dictionary<NGfc2FireHydrant, int> dicFireHydrant2Index =
            new Dictionary<NGfc2FireHydrant, int>(gfcFireHydrantComparer);

        /// <summary>
        /// Returns -1 for non-hydrant entities, otherwise the index of this hydrant or of the equal
        /// one written earlier.
        /// </summary>
        static public int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2FireHydrant))
            {
                return -1;
            }

            NGfc2FireHydrant fireHydrant = entity as NGfc2FireHydrant;
            //判断键值中是否包含该消火栓
            if (dicFireHydrant2Index.ContainsKey(fireHydrant))
                return dicFireHydrant2Index[fireHydrant];

            int index = RevitWriter.WriteEntity(fireHydrant);

            dicFireHydrant2Index.Add(fireHydrant, index);

            return index;
        }

        static public void Clear()
        {
            dicFireHydrant2Index.Clear();
        }
    }
}
