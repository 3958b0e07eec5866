/*
 * Wraps a native electricity pipe entity for reading and writing its fields. Getters cast the
 * stored pointer to Gfc2ElectricityPipe and return a Module1 result: an int for most fields, a
 * double for diameter and height, a has* presence flag, and for many int fields a non-owning
 * NGfc2String. Setters write through Gfc2Native.set using the field name as a string key, with
 * parameter types matching the getters. The parameterless constructor creates and owns a new
 * native object named after this class.
 */
namespace GfcClasses
{
    /// <summary>
    /// This class has the widest field set among these files, and its get, has and set members are
    /// grouped by kind, not by field, so one field's members sit far apart.
    /// </summary>
    public unsafe class NGfc2ElectricityPipe : NGfc2Entity
    {
        /// <summary>
        /// The pointer must refer to a Gfc2ElectricityPipe, because each getter casts to that type
        /// unchecked.
        /// </summary>
        public NGfc2ElectricityPipe(void* pEntity, bool bOwner)
            : base(pEntity, bOwner)
        {
        }

        public int getDescription()
        {
            int ret = Module1.qeq((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasDescription()
        {
            bool ret = Module1.qer((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        /// <summary>
        /// Each call wraps the Module1.qes result in a new NGfc2String with false as the owner
        /// flag, so the wrapper does not take ownership.
        /// </summary>
        public NGfc2String getDescriptionPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qes((Gfc2ElectricityPipe*)m_pEntity), false);
            return ret;
        }

        public int getPipeMaterial()
        {
            int ret = Module1.qeu((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasPipeMaterial()
        {
            bool ret = Module1.qev((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public NGfc2String getPipeMaterialPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qew((Gfc2ElectricityPipe*)m_pEntity), false);
            return ret;
        }

        public int getBridgeMaterial()
        {
            int ret = Module1.qey((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasBridgeMaterial()
        {
            bool ret = Module1.qez((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public NGfc2String getBridgeMaterialPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qfa((Gfc2ElectricityPipe*)m_pEntity), false);
            return ret;
        }

        public int getMetalRacewayMaterial()
        {
            int ret = Module1.qfc((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasMetalRacewayMaterial()
        {
            bool ret = Module1.qfd((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public NGfc2String getMetalRacewayMaterialPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qfe((Gfc2ElectricityPipe*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// Diameter is read as a double, not as an int with a string object, and setDiameter also
        /// takes a double.
        /// </summary>
        public double getDiameter()
        {
            double ret = Module1.qfg((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasDiameter()
        {
            bool ret = Module1.qfh((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        /// <summary>
        /// EntHeight, like Diameter, is a plain double with only a has check beside it and no Ptr
        /// accessor.
        /// </summary>
        public double getEntHeight()
        {
            double ret = Module1.qfj((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasEntHeight()
        {
            bool ret = Module1.qfk((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public int getClass()
        {
            int ret = Module1.qfm((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasClass()
        {
            bool ret = Module1.qfn((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public NGfc2String getClassPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qfo((Gfc2ElectricityPipe*)m_pEntity), false);
            return ret;
        }

        public int getLayType()
        {
            int ret = Module1.qfq((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasLayType()
        {
            bool ret = Module1.qfr((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public NGfc2String getLayTypePtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qfs((Gfc2ElectricityPipe*)m_pEntity), false);
            return ret;
        }

        public int getElectricalWireStander()
        {
            int ret = Module1.qfu((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasElectricalWireStander()
        {
            bool ret = Module1.qfv((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public NGfc2String getElectricalWireStanderPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qfw((Gfc2ElectricityPipe*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// The start and end top elevations are ints with separate string objects, unlike the
        /// double diameter and height.
        /// </summary>
        public int getStartPtTopElev()
        {
            int ret = Module1.qfy((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasStartPtTopElev()
        {
            bool ret = Module1.qfz((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public NGfc2String getStartPtTopElevPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qga((Gfc2ElectricityPipe*)m_pEntity), false);
            return ret;
        }

        public int getEndPtTopElev()
        {
            int ret = Module1.qgc((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasEndPtTopElev()
        {
            bool ret = Module1.qgd((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public NGfc2String getEndPtTopElevPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qge((Gfc2ElectricityPipe*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// LevelType has an int getter and a has check but no Ptr accessor, unlike most other int
        /// fields of this class.
        /// </summary>
        public int getLevelType()
        {
            int ret = Module1.qgg((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasLevelType()
        {
            bool ret = Module1.qgh((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        /// <summary>
        /// CircuitNumber follows the three-way pattern: an int from Module1.qgj, a has check and a
        /// non-owning string wrapper from getCircuitNumberPtr.
        /// </summary>
        public int getCircuitNumber()
        {
            int ret = Module1.qgj((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasCircuitNumber()
        {
            bool ret = Module1.qgk((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public NGfc2String getCircuitNumberPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qgl((Gfc2ElectricityPipe*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// Type is read through three native calls of its own: qgn for the int, qgo for presence
        /// and qgp for the string pointer.
        /// </summary>
        public int getType()
        {
            int ret = Module1.qgn((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public bool hasType()
        {
            bool ret = Module1.qgo((Gfc2ElectricityPipe*)m_pEntity);
            return ret;
        }

        public NGfc2String getTypePtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qgp((Gfc2ElectricityPipe*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// Creates and owns a new native object.
        /// </summary>
        unsafe public NGfc2ElectricityPipe() : base((void*)Gfc2Native.create("NGfc2ElectricityPipe"), true) { }

        /// <summary>
        /// Setters are ordered alphabetically by field, not in getter order; the key literal is the
        /// only link to the matching getter.
        /// </summary>
        unsafe public void setBridgeMaterial(int value)
        {
            Gfc2Native.set(m_pEntity, "BridgeMaterial", value);
        }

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

        /// <summary>
        /// This overload call passes a double, matching getDiameter, while most setters here pass
        /// an int.
        /// </summary>
        unsafe public void setDiameter(double value)
        {
            Gfc2Native.set(m_pEntity, "Diameter", value);
        }

        unsafe public void setElectricalWireStander(int value)
        {
            Gfc2Native.set(m_pEntity, "ElectricalWireStander", value);
        }

        unsafe public void setEndPtTopElev(int value)
        {
            Gfc2Native.set(m_pEntity, "EndPtTopElev", value);
        }

        /// <summary>
        /// Height is written as a double, like Diameter; the two are the only double setters in
        /// this class.
        /// </summary>
        unsafe public void setEntHeight(double value)
        {
            Gfc2Native.set(m_pEntity, "EntHeight", value);
        }

        unsafe public void setLayType(int value)
        {
            Gfc2Native.set(m_pEntity, "LayType", value);
        }

        /// <summary>
        /// Only the int is written; the getters offer no string object for this field.
        /// </summary>
        unsafe public void setLevelType(int value)
        {
            Gfc2Native.set(m_pEntity, "LevelType", value);
        }

        unsafe public void setMetalRacewayMaterial(int value)
        {
            Gfc2Native.set(m_pEntity, "MetalRacewayMaterial", value);
        }

        unsafe public void setPipeMaterial(int value)
        {
            Gfc2Native.set(m_pEntity, "PipeMaterial", value);
        }

        unsafe public void setStartPtTopElev(int value)
        {
            Gfc2Native.set(m_pEntity, "StartPtTopElev", value);
        }

        /// <summary>
        /// Type, like the other fields, is named only by this literal key, so it must match the
        /// native field name exactly.
        /// </summary>
        unsafe public void setType(int value)
        {
            Gfc2Native.set(m_pEntity, "Type", value);
        }
    }
}
