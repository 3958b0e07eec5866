/*
 * Equality rule for merging heating other-entity records: two match when name, material, pipe type
 * and diameter are equal. Owner id, length and elevation are ignored.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcHeatOtherEntsComparer : IEqualityComparer<NGfc2HeatOtherEnts>
    {
        /// <summary>
        /// 比较是否一致
        /// </summary>
        /// <param name="left">左边</param>
        /// <param name="right">右边</param>
        /// <returns>true 一致 false 不一致</returns>
        public bool Equals(NGfc2HeatOtherEnts left, NGfc2HeatOtherEnts right)
        {
            if (left.getName() == right.getName() && left.getMaterial() == right.getMaterial()
                && left.getPipeType() == right.getPipeType() && left.getDiameter() == right.getDiameter())
                return true;
            else
                return false;

        }


        /// <summary>
        /// Every object gets the same value, so all keys share one bucket and Equals alone decides
        /// lookups.
        /// </summary>
        public int GetHashCode(NGfc2HeatOtherEnts obj)
        {
            return -1;
        }
    }
}
