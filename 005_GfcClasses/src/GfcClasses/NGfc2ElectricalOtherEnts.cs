/*
 * Wraps a native electrical entity of the "other" kind with the same read and write shape as the
 * equipment wrapper. Getters pass the pointer cast to Gfc2ElectricalOtherEnts to Module1 functions
 * and return an int value, a presence flag or a non-owning NGfc2String. Setters hand an int and a
 * field-name key to Gfc2Native.set. The parameterless constructor passes this class's name to
 * Gfc2Native.create and takes ownership of the result.
 */
namespace GfcClasses
{
    /// <summary>
    /// The pointer constructor assumes its argument points to a Gfc2ElectricalOtherEnts, because
    /// every getter casts to that type without a check.
    /// </summary>
    public unsafe class NGfc2ElectricalOtherEnts : NGfc2Entity
    {
        public NGfc2ElectricalOtherEnts(void* pEntity, bool bOwner)
            : base(pEntity, bOwner)
        {
        }

        /// <summary>
        /// Presence is reported only by hasDescription, so a caller cannot tell from this int alone
        /// whether the field was stored.
        /// </summary>
        public int getDescription()
        {
            int ret = Module1.qdr((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public bool hasDescription()
        {
            bool ret = Module1.qds((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public NGfc2String getDescriptionPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qdt((Gfc2ElectricalOtherEnts*)m_pEntity), false);
            return ret;
        }

        public int getClass()
        {
            int ret = Module1.qdv((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public bool hasClass()
        {
            bool ret = Module1.qdw((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public NGfc2String getClassPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qdx((Gfc2ElectricalOtherEnts*)m_pEntity), false);
            return ret;
        }

        public int getStander()
        {
            int ret = Module1.qdz((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public bool hasStander()
        {
            bool ret = Module1.qea((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public NGfc2String getStanderPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qeb((Gfc2ElectricalOtherEnts*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// DevElev here is an int with a separate string object, the same form setDevElev writes
        /// back.
        /// </summary>
        public int getDevElev()
        {
            int ret = Module1.qed((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public bool hasDevElev()
        {
            bool ret = Module1.qee((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public NGfc2String getDevElevPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qef((Gfc2ElectricalOtherEnts*)m_pEntity), false);
            return ret;
        }

        public int getSystemType()
        {
            int ret = Module1.qeh((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public bool hasSystemType()
        {
            bool ret = Module1.qei((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public NGfc2String getSystemTypePtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qej((Gfc2ElectricalOtherEnts*)m_pEntity), false);
            return ret;
        }

        public int getCircuitNumber()
        {
            int ret = Module1.qel((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public bool hasCircuitNumber()
        {
            bool ret = Module1.qem((Gfc2ElectricalOtherEnts*)m_pEntity);
            return ret;
        }

        public NGfc2String getCircuitNumberPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qen((Gfc2ElectricalOtherEnts*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// Creates and owns a new native object.
        /// </summary>
        unsafe public NGfc2ElectricalOtherEnts() : base((void*)Gfc2Native.create("NGfc2ElectricalOtherEnts"), true) { }

        /// <summary>
        /// Each setter takes an int, matching the int getters, and names its field only through the
        /// literal key passed to Gfc2Native.set.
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
        /// Renaming the field in the native schema means changing this literal by hand, because the
        /// key is not tied to getSystemType.
        /// </summary>
        unsafe public void setSystemType(int value)
        {
            Gfc2Native.set(m_pEntity, "SystemType", value);
        }
    }
}
