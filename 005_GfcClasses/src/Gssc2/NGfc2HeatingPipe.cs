/*
 * Wraps a native heating pipe entity with read and write access to its attributes. Each attribute
 * has an int getter and a has method, and most also have a Ptr getter that wraps a native pointer
 * in an NGfc2String; level type and protect thickness have no Ptr form. Reads go through
 * cGfc2structc with the m_pEntity handle, while writes go through Gfc2Native.set with an attribute
 * name string. The parameterless constructor creates and owns the native object, after which the
 * setters can fill in attributes in any order.
 */
using System;
namespace Gssc2
{
    ///<summary>
    ///医院用热管线
    ///</summary>
    public class NGfc2HeatingPipe : NGfc2Entity
    {
        /// <summary>
        /// Takes an existing native handle; the setters work on it the same way as on an object
        /// made by the parameterless constructor.
        /// </summary>
        public NGfc2HeatingPipe(IntPtr pEntity, bool bOwner) : base(pEntity, bOwner) { }
        //名称
        public int getDescription()
        {
            return cGfc2structc.rnl(m_pEntity);
        }
        public bool hasDescription()
        {
            return cGfc2structc.rnm(m_pEntity);
        }
        public NGfc2String getDescriptionPtr()
        {
            return new NGfc2String(cGfc2structc.rnn(m_pEntity), false);
        }
        //介质
        public int getMaterial()
        {
            return cGfc2structc.rnp(m_pEntity);
        }
        public bool hasMaterial()
        {
            return cGfc2structc.rnq(m_pEntity);
        }
        public NGfc2String getMaterialPtr()
        {
            return new NGfc2String(cGfc2structc.rnr(m_pEntity), false);
        }
        //管线中心线直径
        public int getWaterPipeDiameter()
        {
            // Pipe diameter is read as an int and as a string wrapper through separate native
            // functions, rnt and rnv.
            return cGfc2structc.rnt(m_pEntity);
        }
        public bool hasWaterPipeDiameter()
        {
            return cGfc2structc.rnu(m_pEntity);
        }
        public NGfc2String getWaterPipeDiameterPtr()
        {
            return new NGfc2String(cGfc2structc.rnv(m_pEntity), false);
        }
        //系统类型
        public int getSystemType()
        {
            return cGfc2structc.rnx(m_pEntity);
        }
        public bool hasSystemType()
        {
            return cGfc2structc.rny(m_pEntity);
        }
        public NGfc2String getSystemTypePtr()
        {
            return new NGfc2String(cGfc2structc.rnz(m_pEntity), false);
        }
        //系统编号
        public int getSystemNumber()
        {
            return cGfc2structc.rob(m_pEntity);
        }
        public bool hasSystemNumber()
        {
            return cGfc2structc.roc(m_pEntity);
        }
        public NGfc2String getSystemNumberPtr()
        {
            return new NGfc2String(cGfc2structc.rod(m_pEntity), false);
        }
        //起点顶标高
        public int getStartPtTopElev()
        {
            // Start and end top elevations are separate attributes, each with its own get, has and
            // Ptr functions and its own named setter.
            return cGfc2structc.rof(m_pEntity);
        }
        public bool hasStartPtTopElev()
        {
            return cGfc2structc.rog(m_pEntity);
        }
        public NGfc2String getStartPtTopElevPtr()
        {
            return new NGfc2String(cGfc2structc.roh(m_pEntity), false);
        }
        //终点顶标高
        public int getEndPtTopElev()
        {
            return cGfc2structc.roj(m_pEntity);
        }
        public bool hasEndPtTopElev()
        {
            return cGfc2structc.rok(m_pEntity);
        }
        public NGfc2String getEndPtTopElevPtr()
        {
            return new NGfc2String(cGfc2structc.rol(m_pEntity), false);
        }
        //连接方式
        public int getLinkType()
        {
            return cGfc2structc.ron(m_pEntity);
        }
        public bool hasLinkType()
        {
            return cGfc2structc.roo(m_pEntity);
        }
        public NGfc2String getLinkTypePtr()
        {
            return new NGfc2String(cGfc2structc.rop(m_pEntity), false);
        }

