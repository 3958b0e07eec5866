/// <summary>
/// Gives managed code access to native entity attributes through thin wrapper classes. Each class
/// keeps its native pointer in the NGfc2Entity base and casts it to the matching struct type before
/// every call into GfcNative. Every attribute has a has/get pair, and most also have a Ptr method
/// that wraps the returned native pointer in a new NGfc2String. The wrappers keep no fields and
/// cache nothing, so every call goes back to GfcNative. No getter calls its has method first, so a
/// caller that must tell an unset attribute from a set one calls hasX before getX.
/// </summary>
public unsafe class NGfc2WaterOtherEnts : NGfc2Entity
{
    /// <summary>
    /// Passes pEntity and bOwner to NGfc2Entity unchanged and adds no state. The pointer must
    /// really refer to a Gfc2WaterOtherEnts, because every accessor below casts m_pEntity to that
    /// type without any check.
    /// </summary>
    public NGfc2WaterOtherEnts(void* pEntity, bool bOwner)
          : base(pEntity, bOwner)
    {
    }

    public int getDescription()
    {
        // The cast to Gfc2WaterOtherEnts* is what picks this overload of GfcNative.GetDescription.
        // The other wrappers call the same method name with their own pointer types, so casting to
        // a different struct here would still compile but would send this entity's pointer to
        // another type's accessor.
        int s = (int)(GfcNative.GetDescription((Gfc2WaterOtherEnts*)m_pEntity));
        return s;
    }
    public bool hasDescription()
    {
        // Reports whether the attribute is set. It is independent of getDescription, which returns
        // whatever GfcNative yields even when this is false.
        bool s = GfcNative.HasDescription((Gfc2WaterOtherEnts*)m_pEntity);
        return s;
    }
    public NGfc2String getDescriptionPtr()
    {
        // Builds a new NGfc2String on every call, so two calls give two separate wrapper objects
        // around the returned pointer. The second constructor argument is false, the slot the
        // entity constructors here name bOwner. The returned pointer is wrapped as it comes back,
        // with no null check.
        NGfc2String s = new NGfc2String((void*)GfcNative.GetDescriptionPtr((Gfc2WaterOtherEnts*)m_pEntity), false);
        return s;
    }

    public int getMaterial()
    {
        int s = (int)(GfcNative.GetMaterial((Gfc2WaterOtherEnts*)m_pEntity));
        return s;
    }
    public bool hasMaterial()
    {
        bool s = GfcNative.HasMaterial((Gfc2WaterOtherEnts*)m_pEntity);
        return s;
    }
    public NGfc2String getMaterialPtr()
    {
        // Same pattern as getDescriptionPtr: cast to select the Gfc2WaterOtherEnts overload, then
        // wrap the result in a fresh NGfc2String passed false.
        NGfc2String s = new NGfc2String((void*)GfcNative.GetMaterialPtr((Gfc2WaterOtherEnts*)m_pEntity), false);
        return s;
    }

