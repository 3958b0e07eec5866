/*
 * Decides when two distribution box records count as the same for the write cache: name, class,
 * width, thickness and height must all match.
 */
using System.Collections.Generic;
using braletor.gfc.entity;

namespace RevitExport.GALMEDEX
{
    class GfcDistributionComparer : IEqualityComparer<NGfc2Distribution>
    {
        public bool Equals(NGfc2Distribution left, NGfc2Distribution right)
        {
            if ((left.getName() == right.getName()) &&
                (left.getClass() == right.getClass()) &&
                (left.getCalcWidth() == right.getCalcWidth()) &&
                (left.getThickness()  == right.getThickness()) &&
                (left.getSelfHeight() == right.getSelfHeight()))
                return true;
            return false;
        }

        /// <summary>
        /// Every object hashes to -1, so a dictionary using this comparer finds matches through
        /// Equals alone.
        /// </summary>
        public int GetHashCode(NGfc2Distribution obj)
        {
            return -1;
        }
    }
}
