/*
 * Wraps a native electrical equipment entity for both reading and writing. Reads go through
 * Module1 functions on the pointer cast to Gfc2ElectricalEquipment. Each field is offered as an
 * int, a has* presence check and a non-owning NGfc2String. Writes go through Gfc2Native.set with
 * the field name passed as a string key. A parameterless constructor lets managed code create a
 * new native object instead of wrapping an existing one.
 */
namespace GfcClasses
{
    /// <summary>
    /// Instances come from either constructor: the pointer form wraps an existing native object
    /// with the caller's ownership flag, while the parameterless form passes true.
    /// </summary>
    public unsafe class NGfc2ElectricalEquipment : NGfc2Entity
    {
        public NGfc2ElectricalEquipment(void* pEntity, bool bOwner)
            : base(pEntity, bOwner)
        {
        }

        /// <summary>
        /// The int from Module1.qcs is returned as is; it has the same type setDescription accepts,
        /// so it is not the text itself, which getDescriptionPtr reaches.
        /// </summary>
        public int getDescription()
        {
            int ret = Module1.qcs((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        public bool hasDescription()
        {
            bool ret = Module1.qct((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        /// <summary>
        /// Passing false as the owner flag makes this string wrapper non-owning even when the
        /// equipment wrapper itself was built with true.
        /// </summary>
        public NGfc2String getDescriptionPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qcu((Gfc2ElectricalEquipment*)m_pEntity), false);
            return ret;
        }

        public int getClass()
        {
            int ret = Module1.qcw((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        public bool hasClass()
        {
            bool ret = Module1.qcx((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        public NGfc2String getClassPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qcy((Gfc2ElectricalEquipment*)m_pEntity), false);
            return ret;
        }

        public int getStander()
        {
            int ret = Module1.qda((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        public bool hasStander()
        {
            bool ret = Module1.qdb((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        public NGfc2String getStanderPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qdc((Gfc2ElectricalEquipment*)m_pEntity), false);
            return ret;
        }

        public int getSystemType()
        {
            int ret = Module1.qde((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        public bool hasSystemType()
        {
            bool ret = Module1.qdf((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        public NGfc2String getSystemTypePtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qdg((Gfc2ElectricalEquipment*)m_pEntity), false);
            return ret;
        }

        public int getCircuitNumber()
        {
            int ret = Module1.qdi((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        public bool hasCircuitNumber()
        {
            bool ret = Module1.qdj((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        public NGfc2String getCircuitNumberPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qdk((Gfc2ElectricalEquipment*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// DevElev is read as an int with a separate string accessor, matching the int parameter of
        /// setDevElev.
        /// </summary>
        public int getDevElev()
        {
            int ret = Module1.qdm((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        public bool hasDevElev()
        {
            bool ret = Module1.qdn((Gfc2ElectricalEquipment*)m_pEntity);
            return ret;
        }

        public NGfc2String getDevElevPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qdo((Gfc2ElectricalEquipment*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// Creates and owns a new native object.
        /// </summary>
        unsafe public NGfc2ElectricalEquipment() : base((void*)Gfc2Native.create("NGfc2ElectricalEquipment"), true) { }

        /// <summary>
        /// The key string must spell the field as the getters name it, since the setters differ
        /// only in this key and nothing checks it at compile time.
        /// </summary>
        unsafe public void setCircuitNumber(int value)
        {
            Gfc2Native.set(m_pEntity, "CircuitNumber", value);
        }

        unsafe public void setClass(int value)
        {
            Gfc2Native.set(m_pEntity, "Class", value);
        }

        unsafe public void setDescription(int value)
        {
            Gfc2Native.set(m_pEntity, "Description", value);
        }

        unsafe public void setDevElev(int value)
        {
            Gfc2Native.set(m_pEntity, "DevElev", value);
        }

        unsafe public void setStander(int value)
        {
            Gfc2Native.set(m_pEntity, "Stander", value);
        }

        /// <summary>
        /// The field is written through the generic Gfc2Native.set rather than a dedicated Module1
        /// function, so reads and writes take different native paths.
        /// </summary>
        unsafe public void setSystemType(int value)
        {
            Gfc2Native.set(m_pEntity, "SystemType", value);
        }
    }
}
