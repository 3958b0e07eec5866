/*
 * Deduplicates sprinkler records. GfcFireSprinklerComparer treats sprinklers with the same name,
 * class and size text as equal. GfcFireSprinkler2ElementMap keeps a static dictionary that writes
 * the first sprinkler of each equal group through RevitWriter and returns that index for the rest
 * until Clear is called.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    class GfcFireSprinklerComparer : IEqualityComparer<NGfc2FireSprinkler>
    {
        public bool Equals(NGfc2FireSprinkler left, NGfc2FireSprinkler right)
        {
            // Only name, class and size text are compared, so sprinklers at different elevations
            // or in different systems share one index.
            if (left.getName() == right.getName()
                && left.getClass() == right.getClass()
                && left.getStander() == right.getStander())
                return true;
            return false;

        }

        /// <summary>
        /// The constant hash puts every sprinkler under one key hash, so matches are decided by
        /// Equals.
        /// </summary>
        public int GetHashCode(NGfc2FireSprinkler obj)
        {
            return -1;
        }
    }

    class GfcFireSprinkler2ElementMap
    {
        //喷头比较器对象
        private static GfcFireSprinklerComparer gfcFireSprinklerComparer = new GfcFireSprinklerComparer();
        //键值对
        static Dictionary<NGfc2FireSprinkler, int> dicFireProtection2Index =
            new Dictionary<NGfc2FireSprinkler, int>(gfcFireSprinklerComparer);

        /// <summary>
        /// Returns -1 for entities that are not sprinklers, otherwise the index of this sprinkler
        /// or of the equal one written earlier.
        /// </summary>
        static public int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2FireSprinkler))
            {
                return -1;
            }

            NGfc2FireSprinkler alarm = entity as NGfc2FireSprinkler;
            //判断键值中是否包含该喷头
            if (dicFireProtection2Index.ContainsKey(alarm))
                return dicFireProtection2Index[alarm];

            // New sprinklers are written once and their index is stored for every later equal
            // sprinkler.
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