        //保温材料
        public int getLevelType()
        {
            // Level type is an int with a has method and no Ptr form; setLevelType writes it under
            // the name LevelType.
            return cGfc2structc.ror(m_pEntity);
        }
        public bool hasLevelType()
        {
            return cGfc2structc.ros(m_pEntity);
        }
        public int getProtectMaterial()
        {
            return cGfc2structc.rou(m_pEntity);
        }
        public bool hasProtectMaterial()
        {
            return cGfc2structc.rov(m_pEntity);
        }
        public NGfc2String getProtectMaterialPtr()
        {
            return new NGfc2String(cGfc2structc.row(m_pEntity), false);
        }
        /// <summary>
        /// Protect thickness is the pipe's only double attribute, and setProtectThickness takes a
        /// double to match.
        /// </summary>
        public double getProtectThickness()
        {
            return cGfc2structc.roy(m_pEntity);
        }
        public bool hasProtectThickness()
        {
            return cGfc2structc.roz(m_pEntity);
        }
        /// <summary>
        /// Protect layer material is separate from protect material above, with its own native
        /// functions rpb, rpc and rpd.
        /// </summary>
        public int getProtectLayerMaterial()
        {
            return cGfc2structc.rpb(m_pEntity);
        }
        public bool hasProtectLayerMaterial()
        {
            return cGfc2structc.rpc(m_pEntity);
        }
        public NGfc2String getProtectLayerMaterialPtr()
        {
            return new NGfc2String(cGfc2structc.rpd(m_pEntity), false);
        }

        /// <summary>
        /// Creates and owns a new native object.
        /// </summary>
        public NGfc2HeatingPipe() : base(Gfc2Native.create("NGfc2HeatingPipe"), true) { }

        /// <summary>
        /// Each setter writes one attribute, named by a string the compiler cannot check, so the
        /// string must match what Gfc2Native.set expects.
        /// </summary>
        public void setDescription(int value)
        {
            Gfc2Native.set(m_pEntity, "Description", value);
        }

        public void setEndPtTopElev(int value)
        {
            Gfc2Native.set(m_pEntity, "EndPtTopElev", value);
        }

        public void setLevelType(int value)
        {
            Gfc2Native.set(m_pEntity, "LevelType", value);
        }

        public void setLinkType(int value)
        {
            Gfc2Native.set(m_pEntity, "LinkType", value);
        }

        public void setMaterial(int value)
        {
            Gfc2Native.set(m_pEntity, "Material", value);
        }

        public void setProtectLayerMaterial(int value)
        {
            Gfc2Native.set(m_pEntity, "ProtectLayerMaterial", value);
        }

        public void setProtectMaterial(int value)
        {
            Gfc2Native.set(m_pEntity, "ProtectMaterial", value);
        }

        /// <summary>
        /// The only setter that takes a double; the value goes unchanged to Gfc2Native.set under
        /// the name ProtectThickness.
        /// </summary>
        public void setProtectThickness(double value)
        {
            Gfc2Native.set(m_pEntity, "ProtectThickness", value);
        }

        public void setStartPtTopElev(int value)
        {
            Gfc2Native.set(m_pEntity, "StartPtTopElev", value);
        }

        public void setSystemNumber(int value)
        {
            Gfc2Native.set(m_pEntity, "SystemNumber", value);
        }

        public void setSystemType(int value)
        {
            Gfc2Native.set(m_pEntity, "SystemType", value);
        }

        /// <summary>
        /// Diameter is written as an int, the same type that getWaterPipeDiameter returns.
        /// </summary>
        public void setWaterPipeDiameter(int value)
        {
            Gfc2Native.set(m_pEntity, "WaterPipeDiameter", value);
        }
    }
}
