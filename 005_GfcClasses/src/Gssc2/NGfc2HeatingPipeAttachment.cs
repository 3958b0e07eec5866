/*
 * Wraps a native heating pipe attachment entity with six attributes: name, class, model, link
 * type, system type and pipe elevation. Each has an int getter, a has method and an NGfc2String
 * Ptr getter, all read by passing m_pEntity to cGfc2structc. Each also has an int setter that
 * writes by name through Gfc2Native.set. The parameterless constructor owns a fresh native object
 * from Gfc2Native.create, and the handle constructor wraps one that already exists.
 */
using System;
namespace Gssc2
{
    ///<summary>
    ///医院用热附件
    ///</summary>
    public class NGfc2HeatingPipeAttachment : NGfc2Entity
    {
        /// <summary>
        /// Passes the handle and ownership flag to NGfc2Entity; the getters and setters below work
        /// through the same m_pEntity.
        /// </summary>
        public NGfc2HeatingPipeAttachment(IntPtr pEntity, bool bOwner) : base(pEntity, bOwner) { }
        //附件名称
        public int getDescription()
        {
            return cGfc2structc.rpg(m_pEntity);
        }
        public bool hasDescription()
        {
            return cGfc2structc.rph(m_pEntity);
        }
        public NGfc2String getDescriptionPtr()
        {
            // A new NGfc2String with bOwner false is made from the rpi pointer on every call.
            return new NGfc2String(cGfc2structc.rpi(m_pEntity), false);
        }
        //装置类型
        public int getClass()
        {
            return cGfc2structc.rpk(m_pEntity);
        }
        public bool hasClass()
        {
            return cGfc2structc.rpl(m_pEntity);
        }
        public NGfc2String getClassPtr()
        {
            return new NGfc2String(cGfc2structc.rpm(m_pEntity), false);
        }
        //附件型号
        public int getStander()
        {
            return cGfc2structc.rpo(m_pEntity);
        }
        public bool hasStander()
        {
            return cGfc2structc.rpp(m_pEntity);
        }
        public NGfc2String getStanderPtr()
        {
            return new NGfc2String(cGfc2structc.rpq(m_pEntity), false);
        }
        //连接方式
        public int getLinkType()
        {
            return cGfc2structc.rps(m_pEntity);
        }
        public bool hasLinkType()
        {
            return cGfc2structc.rpt(m_pEntity);
        }
        public NGfc2String getLinkTypePtr()
        {
            return new NGfc2String(cGfc2structc.rpu(m_pEntity), false);
        }
        //系统类型
        public int getSystemType()
        {
            return cGfc2structc.rpw(m_pEntity);
        }
        public bool hasSystemType()
        {
            return cGfc2structc.rpx(m_pEntity);
        }
        public NGfc2String getSystemTypePtr()
        {
            return new NGfc2String(cGfc2structc.rpy(m_pEntity), false);
        }
        //管线标高
        public int getPipeDevElev()
        {
            // Pipe elevation is read through rqa, rqb and rqc and written under the name
            // PipeDevElev.
            return cGfc2structc.rqa(m_pEntity);
        }
        public bool hasPipeDevElev()
        {
            return cGfc2structc.rqb(m_pEntity);
        }
        public NGfc2String getPipeDevElevPtr()
        {
            return new NGfc2String(cGfc2structc.rqc(m_pEntity), false);
        }

        /// <summary>
        /// Creates and owns a new native object.
        /// </summary>
        public NGfc2HeatingPipeAttachment() : base(Gfc2Native.create("NGfc2HeatingPipeAttachment"), true) { }

        /// <summary>
        /// Attribute names passed to Gfc2Native.set are plain strings, so renaming an attribute
        /// means editing the string as well as the method.
        /// </summary>
        public void setClass(int value)
        {
            Gfc2Native.set(m_pEntity, "Class", value);
        }

        public void setDescription(int value)
        {
            Gfc2Native.set(m_pEntity, "Description", value);
        }

        public void setLinkType(int value)
        {
            Gfc2Native.set(m_pEntity, "LinkType", value);
        }

        /// <summary>
        /// The name written here is PipeDevElev, which matches the getter name rather than plain
        /// DevElev.
        /// </summary>
        public void setPipeDevElev(int value)
        {
            Gfc2Native.set(m_pEntity, "PipeDevElev", value);
        }

        public void setStander(int value)
        {
            Gfc2Native.set(m_pEntity, "Stander", value);
        }

        public void setSystemType(int value)
        {
            // SystemType is written as an int, while getSystemTypePtr reads it back as a string
            // wrapper.
            Gfc2Native.set(m_pEntity, "SystemType", value);
        }
    }
}
