/*
 * Equality rule for merging heating valve records: name, material, class and getStander values
 * must match. Owner id, link type, system and elevation are ignored.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcHeatingValveComparer:IEqualityComparer<NGfc2HeatingValve>
    {
        /// <summary>
        /// 比较是否一致
        /// </summary>
        /// <param name="left">左边</param>
        /// <param name="right">右边</param>
        /// <returns>true 一致 false 不一致</returns>
        public bool Equals(NGfc2HeatingValve left, NGfc2HeatingValve right)
        {
            if (left.getName() == right.getName() && left.getMaterial() == right.getMaterial()
                && left.getClass() == right.getClass() && left.getStander() == right.getStander())
                return true;
            else
                return false;

        }


        /// <summary>
        /// Every object gets the same value, so all keys share one bucket and Equals alone decides
        /// lookups.
        /// </summary>
        public int GetHashCode(NGfc2HeatingValve obj)
        {
            return -1;
        }
    }
}
