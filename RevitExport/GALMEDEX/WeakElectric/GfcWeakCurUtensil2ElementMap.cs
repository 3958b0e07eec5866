/*
 * Caches weak-current utensil entities by name, class and stander. FindEdoElement returns an
 * existing index for an equal utensil or writes a new one through RevitWriter and stores it. Clear
 * empties the static dictionary.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX.WeakElectric
{
    class GfcWeakCurUtensilComparer : IEqualityComparer<NGfc2WeakCurrentUtensil>
    {
        public bool Equals(NGfc2WeakCurrentUtensil left, NGfc2WeakCurrentUtensil right)
        {
            if (left.getName() == right.getName() && left.getClass() == right.getClass() && left.getStander() == right.getStander())
                return true;
            return false;
        }
        public int GetHashCode(NGfc2WeakCurrentUtensil obj)
        {
            // A shared constant hash means lookups compare each stored key with Equals.
            return -1;
        }
    }

    class GfcWeakCurUtensil2ElementMap
    {
        static GfcWeakCurUtensilComparer gfcWeakCurUtensilComparer = new GfcWeakCurUtensilComparer();

        private static Dictionary<NGfc2WeakCurrentUtensil, int> dicWeakCurUtensil2Index = new Dictionary<NGfc2WeakCurrentUtensil, int>(gfcWeakCurUtensilComparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            // Anything that is not a utensil, null included, yields -1.
            if (!(entity is NGfc2WeakCurrentUtensil))
            {
                return -1;
            }

            NGfc2WeakCurrentUtensil gfcDev = entity as NGfc2WeakCurrentUtensil;
            if (dicWeakCurUtensil2Index.ContainsKey(gfcDev))
                return dicWeakCurUtensil2Index[gfcDev];

            // The write happens before the insertion, so every cached index is one that
            // RevitWriter returned.
            int edoIndex = RevitWriter.WriteEntity(gfcDev);
            dicWeakCurUtensil2Index.Add(gfcDev, edoIndex);
            return edoIndex;
        }

        public static void Clear()
        {
            dicWeakCurUtensil2Index.Clear();
        }
    }
}
