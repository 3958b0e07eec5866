/*
 * Wraps a native weak-current pipe record, following the same pattern as the cable pipe wrapper.
 * The readers are int or double getters, has-checks and NGfc2String Ptr getters, all reached
 * through Module1 on m_pEntity cast to Gfc2WeakCurrentPipe*. Setters write through Gfc2Native.set
 * by property name. Its fourteen properties differ from the cable pipe's by having SystemType in
 * place of Class. Diameter and EntHeight are doubles with no Ptr reader, and LevelType also lacks
 * one.
 */
using System.Runtime.InteropServices;

public class NGfc2WeakCurrentPipe : NGfc2Entity
{
    /// <summary>
    /// pEntity and bOwner go to NGfc2Entity unchanged. The parameterless constructor instead gets
    /// its pointer from Gfc2Native.create under "NGfc2WeakCurrentPipe" and passes true.
    /// </summary>
    public unsafe NGfc2WeakCurrentPipe(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
        return;
    }

    /// <summary>
    /// No type test happens in this cast. The wrapper must have been built around a
    /// Gfc2WeakCurrentPipe object, not another native record type.
    /// </summary>
    public unsafe int getDescription()
    {
        return Module1.rwr((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        return Module1.rws((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getDescriptionPtr()
    {
        return new NGfc2String(Module1.rwt((Gfc2WeakCurrentPipe*)this.m_pEntity), false);
    }

    public unsafe int getPipeMaterial()
    {
        return Module1.rwv((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasPipeMaterial()
    {
        return Module1.rww((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getPipeMaterialPtr()
    {
        return new NGfc2String(Module1.rwx((Gfc2WeakCurrentPipe*)this.m_pEntity), false);
    }

    public unsafe int getBridgeMaterial()
    {
        return Module1.rwz((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBridgeMaterial()
    {
        return Module1.rxa((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getBridgeMaterialPtr()
    {
        return new NGfc2String(Module1.rxb((Gfc2WeakCurrentPipe*)this.m_pEntity), false);
    }

    public unsafe int getMetalRacewayMaterial()
    {
        return Module1.rxd((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMetalRacewayMaterial()
    {
        return Module1.rxe((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getMetalRacewayMaterialPtr()
    {
        return new NGfc2String(Module1.rxf((Gfc2WeakCurrentPipe*)this.m_pEntity), false);
    }

    /// <summary>
    /// Diameter is a double both ways: this getter returns double and setDiameter passes a double
    /// to Gfc2Native.set. The int properties around it differ on this point.
    /// </summary>
    public unsafe double getDiameter()
    {
        return Module1.rxh((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDiameter()
    {
        return Module1.rxi((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe double getEntHeight()
    {
        return Module1.rxk((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEntHeight()
    {
        return Module1.rxl((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    /// <summary>
    /// SystemType is the property this pipe has and the cable pipe lacks. Like the other full
    /// properties, it has an int getter, a presence check and a Ptr reader.
    /// </summary>
    public unsafe int getSystemType()
    {
        return Module1.rxn((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        return Module1.rxo((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getSystemTypePtr()
    {
        return new NGfc2String(Module1.rxp((Gfc2WeakCurrentPipe*)this.m_pEntity), false);
    }

    public unsafe int getLayType()
    {
        return Module1.rxr((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLayType()
    {
        return Module1.rxs((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getLayTypePtr()
    {
        return new NGfc2String(Module1.rxt((Gfc2WeakCurrentPipe*)this.m_pEntity), false);
    }

    public unsafe int getElectricalWireStander()
    {
        return Module1.rxv((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasElectricalWireStander()
    {
        return Module1.rxw((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getElectricalWireStanderPtr()
    {
        return new NGfc2String(Module1.rxx((Gfc2WeakCurrentPipe*)this.m_pEntity), false);
    }

    public unsafe int getStartPtTopElev()
    {
        return Module1.rxz((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtTopElev()
    {
        return Module1.rya((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getStartPtTopElevPtr()
    {
        return new NGfc2String(Module1.ryb((Gfc2WeakCurrentPipe*)this.m_pEntity), false);
    }

    public unsafe int getEndPtTopElev()
    {
        return Module1.ryd((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtTopElev()
    {
        return Module1.rye((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getEndPtTopElevPtr()
    {
        return new NGfc2String(Module1.ryf((Gfc2WeakCurrentPipe*)this.m_pEntity), false);
    }

    /// <summary>
    /// LevelType has only this int getter and hasLevelType. There is no getLevelTypePtr.
    /// </summary>
    public unsafe int getLevelType()
    {
        return Module1.ryh((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLevelType()
    {
        return Module1.ryi((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe int getCircuitNumber()
    {
        return Module1.ryk((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCircuitNumber()
    {
        return Module1.ryl((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    public unsafe NGfc2String getCircuitNumberPtr()
    {
        return new NGfc2String(Module1.rym((Gfc2WeakCurrentPipe*)this.m_pEntity), false);
    }

    public unsafe int getType()
    {
        return Module1.ryo((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasType()
    {
        return Module1.ryp((Gfc2WeakCurrentPipe*)this.m_pEntity);
    }

    /// <summary>
    /// Like the other Ptr readers, this one builds a new NGfc2String per call with false as its
    /// second argument.
    /// </summary>
    public unsafe NGfc2String getTypePtr()
    {
        return new NGfc2String(Module1.ryq((Gfc2WeakCurrentPipe*)this.m_pEntity), false);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2WeakCurrentPipe() : base((void*)Gfc2Native.create("NGfc2WeakCurrentPipe"), true) { }

    /// <summary>
    /// The key must spell the property the same way the getter names do, as "BridgeMaterial" does
    /// for getBridgeMaterial. A misspelt key still compiles, and how an unknown key is handled is
    /// up to Gfc2Native.
    /// </summary>
    public unsafe void setBridgeMaterial(int value)
    {
        Gfc2Native.set(m_pEntity, "BridgeMaterial", value);
    }

    public unsafe void setCircuitNumber(int value)
    {
        Gfc2Native.set(m_pEntity, "CircuitNumber", value);
    }

    public unsafe void setDescription(int value)
    {
        Gfc2Native.set(m_pEntity, "Description", value);
    }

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
    /// This setter matches the SystemType readers above. There is no setClass because this class
    /// has no Class getter.
    /// </summary>
    public unsafe void setSystemType(int value)
    {
        Gfc2Native.set(m_pEntity, "SystemType", value);
    }

    public unsafe void setType(int value)
    {
        Gfc2Native.set(m_pEntity, "Type", value);
    }
}
