/*
 * Wraps a native weak-current cable pipe record in a managed class. Reads and writes take
 * different routes: reads call typed Module1 accessors on m_pEntity, and writes pass m_pEntity, a
 * property name string and a value to Gfc2Native.set. Most properties have three readers: an int
 * getter, a has-check and a Ptr getter that wraps a native string in NGfc2String. Diameter,
 * EntHeight and LevelType have no Ptr reader. An instance wraps either a pointer handed in or one
 * made by Gfc2Native.create under the class's own name.
 */
using System.Runtime.InteropServices;

public class NGfc2WeakCurrentCablePipe : NGfc2Entity
{
    /// <summary>
    /// pEntity and bOwner go to NGfc2Entity unchanged. The parameterless constructor below passes
    /// true here for an object it creates itself.
    /// </summary>
    public unsafe NGfc2WeakCurrentCablePipe(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
        return;
    }

    /// <summary>
    /// The cast from void* to Gfc2WeakCurrentCablePipe* tests nothing, so this wrapper relies on
    /// having been built around an object of that native type. The int comes back from Module1 as
    /// is.
    /// </summary>
    public unsafe int getDescription()
    {
        return Module1.rtu((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    /// <summary>
    /// hasDescription uses a different Module1 entry point from getDescription, so checking
    /// presence and reading the value are two separate native calls on the same pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        return Module1.rtv((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    /// <summary>
    /// Each call builds a new NGfc2String around the pointer Module1 returns and passes false as
    /// the second argument. Two calls therefore give two distinct wrapper objects.
    /// </summary>
    public unsafe NGfc2String getDescriptionPtr()
    {
        return new NGfc2String(Module1.rtw((Gfc2WeakCurrentCablePipe*)this.m_pEntity), false);
    }

    public unsafe int getPipeMaterial()
    {
        return Module1.rty((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasPipeMaterial()
    {
        return Module1.rtz((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getPipeMaterialPtr()
    {
        return new NGfc2String(Module1.rua((Gfc2WeakCurrentCablePipe*)this.m_pEntity), false);
    }

    public unsafe int getBridgeMaterial()
    {
        return Module1.ruc((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBridgeMaterial()
    {
        return Module1.rud((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getBridgeMaterialPtr()
    {
        return new NGfc2String(Module1.rue((Gfc2WeakCurrentCablePipe*)this.m_pEntity), false);
    }

    public unsafe int getMetalRacewayMaterial()
    {
        return Module1.rug((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMetalRacewayMaterial()
    {
        return Module1.ruh((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getMetalRacewayMaterialPtr()
    {
        return new NGfc2String(Module1.rui((Gfc2WeakCurrentCablePipe*)this.m_pEntity), false);
    }

    /// <summary>
    /// Diameter, like EntHeight, comes back as a double, and its setter passes a double. The other
    /// properties here travel as int.
    /// </summary>
    public unsafe double getDiameter()
    {
        return Module1.ruk((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDiameter()
    {
        return Module1.rul((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe double getEntHeight()
    {
        return Module1.run((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEntHeight()
    {
        return Module1.ruo((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe int getClass()
    {
        return Module1.ruq((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasClass()
    {
        return Module1.rur((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getClassPtr()
    {
        return new NGfc2String(Module1.rus((Gfc2WeakCurrentCablePipe*)this.m_pEntity), false);
    }

    public unsafe int getLayType()
    {
        return Module1.ruu((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLayType()
    {
        return Module1.ruv((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getLayTypePtr()
    {
        return new NGfc2String(Module1.ruw((Gfc2WeakCurrentCablePipe*)this.m_pEntity), false);
    }

    public unsafe int getElectricalWireStander()
    {
        return Module1.ruy((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasElectricalWireStander()
    {
        return Module1.ruz((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getElectricalWireStanderPtr()
    {
        return new NGfc2String(Module1.rva((Gfc2WeakCurrentCablePipe*)this.m_pEntity), false);
    }

    public unsafe int getStartPtTopElev()
    {
        return Module1.rvc((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtTopElev()
    {
        return Module1.rvd((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getStartPtTopElevPtr()
    {
        return new NGfc2String(Module1.rve((Gfc2WeakCurrentCablePipe*)this.m_pEntity), false);
    }

    public unsafe int getEndPtTopElev()
    {
        return Module1.rvg((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtTopElev()
    {
        return Module1.rvh((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getEndPtTopElevPtr()
    {
        return new NGfc2String(Module1.rvi((Gfc2WeakCurrentCablePipe*)this.m_pEntity), false);
    }

    /// <summary>
    /// LevelType can be read only as an int plus a presence flag. No getLevelTypePtr exists here.
    /// </summary>
    public unsafe int getLevelType()
    {
        return Module1.rvk((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLevelType()
    {
        return Module1.rvl((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe int getCircuitNumber()
    {
        return Module1.rvn((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCircuitNumber()
    {
        return Module1.rvo((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getCircuitNumberPtr()
    {
        return new NGfc2String(Module1.rvp((Gfc2WeakCurrentCablePipe*)this.m_pEntity), false);
    }

    public unsafe int getType()
    {
        return Module1.rvr((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasType()
    {
        return Module1.rvs((Gfc2WeakCurrentCablePipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getTypePtr()
    {
        return new NGfc2String(Module1.rvt((Gfc2WeakCurrentCablePipe*)this.m_pEntity), false);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2WeakCurrentCablePipe() : base((void*)Gfc2Native.create("NGfc2WeakCurrentCablePipe"), true) { }

    /// <summary>
    /// The key is a plain string, so the compiler does not check it against the getter names. The
    /// keys used here are the getter names without "get": for example, "BridgeMaterial" pairs with
    /// getBridgeMaterial.
    /// </summary>
    public unsafe void setBridgeMaterial(int value)
    {
        Gfc2Native.set(m_pEntity, "BridgeMaterial", value);
    }

    public unsafe void setCircuitNumber(int value)
    {
        Gfc2Native.set(m_pEntity, "CircuitNumber", value);
    }

    public unsafe void setClass(int value)
    {
        Gfc2Native.set(m_pEntity, "Class", value);
    }

    public unsafe void setDescription(int value)
    {
        Gfc2Native.set(m_pEntity, "Description", value);
    }

    /// <summary>
    /// Passes a double, matching getDiameter's return type, where the int setters pass int.
    /// </summary>
    public unsafe void setDiameter(double value)
    {
        Gfc2Native.set(m_pEntity, "Diameter", value);
    }

    public unsafe void setElectricalWireStander(int value)
    {
        Gfc2Native.set(m_pEntity, "ElectricalWireStander", value);
    }

    public unsafe void setEndPtTopElev(int value)
    {
        Gfc2Native.set(m_pEntity, "EndPtTopElev", value);
    }

    public unsafe void setEntHeight(double value)
    {
        Gfc2Native.set(m_pEntity, "EntHeight", value);
    }

    public unsafe void setLayType(int value)
    {
        Gfc2Native.set(m_pEntity, "LayType", value);
    }

    public unsafe void setLevelType(int value)
    {
        Gfc2Native.set(m_pEntity, "LevelType", value);
    }

    public unsafe void setMetalRacewayMaterial(int value)
    {
        Gfc2Native.set(m_pEntity, "MetalRacewayMaterial", value);
    }

    public unsafe void setPipeMaterial(int value)
    {
        Gfc2Native.set(m_pEntity, "PipeMaterial", value);
    }

    public unsafe void setStartPtTopElev(int value)
    {
        Gfc2Native.set(m_pEntity, "StartPtTopElev", value);
    }

    /// <summary>
    /// The fourteen setters match the fourteen properties read above name for name. None takes an
    /// NGfc2String for the Ptr form.
    /// </summary>
    public unsafe void setType(int value)
    {
        Gfc2Native.set(m_pEntity, "Type", value);
    }
}
