/*
 * Deduplicates weak distribution boxes before writing. FindEdoElement looks each box up in a
 * static dictionary and writes it through RevitWriter only when no equal box was seen, storing the
 * index for later. Clear resets the dictionary.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX.WeakElectric
{
    class WeakDistributionComparer : IEqualityComparer<NGfc2WeakDistribution>
    {
        public bool Equals(NGfc2WeakDistribution left, NGfc2WeakDistribution right)
        {
            // Boxes match only when name, class, width, thickness and self height are all equal,
            // so same-named boxes of different size stay distinct.
            if (left.getName() == right.getName() && left.getClass() == right.getClass() && left.getCalcWidth() == right.getCalcWidth() &&
                left.getThickness() == right.getThickness() && left.getSelfHeight() == right.getSelfHeight())
                return true;
            return false;
        }

        public int GetHashCode(NGfc2WeakDistribution obj)
        {
            // A constant hash leaves matching entirely to Equals.
            return -1;
        }
    }

    class WeakDistributionEdo2ElementMap
    {
        static WeakDistributionComparer weakDistributionComparer = new WeakDistributionComparer();

        private static Dictionary<NGfc2WeakDistribution, int> dicDistribution2Index = new Dictionary<NGfc2WeakDistribution, int>(weakDistributionComparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            // Null or other entities give -1.
            if (!(entity is NGfc2WeakDistribution))
            {
                return -1; ;
            }
            NGfc2WeakDistribution gfcDis = entity as NGfc2WeakDistribution;
            if (dicDistribution2Index.ContainsKey(gfcDis))
                return dicDistribution2Index[gfcDis];

            int edoIndex = RevitWriter.WriteEntity(gfcDis);
            dicDistribution2Index.Add(gfcDis, edoIndex);
            return edoIndex;

        }

        public static void Clear()
        {
            dicDistribution2Index.Clear();
        }
    }
}
