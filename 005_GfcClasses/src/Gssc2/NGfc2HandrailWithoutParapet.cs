/*
 * Extends the plain handrail wrapper with readable attributes for section, height and the bottom
 * elevations at the start and end points. Each attribute is read by passing m_pEntity to its own
 * cGfc2structc function. The section Ptr getter returns an NGfc2Section, while the two elevations
 * come back as NGfc2String wrappers.
 */
using System;
namespace Gssc2
{
    ///<summary>
    ///栏杆
    ///</summary>
    public class NGfc2HandrailWithoutParapet : NGfc2Handrail
    {
        public NGfc2HandrailWithoutParapet(IntPtr pEntity, bool bOwner) : base(pEntity, bOwner) { }
        //栏杆截面类型
        public int getHandrailSection()
        {
            return cGfc2structc.rkt(m_pEntity);
        }
        public bool hasHandrailSection()
        {
            return cGfc2structc.rku(m_pEntity);
        }
        /// <summary>
        /// The section is wrapped with bOwner false, and a new NGfc2Section is built on each call.
        /// </summary>
        public NGfc2Section getHandrailSectionPtr()
        {
            return new NGfc2Section(cGfc2structc.rkv(m_pEntity), false);
        }
        //栏杆高
        public double getHeight()
        {
            // Height is the only double here; the elevations below are ints that also have string
            // forms.
            return cGfc2structc.rkx(m_pEntity);
        }
        public bool hasHeight()
        {
            return cGfc2structc.rky(m_pEntity);
        }
        //起点底标高
        public int getStartPtBottomElev()
        {
            return cGfc2structc.rla(m_pEntity);
        }
        public bool hasStartPtBottomElev()
        {
            return cGfc2structc.rlb(m_pEntity);
        }
        public NGfc2String getStartPtBottomElevPtr()
        {
            return new NGfc2String(cGfc2structc.rlc(m_pEntity), false);
        }
        //终点底标高
        public int getEndPtBottomElev()
        {
            return cGfc2structc.rle(m_pEntity);
        }
        public bool hasEndPtBottomElev()
        {
            return cGfc2structc.rlf(m_pEntity);
        }
        public NGfc2String getEndPtBottomElevPtr()
        {
            return new NGfc2String(cGfc2structc.rlg(m_pEntity), false);
        }
    }
}
