/*
 * Reads and writes the properties of a native cable pipe: materials, description, diameter,
 * height, system and lay types, wire standard, top elevations, level type, circuit number and
 * type. Reads go through typed Module1 functions on m_pEntity cast to Gfc2CablePipe*, while writes
 * go through Gfc2Native.set keyed by a property-name string. The parameterless constructor makes
 * an owned native object through Gfc2Native.create, after which the setters fill it. The pointer
 * constructor instead wraps an existing object with the caller's ownership flag.
 */
using System.Runtime.InteropServices;
using braletor;

public class NGfc2CablePipe : NGfc2Entity
{
    /// <summary>
    /// Wraps an existing native cable pipe. pEntity must point to a Gfc2CablePipe because every
    /// getter casts m_pEntity to that type unchecked, and bOwner is forwarded unchanged to
    /// NGfc2Entity.
    /// </summary>
    public unsafe NGfc2CablePipe(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }
    /// <summary>
    /// Returns the raw int from Module1.itk without checking hasDescription, so callers that must
    /// tell an unset field from a set one should test that first.
    /// </summary>
    public unsafe int getDescription()
    {
        return Module1.itk((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDescription()
    {
        return Module1.itl((Gfc2CablePipe*)m_pEntity);
    }
    /// <summary>
    /// The NGfc2String is created with bOwner false, so the wrapper is not marked as owner of the
    /// string it points to.
    /// </summary>
    public unsafe NGfc2String getDescriptionPtr()
    {
        return new NGfc2String(Module1.itm((Gfc2CablePipe*)m_pEntity), false);
    }
    public unsafe int getPipeMaterial()
    {
        return Module1.ito((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasPipeMaterial()
    {
        return Module1.itp((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe NGfc2String getPipeMaterialPtr()
    {
        return new NGfc2String(Module1.itq((Gfc2CablePipe*)m_pEntity), false);
    }
    public unsafe int getBridgeMaterial()
    {
        return Module1.its((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBridgeMaterial()
    {
        return Module1.itt((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe NGfc2String getBridgeMaterialPtr()
    {
        return new NGfc2String(Module1.itu((Gfc2CablePipe*)m_pEntity), false);
    }
    public unsafe int getMetalRacewayMaterial()
    {
        return Module1.itw((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasMetalRacewayMaterial()
    {
        return Module1.itx((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe NGfc2String getMetalRacewayMaterialPtr()
    {
        return new NGfc2String(Module1.ity((Gfc2CablePipe*)m_pEntity), false);
    }
    /// <summary>
    /// Diameter and EntHeight are the only double-valued fields here. The other getters return int,
    /// and all of them except getLevelType also have an NGfc2String Ptr variant.
    /// </summary>
    public unsafe double getDiameter()
    {
        return Module1.iua((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDiameter()
    {
        return Module1.iub((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe double getEntHeight()
    {
        return Module1.iud((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEntHeight()
    {
        return Module1.iue((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe int getSystemType()
    {
        return Module1.iug((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSystemType()
    {
        return Module1.iuh((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe NGfc2String getSystemTypePtr()
    {
        return new NGfc2String(Module1.iui((Gfc2CablePipe*)m_pEntity), false);
    }
    public unsafe int getLayType()
    {
        return Module1.iuk((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLayType()
    {
        return Module1.iul((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe NGfc2String getLayTypePtr()
    {
        return new NGfc2String(Module1.ium((Gfc2CablePipe*)m_pEntity), false);
    }
    public unsafe int getElectricalWireStander()
    {
        return Module1.iuo((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasElectricalWireStander()
    {
        return Module1.iup((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe NGfc2String getElectricalWireStanderPtr()
    {
        return new NGfc2String(Module1.iuq((Gfc2CablePipe*)m_pEntity), false);
    }
    public unsafe int getStartPtTopElev()
    {
        return Module1.ius((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtTopElev()
    {
        return Module1.iut((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe NGfc2String getStartPtTopElevPtr()
    {
        return new NGfc2String(Module1.iuu((Gfc2CablePipe*)m_pEntity), false);
    }
    public unsafe int getEndPtTopElev()
    {
        return Module1.iuw((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtTopElev()
    {
        return Module1.iux((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe NGfc2String getEndPtTopElevPtr()
    {
        return new NGfc2String(Module1.iuy((Gfc2CablePipe*)m_pEntity), false);
    }
    public unsafe int getLevelType()
    {
        return Module1.iva((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLevelType()
    {
        return Module1.ivb((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe int getCircuitNumber()
    {
        return Module1.ivd((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCircuitNumber()
    {
        return Module1.ive((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe NGfc2String getCircuitNumberPtr()
    {
        return new NGfc2String(Module1.ivf((Gfc2CablePipe*)m_pEntity), false);
    }
    public unsafe int getType()
    {
        return Module1.ivh((Gfc2CablePipe*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasType()
    {
        return Module1.ivi((Gfc2CablePipe*)m_pEntity);
    }
    public unsafe NGfc2String getTypePtr()
    {
        return new NGfc2String(Module1.ivj((Gfc2CablePipe*)m_pEntity), false);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2CablePipe() : base((void*)Gfc2Native.create("NGfc2CablePipe"), true) { }

    /// <summary>
    /// Writes go by name: the string "BridgeMaterial" must match the native property key, and a
    /// misspelling is not caught at compile time. The value is an int, the type getBridgeMaterial
    /// returns.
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

    /// <summary>
    /// Passes value as a double, matching getDiameter's return type; the key "Diameter" must match
    /// the native property name.
    /// </summary>
    public unsafe void setDiameter(double value)
    {
        Gfc2Native.set(m_pEntity, "Diameter", value);
    }

    public unsafe void setElectricalWireStander(int value)
    {
        Gfc2Native.set(m_pEntity, "ElectricalWireStander", value);
    }

    /// <summary>
    /// EndPtTopElev is set from an int although getEndPtTopElevPtr reads it as an NGfc2String; the
    /// int is the same type that getEndPtTopElev returns.
    /// </summary>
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

    /// <summary>
    /// LevelType, like the other int fields, is stored under its property name, and no range is
    /// checked before the value reaches the native side.
    /// </summary>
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

    public unsafe void setSystemType(int value)
    {
        Gfc2Native.set(m_pEntity, "SystemType", value);
    }

    public unsafe void setType(int value)
    {
        // Every setter here passes m_pEntity unchanged, so calling one on a wrapper built with
        // bOwner false still writes into the same native object that any other wrapper of that
        // pointer reads.
        Gfc2Native.set(m_pEntity, "Type", value);
    }
}
