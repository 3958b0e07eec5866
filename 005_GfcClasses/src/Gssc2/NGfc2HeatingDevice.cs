/*
 * Reads a native heating device entity. Name, class, model, system type and elevation each have an
 * int getter, a has method and an NGfc2String Ptr getter. Subtract length, length and back water
 * style have only an int getter and a has method. Every accessor passes m_pEntity to its own
 * cGfc2structc function and returns the result unchanged. With no setters and no parameterless
 * constructor, the object is read-only from this side.
 */
using System;
namespace Gssc2
{
    ///<summary>
    ///医院用热设备
    ///</summary>
    public class NGfc2HeatingDevice : NGfc2Entity
    {
        /// <summary>
        /// Takes an existing native handle and passes the ownership flag through to NGfc2Entity
        /// unchanged.
        /// </summary>
        public NGfc2HeatingDevice(IntPtr pEntity, bool bOwner) : base(pEntity, bOwner) { }
        //设备名称
        public int getDescription()
        {
            return cGfc2structc.rlj(m_pEntity);
        }
        public bool hasDescription()
        {
            return cGfc2structc.rlk(m_pEntity);
        }
        public NGfc2String getDescriptionPtr()
        {
            return new NGfc2String(cGfc2structc.rll(m_pEntity), false);
        }
        //装置类型
        public int getClass()
        {
            return cGfc2structc.rln(m_pEntity);
        }
        public bool hasClass()
        {
            return cGfc2structc.rlo(m_pEntity);
        }
        public NGfc2String getClassPtr()
        {
            return new NGfc2String(cGfc2structc.rlp(m_pEntity), false);
        }
        //设备型号
        public int getStander()
        {
            return cGfc2structc.rlr(m_pEntity);
        }
        public bool hasStander()
        {
            return cGfc2structc.rls(m_pEntity);
        }
        public NGfc2String getStanderPtr()
        {
            return new NGfc2String(cGfc2structc.rlt(m_pEntity), false);
        }
        //风机背部至墙面距离(改)
        public int getSubtractLength()
        {
            // Subtract length has no Ptr form; it is a plain int read with a matching has method.
            return cGfc2structc.rlv(m_pEntity);
        }
        public bool hasSubtractLength()
        {
            return cGfc2structc.rlw(m_pEntity);
        }
        //长度
        public int getLength()
        {
            return cGfc2structc.rly(m_pEntity);
        }
        public bool hasLength()
        {
            return cGfc2structc.rlz(m_pEntity);
        }
        /// <summary>
        /// Back water style is returned as a raw int with no string form, and this class does not
        /// interpret its values.
        /// </summary>
        public int getBackWaterStyle()
        {
            return cGfc2structc.rmb(m_pEntity);
        }
        public bool hasBackWaterStyle()
        {
            return cGfc2structc.rmc(m_pEntity);
        }
        //系统类型
        public int getSystemType()
        {
            return cGfc2structc.rme(m_pEntity);
        }
        public bool hasSystemType()
        {
            return cGfc2structc.rmf(m_pEntity);
        }
        public NGfc2String getSystemTypePtr()
        {
            return new NGfc2String(cGfc2structc.rmg(m_pEntity), false);
        }
        //设备标高(改)
        public int getDevElev()
        {
            // Elevation is read through rmi, rmj and rmk; the Ptr form below builds a new wrapper
            // with bOwner false on each call.
            return cGfc2structc.rmi(m_pEntity);
        }
        public bool hasDevElev()
        {
            return cGfc2structc.rmj(m_pEntity);
        }
        public NGfc2String getDevElevPtr()
        {
            return new NGfc2String(cGfc2structc.rmk(m_pEntity), false);
        }
    }
}
