/*
 * Wraps a native Gfc2FireCablePipe object held as m_pEntity by the NGfc2Entity base, so managed
 * code can read and write its fields. Reads go through typed Module1 functions that receive
 * m_pEntity cast to Gfc2FireCablePipe*. Writes go through Gfc2Native.set with a string key, so
 * reads and writes meet only inside the native object. Most fields have three readers: an int
 * getter, a bool has-check and a Ptr getter that returns an NGfc2String. Diameter and EntHeight
 * are double, and they and LevelType have no Ptr getter. Each of the fourteen fields has exactly
 * one setter.
 */
using System.Runtime.InteropServices;

/// <summary>
/// The struct is empty and sequentially laid out, and it serves only as a pointer target. Casting
/// m_pEntity to Gfc2FireCablePipe* gives each Module1 call its own pointer type, and nothing here
/// reads the struct's size or fields.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct Gfc2FireCablePipe
{
}

/// <summary>
/// The class keeps no state of its own. Every member reaches the native object through the
/// inherited m_pEntity, so the wrapper is usable only while that pointer refers to a live object of
/// this type.
/// </summary>
public unsafe class NGfc2FireCablePipe : NGfc2Entity
{
    /// <summary>
    /// Wraps an existing native pointer without creating anything and hands bOwner to the base
    /// unchanged. The parameterless constructor instead passes true for an object it gets from
    /// Gfc2Native.create.
    /// </summary>
    public NGfc2FireCablePipe(void* pEntity, bool bOwner)
        :base(pEntity, bOwner)
    {
    }