    public int getPipeType()
    {
        int s = (int)(GfcNative.GetPipeType((Gfc2WaterOtherEnts*)m_pEntity));
        return s;
    }
    public bool hasPipeType()
    {
        bool s = GfcNative.HasPipeType((Gfc2WaterOtherEnts*)m_pEntity);
        return s;
    }
    public NGfc2String getPipeTypePtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetPipeTypePtr((Gfc2WaterOtherEnts*)m_pEntity), false);
        return s;
    }

    public double getDiameter()
    {
        // Diameter is read as a double and has no Ptr companion, unlike the int-and-string
        // attributes around it. Code that handles attributes generically has to special-case it.
        double s = (double)(GfcNative.GetDiameter((Gfc2WaterOtherEnts*)m_pEntity));
        return s;
    }
    public bool hasDiameter()
    {
        bool s = GfcNative.HasDiameter((Gfc2WaterOtherEnts*)m_pEntity);
        return s;
    }
    public int getPipeLen()
    {
        // PipeLen has only a has/get pair and no string form, so its int result is the only way to
        // read it through this class.
        int s = (int)(GfcNative.GetPipeLen((Gfc2WaterOtherEnts*)m_pEntity));
        return s;
    }
    public bool hasPipeLen()
    {
        bool s = GfcNative.HasPipeLen((Gfc2WaterOtherEnts*)m_pEntity);
        return s;
    }

    public int getSystemType()
    {
        int s = (int)(GfcNative.GetSystemType((Gfc2WaterOtherEnts*)m_pEntity));
        return s;
    }
    public bool hasSystemType()
    {
        bool s = GfcNative.HasSystemType((Gfc2WaterOtherEnts*)m_pEntity);
        return s;
    }
    public NGfc2String getSystemTypePtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetSystemTypePtr((Gfc2WaterOtherEnts*)m_pEntity), false);
        return s;
    }

    public int getDevElev()
    {
        int s = (int)(GfcNative.GetDevElev((Gfc2WaterOtherEnts*)m_pEntity));
        return s;
    }
    public bool hasDevElev()
    {
        bool s = GfcNative.HasDevElev((Gfc2WaterOtherEnts*)m_pEntity);
        return s;
    }
    public NGfc2String getDevElevPtr()
    {
        // DevElev uses the same GfcNative method names as NGfc2WeakCurrentDevice. Only the
        // Gfc2WaterOtherEnts* cast keeps this call bound to this entity type.
        NGfc2String s = new NGfc2String((void*)GfcNative.GetDevElevPtr((Gfc2WaterOtherEnts*)m_pEntity), false);
        return s;
    }

}

/// <summary>
/// Wraps a Gfc2WaterPipe in the same has/get/Ptr pattern as the class above. The constructor does
/// not check that m_pEntity really points to a Gfc2WaterPipe, and every accessor relies on that.
/// </summary>
public unsafe class NGfc2WaterPipe : NGfc2Entity
{
    /// <summary>
    /// Only forwards to the base. Whatever bOwner means for the pointer's lifetime is handled there
    /// and not in this class.
    /// </summary>
    public NGfc2WaterPipe(void* pEntity, bool bOwner)
          : base(pEntity, bOwner)
    {
    }

