/*
 * Wraps a native heating device entity of the "other" kind, for both reading and writing. Getters
 * and has methods pass m_pEntity to cGfc2structc functions, and Ptr getters wrap the returned
 * pointer in an NGfc2String. The parameterless constructor creates the native object through
 * Gfc2Native.create and owns it. Setters then write each attribute by name with Gfc2Native.set, so
 * any setter needs a valid m_pEntity from one of the two constructors.
 */
using System;
namespace Gssc2
{
    ///<summary>
    ///医院用热其它设备
    ///</summary>
    public class NGfc2HeatingOtherDevice : NGfc2Entity
    {
        /// <summary>
        /// Wraps an existing native object and leaves ownership to bOwner; the parameterless
        /// constructor further down passes true instead.
        /// </summary>
        public NGfc2HeatingOtherDevice(IntPtr pEntity, bool bOwner) : base(pEntity, bOwner) { }
        //设备名称
        public int getDescription()
        {
            return cGfc2structc.rmn(m_pEntity);
        }
        public bool hasDescription()
        {
            return cGfc2structc.rmo(m_pEntity);
        }
        public NGfc2String getDescriptionPtr()
        {
            return new NGfc2String(cGfc2structc.rmp(m_pEntity), false);
        }
        //装置类型
        public int getClass()
        {
            return cGfc2structc.rmr(m_pEntity);
        }
        public bool hasClass()
        {
            return cGfc2structc.rms(m_pEntity);
        }
        public NGfc2String getClassPtr()
        {
            return new NGfc2String(cGfc2structc.rmt(m_pEntity), false);
        }
        //设备自身高
        public int getSelfHeight()
        {
            // Self height has only an int getter and a has method, with no Ptr form, but
            // setSelfHeight below still writes it.
            return cGfc2structc.rmv(m_pEntity);
        }
        public bool hasSelfHeight()
        {
            return cGfc2structc.rmw(m_pEntity);
        }
        //设备型号
        public int getStander()
        {
            return cGfc2structc.rmy(m_pEntity);
        }
        public bool hasStander()
        {
            return cGfc2structc.rmz(m_pEntity);
        }
        public NGfc2String getStanderPtr()
        {
            return new NGfc2String(cGfc2structc.rna(m_pEntity), false);
        }
        //系统类型
        public int getSystemType()
        {
            return cGfc2structc.rnc(m_pEntity);
        }
        public bool hasSystemType()
        {
            return cGfc2structc.rnd(m_pEntity);
        }
        public NGfc2String getSystemTypePtr()
        {
            return new NGfc2String(cGfc2structc.rne(m_pEntity), false);
        }
        //设备标高
        public int getDevElev()
        {
            return cGfc2structc.rng(m_pEntity);
        }
        public bool hasDevElev()
        {
            return cGfc2structc.rnh(m_pEntity);
        }
        public NGfc2String getDevElevPtr()
        {
            return new NGfc2String(cGfc2structc.rni(m_pEntity), false);
        }

        /// <summary>
        /// Creates and owns a new native object.
        /// </summary>
        public NGfc2HeatingOtherDevice() : base(Gfc2Native.create("NGfc2HeatingOtherDevice"), true) { }

        /// <summary>
        /// Writes the Class attribute by its string name; the compiler cannot check that name, so
        /// it must match what Gfc2Native.set expects for this entity.
        /// </summary>
        public void setClass(int value)
        {
            Gfc2Native.set(m_pEntity, "Class", value);
        }

        public void setDescription(int value)
        {
            Gfc2Native.set(m_pEntity, "Description", value);
        }

        public void setDevElev(int value)
        {
            Gfc2Native.set(m_pEntity, "DevElev", value);
        }

        public void setSelfHeight(int value)
        {
            // Every setter here takes an int, including those for attributes that are read back as
            // NGfc2String through the Ptr getters.
            Gfc2Native.set(m_pEntity, "SelfHeight", value);
        }

        public void setStander(int value)
        {
            Gfc2Native.set(m_pEntity, "Stander", value);
        }

        public void setSystemType(int value)
        {
            Gfc2Native.set(m_pEntity, "SystemType", value);
        }
    }
}
