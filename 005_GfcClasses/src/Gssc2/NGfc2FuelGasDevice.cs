/*
 * Reads a native fuel gas device entity through cGfc2structc, keyed on the m_pEntity handle. Each
 * of its five attributes has an int getter, a has method and a Ptr getter that wraps a native
 * pointer in an NGfc2String. The three accessors for an attribute call three distinct native
 * functions and none caches a result, so they can be called in any order.
 */
using System;
namespace Gssc2
{
    ///<summary>
    ///医院燃气设备
    ///</summary>
    public class NGfc2FuelGasDevice : NGfc2Entity
    {
        /// <summary>
        /// Forwards the native handle and ownership flag to NGfc2Entity; with no parameterless
        /// constructor and no setters, this class only wraps native objects that already exist.
        /// </summary>
        public NGfc2FuelGasDevice(IntPtr pEntity, bool bOwner)
            : base(pEntity, bOwner) { }
        //设备名称
        public int getDescription()
        {
            return cGfc2structc.rjx(m_pEntity);
        }
        public bool hasDescription()
        {
            return cGfc2structc.rjy(m_pEntity);
        }
        public NGfc2String getDescriptionPtr()
        {
            // A new NGfc2String with bOwner false is built for each call around whatever pointer
            // rjz returns.
            return new NGfc2String(cGfc2structc.rjz(m_pEntity), false);
        }
        //设备型号
        public int getStander()
        {
            return cGfc2structc.rkb(m_pEntity);
        }
        public bool hasStander()
        {
            return cGfc2structc.rkc(m_pEntity);
        }
        public NGfc2String getStanderPtr()
        {
            return new NGfc2String(cGfc2structc.rkd(m_pEntity), false);
        }
        //系统类型
        public int getSystemType()
        {
            return cGfc2structc.rkf(m_pEntity);
        }
        public bool hasSystemType()
        {
            return cGfc2structc.rkg(m_pEntity);
        }
        public NGfc2String getSystemTypePtr()
        {
            return new NGfc2String(cGfc2structc.rkh(m_pEntity), false);
        }
        //设备标高
        public int getDevElev()
        {
            // Device elevation is read as an int and as a string wrapper, not as a double like the
            // floor height.
            return cGfc2structc.rkj(m_pEntity);
        }
        public bool hasDevElev()
        {
            return cGfc2structc.rkk(m_pEntity);
        }
        public NGfc2String getDevElevPtr()
        {
            return new NGfc2String(cGfc2structc.rkl(m_pEntity), false);
        }
        //装置类型
        public int getClass()
        {
            return cGfc2structc.rkn(m_pEntity);
        }
        public bool hasClass()
        {
            return cGfc2structc.rko(m_pEntity);
        }
        public NGfc2String getClassPtr()
        {
            return new NGfc2String(cGfc2structc.rkp(m_pEntity), false);
        }
    }
}