    public int getDescription()
    {
        int s = (int)(GfcNative.GetDescription((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasDescription()
    {
        bool s = GfcNative.HasDescription((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getDescriptionPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetDescriptionPtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }

    public int getMaterial()
    {
        int s = (int)(GfcNative.GetMaterial((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasMaterial()
    {
        bool s = GfcNative.HasMaterial((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getMaterialPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetMaterialPtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }

    public int getWaterPipeDiameter()
    {
        // WaterPipeDiameter is an int with a string Ptr form. The other wrappers read Diameter as
        // a double, so the two diameters cannot be swapped when moving code between classes.
        int s = (int)(GfcNative.GetWaterPipeDiameter((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasWaterPipeDiameter()
    {
        bool s = GfcNative.HasWaterPipeDiameter((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getWaterPipeDiameterPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetWaterPipeDiameterPtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }

    public int getSystemType()
    {
        int s = (int)(GfcNative.GetSystemType((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasSystemType()
    {
        bool s = GfcNative.HasSystemType((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getSystemTypePtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetSystemTypePtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }

    public int getSystemNumber()
    {
        int s = (int)(GfcNative.GetSystemNumber((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasSystemNumber()
    {
        bool s = GfcNative.HasSystemNumber((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getSystemNumberPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetSystemNumberPtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }

    public int getStartPtTopElev()
    {
        // StartPtTopElev and EndPtTopElev are separate attributes with their own has methods. A
        // caller needing both ends must check each one, because either may be set without the
        // other.
        int s = (int)(GfcNative.GetStartPtTopElev((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasStartPtTopElev()
    {
        bool s = GfcNative.HasStartPtTopElev((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getStartPtTopElevPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetStartPtTopElevPtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }

    public int getEndPtTopElev()
    {
        int s = (int)(GfcNative.GetEndPtTopElev((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasEndPtTopElev()
    {
        bool s = GfcNative.HasEndPtTopElev((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getEndPtTopElevPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetEndPtTopElevPtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }
  
    public int getLinkType()
    {
        // LinkType and LinkMaterial below are separate native attributes. Each get/has/Ptr trio is
        // cast and called independently of the others.
        int s = (int)(GfcNative.GetLinkType((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasLinkType()
    {
        bool s = GfcNative.HasLinkType((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getLinkTypePtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetLinkTypePtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }

    public int getLinkMaterial()
    {
        int s = (int)(GfcNative.GetLinkMaterial((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasLinkMaterial()
    {
        bool s = GfcNative.HasLinkMaterial((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getLinkMaterialPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetLinkMaterialPtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }

    public int getLevelType()
    {
        // LevelType has a has/get pair but no Ptr method in this class, so it can only be read as
        // an int here.
        int s = (int)(GfcNative.GetLevelType((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasLevelType()
    {
        bool s = GfcNative.HasLevelType((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public int getAnticorrosiveType()
    {
        int s = (int)(GfcNative.GetAnticorrosiveType((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasAnticorrosiveType()
    {
        bool s = GfcNative.HasAnticorrosiveType((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getAnticorrosiveTypePtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetAnticorrosiveTypePtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }

    public int getProtectMaterial()
    {
        // ProtectMaterial and ProtectLayerMaterial, further down, are distinct attributes. Each
        // calls its own GfcNative accessor, and setting one says nothing about the other.
        int s = (int)(GfcNative.GetProtectMaterial((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasProtectMaterial()
    {
        bool s = GfcNative.HasProtectMaterial((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getProtectMaterialPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetProtectMaterialPtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }

    public double getProtectThickness()
    {
        // ProtectThickness is read as a double with no string companion, like Diameter in the
        // other wrappers.
        double s = (double)(GfcNative.GetProtectThickness((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasProtectThickness()
    {
        bool s = GfcNative.HasProtectThickness((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public int getProtectLayerMaterial()
    {
        int s = (int)(GfcNative.GetProtectLayerMaterial((Gfc2WaterPipe*)m_pEntity));
        return s;
    }
    public bool hasProtectLayerMaterial()
    {
        bool s = GfcNative.HasProtectLayerMaterial((Gfc2WaterPipe*)m_pEntity);
        return s;
    }
    public NGfc2String getProtectLayerMaterialPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetProtectLayerMaterialPtr((Gfc2WaterPipe*)m_pEntity), false);
        return s;
    }
};

/// <summary>
/// Wraps a Gfc2WeakCurrentCablePipe in the same has/get/Ptr pattern. Every accessor casts m_pEntity
/// to that struct type, so the pointer given to the constructor must be of that type.
/// </summary>
public unsafe class NGfc2WeakCurrentCablePipe : NGfc2Entity
{
    public NGfc2WeakCurrentCablePipe(void* pEntity, bool bOwner)
          : base(pEntity, bOwner)
    {
    }

    public int getDescription()
    {
        int s = (int)(GfcNative.GetDescription((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasDescription()
    {
        bool s = GfcNative.HasDescription((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }
    public NGfc2String getDescriptionPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetDescriptionPtr((Gfc2WeakCurrentCablePipe*)m_pEntity), false);
        return s;
    }

    public int getPipeMaterial()
    {
        // PipeMaterial, BridgeMaterial and MetalRacewayMaterial are three separate attributes,
        // each with its own GfcNative calls.
        int s = (int)(GfcNative.GetPipeMaterial((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasPipeMaterial()
    {
        bool s = GfcNative.HasPipeMaterial((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }
    public NGfc2String getPipeMaterialPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetPipeMaterialPtr((Gfc2WeakCurrentCablePipe*)m_pEntity), false);
        return s;
    }

    public int getBridgeMaterial()
    {
        int s = (int)(GfcNative.GetBridgeMaterial((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasBridgeMaterial()
    {
        bool s = GfcNative.HasBridgeMaterial((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }
    public NGfc2String getBridgeMaterialPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetBridgeMaterialPtr((Gfc2WeakCurrentCablePipe*)m_pEntity), false);
        return s;
    }

    public int getMetalRacewayMaterial()
    {
        int s = (int)(GfcNative.GetMetalRacewayMaterial((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasMetalRacewayMaterial()
    {
        bool s = GfcNative.HasMetalRacewayMaterial((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }
    public NGfc2String getMetalRacewayMaterialPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetMetalRacewayMaterialPtr((Gfc2WeakCurrentCablePipe*)m_pEntity), false);
        return s;
    }

    public double getDiameter()
    {
        // Diameter is a double here, as in NGfc2WaterOtherEnts. Only the pointer cast separates
        // the two GfcNative.GetDiameter overloads.
        double s = (double)(GfcNative.GetDiameter((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasDiameter()
    {
        bool s = GfcNative.HasDiameter((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }

    public double getEntHeight()
    {
        // EntHeight, like Diameter, has just a has/get pair with a double result.
        double s = (double)(GfcNative.GetEntHeight((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasEntHeight()
    {
        bool s = GfcNative.HasEntHeight((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }

    public int getClass()
    {
        // The lowercase getClass is a wrapper method of its own. C# is case sensitive, so it does
        // not clash with any inherited member.
        int s = (int)(GfcNative.GetClass((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasClass()
    {
        bool s = GfcNative.HasClass((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }
    public NGfc2String getClassPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetClassPtr((Gfc2WeakCurrentCablePipe*)m_pEntity), false);
        return s;
    }

    public int getLayType()
    {
        int s = (int)(GfcNative.GetLayType((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasLayType()
    {
        bool s = GfcNative.HasLayType((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }
    public NGfc2String getLayTypePtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetLayTypePtr((Gfc2WeakCurrentCablePipe*)m_pEntity), false);
        return s;
    }

    public int getElectricalWireStander()
    {
        int s = (int)(GfcNative.GetElectricalWireStander((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasElectricalWireStander()
    {
        bool s = GfcNative.HasElectricalWireStander((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }
    public NGfc2String getElectricalWireStanderPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetElectricalWireStanderPtr((Gfc2WeakCurrentCablePipe*)m_pEntity), false);
        return s;
    }

    public int getStartPtTopElev()
    {
        // These elevation accessors share their GfcNative names with NGfc2WaterPipe. The
        // Gfc2WeakCurrentCablePipe* cast is what keeps each call on this entity.
        int s = (int)(GfcNative.GetStartPtTopElev((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasStartPtTopElev()
    {
        bool s = GfcNative.HasStartPtTopElev((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }
    public NGfc2String getStartPtTopElevPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetStartPtTopElevPtr((Gfc2WeakCurrentCablePipe*)m_pEntity), false);
        return s;
    }

    public int getEndPtTopElev()
    {
        int s = (int)(GfcNative.GetEndPtTopElev((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasEndPtTopElev()
    {
        bool s = GfcNative.HasEndPtTopElev((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }
    public NGfc2String getEndPtTopElevPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetEndPtTopElevPtr((Gfc2WeakCurrentCablePipe*)m_pEntity), false);
        return s;
    }

    public int getLevelType()
    {
        // LevelType has no Ptr form in this class either, matching NGfc2WaterPipe.
        int s = (int)(GfcNative.GetLevelType((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasLevelType()
    {
        bool s = GfcNative.HasLevelType((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }

    public int getCircuitNumber()
    {
        // CircuitNumber follows the full get/has/Ptr pattern, so it can be read either as the int
        // result or through a new NGfc2String.
        int s = (int)(GfcNative.GetCircuitNumber((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasCircuitNumber()
    {
        bool s = GfcNative.HasCircuitNumber((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }
    public NGfc2String getCircuitNumberPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetCircuitNumberPtr((Gfc2WeakCurrentCablePipe*)m_pEntity), false);
        return s;
    }

    /// <summary>
    /// This getType is distinct from object.GetType() because of letter case. Calling GetType() on
    /// the wrapper returns the CLR type, not this attribute. Inside, the pointer argument binds the
    /// call to GfcNative's GetType overload, since object.GetType takes no arguments.
    /// </summary>
    public int getType()
    {
        int s = (int)(GfcNative.GetType((Gfc2WeakCurrentCablePipe*)m_pEntity));
        return s;
    }
    public bool hasType()
    {
        bool s = GfcNative.HasType((Gfc2WeakCurrentCablePipe*)m_pEntity);
        return s;
    }
    public NGfc2String getTypePtr()
    {
        // Like every other Ptr method, this creates a new NGfc2String on each call and passes
        // false as its second constructor argument.
        NGfc2String s = new NGfc2String((void*)GfcNative.GetTypePtr((Gfc2WeakCurrentCablePipe*)m_pEntity), false);
        return s;
    }

};

/// <summary>
/// Wraps a Gfc2WeakCurrentDevice in the same has/get/Ptr pattern. It has fewer attributes than the
/// pipe wrappers, and each of them has a Ptr form.
/// </summary>
public unsafe class NGfc2WeakCurrentDevice : NGfc2Entity
{
    /// <summary>
    /// Forwards pEntity and bOwner to the base unchanged. The pointer must be a
    /// Gfc2WeakCurrentDevice, because the accessors cast it without checking.
    /// </summary>
    public NGfc2WeakCurrentDevice(void* pEntity, bool bOwner)
          : base(pEntity, bOwner)
    {
    }

    public int getDescription()
    {
        int s = (int)(GfcNative.GetDescription((Gfc2WeakCurrentDevice*)m_pEntity));
        return s;
    }
    public bool hasDescription()
    {
        bool s = GfcNative.HasDescription((Gfc2WeakCurrentDevice*)m_pEntity);
        return s;
    }
    public NGfc2String getDescriptionPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetDescriptionPtr((Gfc2WeakCurrentDevice*)m_pEntity), false);
        return s;
    }

    public int getClass()
    {
        int s = (int)(GfcNative.GetClass((Gfc2WeakCurrentDevice*)m_pEntity));
        return s;
    }
    public bool hasClass()
    {
        bool s = GfcNative.HasClass((Gfc2WeakCurrentDevice*)m_pEntity);
        return s;
    }
    public NGfc2String getClassPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetClassPtr((Gfc2WeakCurrentDevice*)m_pEntity), false);
        return s;
    }

    public int getStander()
    {
        // Stander uses the full trio. The has call is the only way to tell an unset value from
        // whatever int getStander returns.
        int s = (int)(GfcNative.GetStander((Gfc2WeakCurrentDevice*)m_pEntity));
        return s;
    }
    public bool hasStander()
    {
        bool s = GfcNative.HasStander((Gfc2WeakCurrentDevice*)m_pEntity);
        return s;
    }
    public NGfc2String getStanderPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetStanderPtr((Gfc2WeakCurrentDevice*)m_pEntity), false);
        return s;
    }

    public int getSystemType()
    {
        // SystemType uses the same GfcNative names as the water wrappers. The
        // Gfc2WeakCurrentDevice* cast selects the overload for this entity.
        int s = (int)(GfcNative.GetSystemType((Gfc2WeakCurrentDevice*)m_pEntity));
        return s;
    }
    public bool hasSystemType()
    {
        bool s = GfcNative.HasSystemType((Gfc2WeakCurrentDevice*)m_pEntity);
        return s;
    }
    public NGfc2String getSystemTypePtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetSystemTypePtr((Gfc2WeakCurrentDevice*)m_pEntity), false);
        return s;
    }

    public int getDevElev()
    {
        // DevElev mirrors NGfc2WaterOtherEnts.getDevElev. The only difference is the struct
        // pointer type used to pick the native accessor.
        int s = (int)(GfcNative.GetDevElev((Gfc2WeakCurrentDevice*)m_pEntity));
        return s;
    }
    public bool hasDevElev()
    {
        bool s = GfcNative.HasDevElev((Gfc2WeakCurrentDevice*)m_pEntity);
        return s;
    }
    public NGfc2String getDevElevPtr()
    {
        NGfc2String s = new NGfc2String((void*)GfcNative.GetDevElevPtr((Gfc2WeakCurrentDevice*)m_pEntity), false);
        return s;
    }

};