    /// <summary>
    /// Returns the native int with no conversion or check. m_pEntity is cast and passed as is, so
    /// it must point to a live Gfc2FireCablePipe whenever any reader here is called.
    /// </summary>
    public int getDescription()
    {
        int ret = Module1.gfc2FireCablePipeGetDescription((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    /// <summary>
    /// The native result is passed through untouched. What getDescription yields when this returns
    /// false is therefore decided entirely on the native side.
    /// </summary>
    public bool hasDescription()
    {
        bool ret = Module1.gfc2FireCablePipeHasDescription((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    /// <summary>
    /// Builds a fresh NGfc2String on every call, with no caching, around the returned pointer. It
    /// passes false as the second argument, where this class passes true for native objects it
    /// creates itself.
    /// </summary>
    public NGfc2String getDescriptionPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireCablePipeGetDescriptionPtr((Gfc2FireCablePipe *)m_pEntity), false);
        return ret;
    }

    public int getPipeMaterial()
    {
        int ret = Module1.gfc2FireCablePipeGetPipeMaterial((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasPipeMaterial()
    {
        bool ret = Module1.gfc2FireCablePipeHasPipeMaterial((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getPipeMaterialPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireCablePipeGetPipeMaterialPtr((Gfc2FireCablePipe *)m_pEntity), false);
        return ret;
    }

    public int getBridgeMaterial()
    {
        int ret = Module1.gfc2FireCablePipeGetBridgeMaterial((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasBridgeMaterial()
    {
        bool ret = Module1.gfc2FireCablePipeHasBridgeMaterial((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getBridgeMaterialPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireCablePipeGetBridgeMaterialPtr((Gfc2FireCablePipe *)m_pEntity), false);
        return ret;
    }

    public int getMetalRacewayMaterial()
    {
        int ret = Module1.gfc2FireCablePipeGetMetalRacewayMaterial((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasMetalRacewayMaterial()
    {
        bool ret = Module1.gfc2FireCablePipeHasMetalRacewayMaterial((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getMetalRacewayMaterialPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireCablePipeGetMetalRacewayMaterialPtr((Gfc2FireCablePipe *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// Diameter is one of the two double fields. Its setter also takes a double, while every other
    /// field is read and written as int.
    /// </summary>
    public double getDiameter()
    {
        double ret = Module1.gfc2FireCablePipeGetDiameter((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasDiameter()
    {
        bool ret = Module1.gfc2FireCablePipeHasDiameter((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    /// <summary>
    /// Follows the same double pattern as Diameter and likewise has no Ptr getter.
    /// </summary>
    public double getEntHeight()
    {
        double ret = Module1.gfc2FireCablePipeGetEntHeight((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasEntHeight()
    {
        bool ret = Module1.gfc2FireCablePipeHasEntHeight((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public int getClass()
    {
        int ret = Module1.gfc2FireCablePipeGetClass((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasClass()
    {
        bool ret = Module1.gfc2FireCablePipeHasClass((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getClassPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireCablePipeGetClassPtr((Gfc2FireCablePipe *)m_pEntity), false);
        return ret;
    }

    public int getLayType()
    {
        int ret = Module1.gfc2FireCablePipeGetLayType((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasLayType()
    {
        bool ret = Module1.gfc2FireCablePipeHasLayType((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getLayTypePtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireCablePipeGetLayTypePtr((Gfc2FireCablePipe *)m_pEntity), false);
        return ret;
    }

    public int getElectricalWireStander()
    {
        int ret = Module1.gfc2FireCablePipeGetElectricalWireStander((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasElectricalWireStander()
    {
        bool ret = Module1.gfc2FireCablePipeHasElectricalWireStander((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getElectricalWireStanderPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireCablePipeGetElectricalWireStanderPtr((Gfc2FireCablePipe *)m_pEntity), false);
        return ret;
    }

    public int getStartPtTopElev()
    {
        int ret = Module1.gfc2FireCablePipeGetStartPtTopElev((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasStartPtTopElev()
    {
        bool ret = Module1.gfc2FireCablePipeHasStartPtTopElev((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getStartPtTopElevPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireCablePipeGetStartPtTopElevPtr((Gfc2FireCablePipe *)m_pEntity), false);
        return ret;
    }

    public int getEndPtTopElev()
    {
        int ret = Module1.gfc2FireCablePipeGetEndPtTopElev((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasEndPtTopElev()
    {
        bool ret = Module1.gfc2FireCablePipeHasEndPtTopElev((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getEndPtTopElevPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireCablePipeGetEndPtTopElevPtr((Gfc2FireCablePipe *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// LevelType is the only int field here without a Ptr getter, so it can be read only as an int.
    /// </summary>
    public int getLevelType()
    {
        int ret = Module1.gfc2FireCablePipeGetLevelType((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasLevelType()
    {
        bool ret = Module1.gfc2FireCablePipeHasLevelType((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public int getCircuitNumber()
    {
        int ret = Module1.gfc2FireCablePipeGetCircuitNumber((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasCircuitNumber()
    {
        bool ret = Module1.gfc2FireCablePipeHasCircuitNumber((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getCircuitNumberPtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireCablePipeGetCircuitNumberPtr((Gfc2FireCablePipe *)m_pEntity), false);
        return ret;
    }

    public int getType()
    {
        int ret = Module1.gfc2FireCablePipeGetType((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public bool hasType()
    {
        bool ret = Module1.gfc2FireCablePipeHasType((Gfc2FireCablePipe *)m_pEntity);
        return ret;
    }

    public NGfc2String getTypePtr()
    {
        NGfc2String ret = new NGfc2String(Module1.gfc2FireCablePipeGetTypePtr((Gfc2FireCablePipe *)m_pEntity), false);
        return ret;
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    unsafe public NGfc2FireCablePipe() : base((void*)Gfc2Native.create("NGfc2FireCablePipe"), true) { }

    /// <summary>
    /// Writes by string key rather than through a typed Module1 function. The key alone selects the
    /// native field, and the compiler cannot check its spelling against the getters' names.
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
    /// values seen through a Ptr getter have no string counterpart to write back.
    /// </summary>
    unsafe public void setDescription(int value)
    {
        Gfc2Native.set(m_pEntity, "Description", value);
    }

    /// <summary>
    /// Passes the double as is, matching getDiameter.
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
    /// The setters are ordered by key name rather than by the getter order above. Each writes
    /// straight through m_pEntity, so the wrapper must still refer to a live native object.
    /// </summary>
    unsafe public void setType(int value)
    {
        Gfc2Native.set(m_pEntity, "Type", value);
    }
}
