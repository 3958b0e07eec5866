/*
 * Treats two switch devices as equal when their name and switch type match, and hashes all of them
 * alike so equality rests on Equals alone.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX.Electric
{
    class GfcSwitchDevComparer : IEqualityComparer<NGfc2SwitchDevice>
    {
        public bool Equals(NGfc2SwitchDevice left, NGfc2SwitchDevice right)
        {
            if (left.getName() == right.getName() &&
                left.getSwitchType() == right.getSwitchType())
                return true;
            return false;
        }

        public int GetHashCode(NGfc2SwitchDevice obj)
        {
            return -1;
        }
    }
}
