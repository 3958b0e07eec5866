/*
 * Base type for handrail wrappers that adds nothing to NGfc2Entity beyond its constructor.
 */
using System;
namespace Gssc2
{
    ///<summary>
    ///二维栏杆
    ///</summary>
    public class NGfc2Handrail : NGfc2Entity
    {
        public NGfc2Handrail(IntPtr pEntity, bool bOwner) : base(pEntity, bOwner) { }
    }
}
