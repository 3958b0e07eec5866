/*
 * Wraps a native Gfc2FireElectPipe object whose pointer is stored as m_pEntity in the NGfc2Entity
 * base. Every reader casts that pointer to Gfc2FireElectPipe* and calls the matching Module1
 * function, while setters write through Gfc2Native.set by string key. Most fields offer an int
 * getter, a bool has-check and an NGfc2String Ptr getter. Diameter and EntHeight are doubles
 * without a Ptr getter, and LevelType is an int without one. Each of the fourteen fields has
 * exactly one setter.
 */
using System.Runtime.InteropServices;

/// <summary>
/// The struct has no fields and serves only as the pointer type given to the Module1 functions. Its
/// layout is never read here.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct Gfc2FireElectPipe
{
}

/// <summary>
/// The class stores nothing itself, so all of its behaviour depends on m_pEntity still pointing at
/// a live native object of this type.
/// </summary>
public unsafe class NGfc2FireElectPipe : NGfc2Entity
{
    /// <summary>
    /// Wraps an existing pointer without allocating and hands the bOwner flag to the base as
    /// received. The parameterless constructor creates through Gfc2Native.create and passes true.
    /// </summary>
    public NGfc2FireElectPipe(void* pEntity, bool bOwner)
        :base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns the native int untouched. m_pEntity is cast without any check, so the caller must
    /// hold a live object before calling any reader.
    /// </summary>
    public int getDescription()
    {
        int ret = Module1.gfc2FireElectPipeGetDescription((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    /// <summary>
    /// The bool is forwarded as is, so what the matching getter returns when this is false is left
    /// to the native function.
    /// </summary>
    public bool hasDescription()
    {
        bool ret = Module1.gfc2FireElectPipeHasDescription((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    /// <summary>
    /// Allocates a new NGfc2String each time, with nothing cached, and passes false where the
    /// creating constructor of this class passes true.
    /// </summary>
    public NGfc2String getDescriptionPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireElectPipeGetDescriptionPtr((Gfc2FireElectPipe *)m_pEntity), false);
        return ret;
    }

    public int getPipeMaterial()
    {
        int ret = Module1.gfc2FireElectPipeGetPipeMaterial((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasPipeMaterial()
    {
        bool ret = Module1.gfc2FireElectPipeHasPipeMaterial((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getPipeMaterialPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireElectPipeGetPipeMaterialPtr((Gfc2FireElectPipe *)m_pEntity), false);
        return ret;
    }

    public int getBridgeMaterial()
    {
        int ret = Module1.gfc2FireElectPipeGetBridgeMaterial((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasBridgeMaterial()
    {
        bool ret = Module1.gfc2FireElectPipeHasBridgeMaterial((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getBridgeMaterialPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireElectPipeGetBridgeMaterialPtr((Gfc2FireElectPipe *)m_pEntity), false);
        return ret;
    }

    public int getMetalRacewayMaterial()
    {
        int ret = Module1.gfc2FireElectPipeGetMetalRacewayMaterial((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasMetalRacewayMaterial()
    {
        bool ret = Module1.gfc2FireElectPipeHasMetalRacewayMaterial((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getMetalRacewayMaterialPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireElectPipeGetMetalRacewayMaterialPtr((Gfc2FireElectPipe *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// Read as a double, and setDiameter writes a double too. All other fields here are read and
    /// written as int.
    /// </summary>
    public double getDiameter()
    {
        double ret = Module1.gfc2FireElectPipeGetDiameter((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasDiameter()
    {
        bool ret = Module1.gfc2FireElectPipeHasDiameter((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    /// <summary>
    /// Uses the same double pattern as Diameter, also without a Ptr getter.
    /// </summary>
    public double getEntHeight()
    {
        double ret = Module1.gfc2FireElectPipeGetEntHeight((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasEntHeight()
    {
        bool ret = Module1.gfc2FireElectPipeHasEntHeight((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public int getClass()
    {
        int ret = Module1.gfc2FireElectPipeGetClass((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasClass()
    {
        bool ret = Module1.gfc2FireElectPipeHasClass((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getClassPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireElectPipeGetClassPtr((Gfc2FireElectPipe *)m_pEntity), false);
        return ret;
    }

    public int getLayType()
    {
        int ret = Module1.gfc2FireElectPipeGetLayType((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasLayType()
    {
        bool ret = Module1.gfc2FireElectPipeHasLayType((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getLayTypePtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireElectPipeGetLayTypePtr((Gfc2FireElectPipe *)m_pEntity), false);
        return ret;
    }

    public int getElectricalWireStander()
    {
        int ret = Module1.gfc2FireElectPipeGetElectricalWireStander((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasElectricalWireStander()
    {
        bool ret = Module1.gfc2FireElectPipeHasElectricalWireStander((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getElectricalWireStanderPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireElectPipeGetElectricalWireStanderPtr((Gfc2FireElectPipe *)m_pEntity), false);
        return ret;
    }

    public int getStartPtTopElev()
    {
        int ret = Module1.gfc2FireElectPipeGetStartPtTopElev((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasStartPtTopElev()
    {
        bool ret = Module1.gfc2FireElectPipeHasStartPtTopElev((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getStartPtTopElevPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireElectPipeGetStartPtTopElevPtr((Gfc2FireElectPipe *)m_pEntity), false);
        return ret;
    }

    public int getEndPtTopElev()
    {
        int ret = Module1.gfc2FireElectPipeGetEndPtTopElev((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasEndPtTopElev()
    {
        bool ret = Module1.gfc2FireElectPipeHasEndPtTopElev((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getEndPtTopElevPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireElectPipeGetEndPtTopElevPtr((Gfc2FireElectPipe *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// LevelType is the only int field with no Ptr getter, so it can be read only as an int.
    /// </summary>
    public int getLevelType()
    {
        int ret = Module1.gfc2FireElectPipeGetLevelType((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasLevelType()
    {
        bool ret = Module1.gfc2FireElectPipeHasLevelType((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public int getCircuitNumber()
    {
        int ret = Module1.gfc2FireElectPipeGetCircuitNumber((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasCircuitNumber()
    {
        bool ret = Module1.gfc2FireElectPipeHasCircuitNumber((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getCircuitNumberPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireElectPipeGetCircuitNumberPtr((Gfc2FireElectPipe *)m_pEntity), false);
        return ret;
    }

    public int getType()
    {
        int ret = Module1.gfc2FireElectPipeGetType((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public bool hasType()
    {
        bool ret = Module1.gfc2FireElectPipeHasType((Gfc2FireElectPipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getTypePtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireElectPipeGetTypePtr((Gfc2FireElectPipe *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    unsafe public NGfc2FireElectPipe() : base((void*)Gfc2Native.create("NGfc2FireElectPipe"), true) { }

    /// <summary>
    /// Writes by string key instead of through a typed Module1 call. Only the key names the native
    /// field, and the compiler cannot check it.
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

    /// <summary>
    /// Takes an int, matching getDescription. No setter in this class accepts an NGfc2String, so
    /// Ptr values have no string write path.
    /// </summary>
    unsafe public void setDescription(int value)
    {
        Gfc2Native.set(m_pEntity, "Description", value);
    }

    /// <summary>
    /// Passes the double through unchanged, matching getDiameter.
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

    unsafe public void setEntHeight(double value)
    {
        Gfc2Native.set(m_pEntity, "EntHeight", value);
    }

    unsafe public void setLayType(int value)
    {
        Gfc2Native.set(m_pEntity, "LayType", value);
    }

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
    /// The setters are sorted by key name, not by getter order, and each writes through m_pEntity
    /// unchecked.
    /// </summary>
    unsafe public void setType(int value)
    {
        Gfc2Native.set(m_pEntity, "Type", value);
    }
}
