// Class defintions for the assembly "GfcClasses"

/// <summary>
/// Class for accessing a NGfc2VentilationDevice in a .NET application
/// </summary>
public unsafe class NGfc2VentilationDevice : NGfc2Entity {
    /// <summary>
    /// Hands the raw pointer and the flag straight to NGfc2Entity, which stores the pointer as
    /// m_pEntity for every accessor below to read. Nothing here checks that pEntity is non-null or
    /// that it points at a Gfc2VentilationDevice. C# pointer casts are unchecked, so each
    /// accessor's cast reinterprets whatever address was supplied, and a pointer to another type
    /// goes unnoticed.
    /// </summary>
    public NGfc2VentilationDevice(void* pEntity, bool bOwner) : base (pEntity, bOwner){}

    /// <summary>
    /// Casts m_pEntity to Gfc2VentilationDevice* and returns the int from the Module1 call
    /// unchanged, with no conversion added here. The wrapper does not call hasDescription first. A
    /// caller that must tell an unset value from a set one has to make that check itself.
    /// </summary>
    public int getDescription() {
      int ret = Module1.uxf((Gfc2VentilationDevice*)m_pEntity);
      return ret;
    }
    /// <summary>
    /// Returns the bool from the Module1 call for the description property. Each property in these
    /// classes has its own has method, and none of the get methods test presence themselves. None
    /// of these accessors writes a field of the wrapper, so they can be called in any order and any
    /// number of times.
    /// </summary>
    public bool hasDescription() {
      bool ret = Module1.uxg((Gfc2VentilationDevice*)m_pEntity);
      return ret;
    }
    /// <summary>
    /// Builds a new NGfc2String around the pointer returned by the Module1 call, passing false for
    /// the flag that the constructors here name bOwner. Each call makes a distinct wrapper object,
    /// so two calls give two instances even when the address is the same. The address is not
    /// checked for null before it is wrapped.
    /// </summary>
    public NGfc2String getDescriptionPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uxh((Gfc2VentilationDevice*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// The Class property follows the same three-method pattern as Description: an int get, a bool
    /// has and a Ptr method that wraps an NGfc2String. Each method calls its own Module1 function
    /// with the same cast of m_pEntity.
    /// </summary>
    public int getClass() {
      int ret = Module1.uxj((Gfc2VentilationDevice*)m_pEntity);
      return ret;
    }
    public bool hasClass() {
      bool ret = Module1.uxk((Gfc2VentilationDevice*)m_pEntity);
      return ret;
    }
    public NGfc2String getClassPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uxl((Gfc2VentilationDevice*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// Stander, SystemType and DevElev repeat the same get, has and Ptr pattern. Each of the three
    /// methods per property goes to a different Module1 function, so replacing one function
    /// reference changes only that single accessor.
    /// </summary>
    public int getStander() {
      int ret = Module1.uxn((Gfc2VentilationDevice*)m_pEntity);
      return ret;
    }
    public bool hasStander() {
      bool ret = Module1.uxo((Gfc2VentilationDevice*)m_pEntity);
      return ret;
    }
    public NGfc2String getStanderPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uxp((Gfc2VentilationDevice*)m_pEntity), false);
      return ret;
    }
    public int getSystemType() {
      int ret = Module1.uxr((Gfc2VentilationDevice*)m_pEntity);
      return ret;
    }
    public bool hasSystemType() {
      bool ret = Module1.uxs((Gfc2VentilationDevice*)m_pEntity);
      return ret;
    }
    public NGfc2String getSystemTypePtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uxt((Gfc2VentilationDevice*)m_pEntity), false);
      return ret;
    }
    public int getDevElev() {
      int ret = Module1.uxv((Gfc2VentilationDevice*)m_pEntity);
      return ret;
    }
    public bool hasDevElev() {
      bool ret = Module1.uxw((Gfc2VentilationDevice*)m_pEntity);
      return ret;
    }
    /// <summary>
    /// Last accessor of this class. Like every Ptr method, it passes false as the owner flag of the
    /// new NGfc2String, unlike this class's constructor, which takes the flag from its caller.
    /// </summary>
    public NGfc2String getDevElevPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uxx((Gfc2VentilationDevice*)m_pEntity), false);
      return ret;
    }
}
/// <summary>
/// Class for accessing a NGfc2VentilationParts in a .NET application
/// </summary>
public unsafe class NGfc2VentilationParts : NGfc2Entity {
    /// <summary>
    /// Same base handoff as the device wrapper, but the accessors cast to Gfc2VentilationParts*.
    /// Same-named properties here, such as Description, go through Module1 functions that differ
    /// from the device wrapper's and take a differently typed pointer. Moving a call between the
    /// two classes would therefore pair a function with the wrong pointer type.
    /// </summary>
    public NGfc2VentilationParts(void* pEntity, bool bOwner) : base (pEntity, bOwner){}

    /// <summary>
    /// Description, Class, Stander, SystemType and DevElev match NGfc2VentilationDevice in names
    /// and return types. Only the Module1 function and the cast target differ.
    /// </summary>
    public int getDescription() {
      int ret = Module1.uya((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public bool hasDescription() {
      bool ret = Module1.uyb((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getDescriptionPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uyc((Gfc2VentilationParts*)m_pEntity), false);
      return ret;
    }
    public int getClass() {
      int ret = Module1.uye((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public bool hasClass() {
      bool ret = Module1.uyf((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getClassPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uyg((Gfc2VentilationParts*)m_pEntity), false);
      return ret;
    }
    public int getStander() {
      int ret = Module1.uyi((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public bool hasStander() {
      bool ret = Module1.uyj((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getStanderPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uyk((Gfc2VentilationParts*)m_pEntity), false);
      return ret;
    }
    public int getSystemType() {
      int ret = Module1.uym((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public bool hasSystemType() {
      bool ret = Module1.uyn((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getSystemTypePtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uyo((Gfc2VentilationParts*)m_pEntity), false);
      return ret;
    }
    public int getDevElev() {
      int ret = Module1.uyq((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public bool hasDevElev() {
      bool ret = Module1.uyr((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getDevElevPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uys((Gfc2VentilationParts*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// PipeDevElev and Type are the two properties this class adds to the device wrapper's five.
    /// Both keep the int get, bool has and NGfc2String Ptr pattern.
    /// </summary>
    public int getPipeDevElev() {
      int ret = Module1.uyu((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public bool hasPipeDevElev() {
      bool ret = Module1.uyv((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getPipeDevElevPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uyw((Gfc2VentilationParts*)m_pEntity), false);
      return ret;
    }
    public int getType() {
      int ret = Module1.uyy((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    public bool hasType() {
      bool ret = Module1.uyz((Gfc2VentilationParts*)m_pEntity);
      return ret;
    }
    /// <summary>
    /// Returns a non-owning NGfc2String, judged by the false flag, around the pointer that the
    /// Module1 call gives for Type. A new wrapper is made on every call.
    /// </summary>
    public NGfc2String getTypePtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uza((Gfc2VentilationParts*)m_pEntity), false);
      return ret;
    }
}
/// <summary>
/// Class for accessing a NGfc2VentilationPipe in a .NET application
/// </summary>
public unsafe class NGfc2VentilationPipe : NGfc2Entity {
    /// <summary>
    /// Wrapper for the Gfc2VentilationPipe native type, passing the pointer and flag to
    /// NGfc2Entity. Unlike the parts classes, it has properties that return double and properties
    /// with no Ptr method, so not every get has a string companion.
    /// </summary>
    public NGfc2VentilationPipe(void* pEntity, bool bOwner) : base (pEntity, bOwner){}

    /// <summary>
    /// Description, SystemType, SystemNumber and Material each use the int get, bool has and
    /// NGfc2String Ptr pattern, calling Module1 with m_pEntity cast to Gfc2VentilationPipe*.
    /// </summary>
    public int getDescription() {
      int ret = Module1.uzd((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasDescription() {
      bool ret = Module1.uze((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getDescriptionPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uzf((Gfc2VentilationPipe*)m_pEntity), false);
      return ret;
    }
    public int getSystemType() {
      int ret = Module1.uzh((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasSystemType() {
      bool ret = Module1.uzi((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getSystemTypePtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uzj((Gfc2VentilationPipe*)m_pEntity), false);
      return ret;
    }
    public int getSystemNumber() {
      int ret = Module1.uzl((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasSystemNumber() {
      bool ret = Module1.uzm((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getSystemNumberPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uzn((Gfc2VentilationPipe*)m_pEntity), false);
      return ret;
    }
    public int getMaterial() {
      int ret = Module1.uzp((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasMaterial() {
      bool ret = Module1.uzq((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getMaterialPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.uzr((Gfc2VentilationPipe*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// Returns a double and has only the has method as a companion, with no Ptr variant. Code that
    /// walks every property through a Ptr method has to treat EntHeight separately.
    /// </summary>
    public double getEntHeight() {
      double ret = Module1.uzt((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasEntHeight() {
      bool ret = Module1.uzu((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    /// <summary>
    /// Diameter is also a double with a has method and no Ptr variant. NGfc2VentilationWaterPipe
    /// instead exposes getWaterPipeDiameter as an int with a Ptr method, so the diameter values of
    /// the two pipe wrappers are read in different ways.
    /// </summary>
    public double getDiameter() {
      double ret = Module1.uzw((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasDiameter() {
      bool ret = Module1.uzx((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    /// <summary>
    /// StartPtTopElev and EndPtTopElev are int-valued with has and Ptr companions. They have the
    /// same names and shape as the members of NGfc2VentilationWaterPipe, but call separate Module1
    /// functions.
    /// </summary>
    public int getStartPtTopElev() {
      int ret = Module1.uzz((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasStartPtTopElev() {
      bool ret = Module1.vaa((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getStartPtTopElevPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vab((Gfc2VentilationPipe*)m_pEntity), false);
      return ret;
    }
    public int getEndPtTopElev() {
      int ret = Module1.vad((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasEndPtTopElev() {
      bool ret = Module1.vae((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getEndPtTopElevPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vaf((Gfc2VentilationPipe*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// LevelType returns an int yet has no Ptr method, unlike the other int properties of this
    /// class. Only the raw int and the has flag are available.
    /// </summary>
    public int getLevelType() {
      int ret = Module1.vah((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasLevelType() {
      bool ret = Module1.vai((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    /// <summary>
    /// AnticorrosiveType appears only in this pipe wrapper. It is an int with has and Ptr
    /// companions.
    /// </summary>
    public int getAnticorrosiveType() {
      int ret = Module1.vak((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasAnticorrosiveType() {
      bool ret = Module1.val((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getAnticorrosiveTypePtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vam((Gfc2VentilationPipe*)m_pEntity), false);
      return ret;
    }
    public int getProtectMaterial() {
      int ret = Module1.vao((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasProtectMaterial() {
      bool ret = Module1.vap((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getProtectMaterialPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vaq((Gfc2VentilationPipe*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// Here ProtectThickness is an int with a Ptr method. NGfc2VentilationWaterPipe declares
    /// getProtectThickness as a double with no Ptr. Code that handles both pipe wrappers cannot use
    /// one call pattern or result type for this property.
    /// </summary>
    public int getProtectThickness() {
      int ret = Module1.vat((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasProtectThickness() {
      bool ret = Module1.vau((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getProtectThicknessPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vav((Gfc2VentilationPipe*)m_pEntity), false);
      return ret;
    }
    public int getProtectLayerMaterial() {
      int ret = Module1.vax((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasProtectLayerMaterial() {
      bool ret = Module1.vay((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getProtectLayerMaterialPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vaz((Gfc2VentilationPipe*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// Type closes the class with the usual get, has and Ptr trio. Like every accessor here, it
    /// reads m_pEntity without checking that the pointer is still set.
    /// </summary>
    public int getType() {
      int ret = Module1.vbb((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public bool hasType() {
      bool ret = Module1.vbc((Gfc2VentilationPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getTypePtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vbd((Gfc2VentilationPipe*)m_pEntity), false);
      return ret;
    }
}
/// <summary>
/// Class for accessing a NGfc2VentilationWaterPipe in a .NET application
/// </summary>
public unsafe class NGfc2VentilationWaterPipe : NGfc2Entity {
    /// <summary>
    /// Wrapper for Gfc2VentilationWaterPipe. The constructor passes pEntity and bOwner to
    /// NGfc2Entity without validation. The property set overlaps with NGfc2VentilationPipe, but
    /// several same-named members differ in type or lack a Ptr method.
    /// </summary>
    public NGfc2VentilationWaterPipe(void* pEntity, bool bOwner) : base (pEntity, bOwner){}

    public int getDescription() {
      int ret = Module1.vbg((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasDescription() {
      bool ret = Module1.vbh((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getDescriptionPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vbi((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// Material, SystemType and SystemNumber follow the int, bool and NGfc2String pattern, with
    /// Module1 functions that take Gfc2VentilationWaterPipe*.
    /// </summary>
    public int getMaterial() {
      int ret = Module1.vbk((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasMaterial() {
      bool ret = Module1.vbl((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getMaterialPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vbm((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// WaterPipeDiameter is int-valued with a Ptr method, unlike the double getDiameter of
    /// NGfc2VentilationPipe.
    /// </summary>
    public int getWaterPipeDiameter() {
      int ret = Module1.vbo((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasWaterPipeDiameter() {
      bool ret = Module1.vbp((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getWaterPipeDiameterPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vbq((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
    public int getSystemType() {
      int ret = Module1.vbs((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasSystemType() {
      bool ret = Module1.vbt((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getSystemTypePtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vbu((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
    public int getSystemNumber() {
      int ret = Module1.vbw((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasSystemNumber() {
      bool ret = Module1.vbx((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getSystemNumberPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vby((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
    public int getStartPtTopElev() {
      int ret = Module1.vca((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasStartPtTopElev() {
      bool ret = Module1.vcb((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getStartPtTopElevPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vcc((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
    public int getEndPtTopElev() {
      int ret = Module1.vce((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasEndPtTopElev() {
      bool ret = Module1.vcf((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getEndPtTopElevPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vcg((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// LinkType is found here and in NGfc2VentWaterPipeParts but not in NGfc2VentilationPipe. It
    /// has the full get, has and Ptr set.
    /// </summary>
    public int getLinkType() {
      int ret = Module1.vci((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasLinkType() {
      bool ret = Module1.vcj((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getLinkTypePtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vck((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// As in NGfc2VentilationPipe, LevelType gives only an int and a has flag, with no NGfc2String
    /// variant.
    /// </summary>
    public int getLevelType() {
      int ret = Module1.vcm((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasLevelType() {
      bool ret = Module1.vcn((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public int getProtectMaterial() {
      int ret = Module1.vcp((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasProtectMaterial() {
      bool ret = Module1.vcq((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getProtectMaterialPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vcr((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// Returns a double with no Ptr companion, unlike the int getProtectThickness of
    /// NGfc2VentilationPipe. Check hasProtectThickness when an unset value must be told apart,
    /// since this method returns a number either way.
    /// </summary>
    public double getProtectThickness() {
      double ret = Module1.vct((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasProtectThickness() {
      bool ret = Module1.vcu((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    /// <summary>
    /// RefrigerantDiameter exists only in the water-pipe wrapper. It is an int with has and Ptr
    /// companions.
    /// </summary>
    public int getRefrigerantDiameter() {
      int ret = Module1.vcw((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasRefrigerantDiameter() {
      bool ret = Module1.vcx((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getRefrigerantDiameterPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vcy((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
    public int getProtectLayerMaterial() {
      int ret = Module1.vda((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasProtectLayerMaterial() {
      bool ret = Module1.vdb((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public NGfc2String getProtectLayerMaterialPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vdc((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
    public int getType() {
      int ret = Module1.vde((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    public bool hasType() {
      bool ret = Module1.vdf((Gfc2VentilationWaterPipe*)m_pEntity);
      return ret;
    }
    /// <summary>
    /// Wraps the Type pointer in a new NGfc2String built with the owner flag false. The result is a
    /// separate object on each call.
    /// </summary>
    public NGfc2String getTypePtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vdg((Gfc2VentilationWaterPipe*)m_pEntity), false);
      return ret;
    }
}
/// <summary>
/// Class for accessing a NGfc2VentWaterPipeParts in a .NET application
/// </summary>
public unsafe class NGfc2VentWaterPipeParts : NGfc2Entity {
    /// <summary>
    /// Wrapper for Gfc2VentWaterPipeParts. It shares Description, Class, Stander, SystemType and
    /// PipeDevElev with NGfc2VentilationParts and adds LinkType, but has no DevElev or Type
    /// accessors. Code that moves between the two parts wrappers cannot count on either of those.
    /// </summary>
    public NGfc2VentWaterPipeParts(void* pEntity, bool bOwner) : base (pEntity, bOwner){}

    public int getDescription() {
      int ret = Module1.vdj((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public bool hasDescription() {
      bool ret = Module1.vdk((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getDescriptionPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vdl((Gfc2VentWaterPipeParts*)m_pEntity), false);
      return ret;
    }
    public int getClass() {
      int ret = Module1.vdn((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public bool hasClass() {
      bool ret = Module1.vdo((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getClassPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vdp((Gfc2VentWaterPipeParts*)m_pEntity), false);
      return ret;
    }
    public int getStander() {
      int ret = Module1.vdr((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public bool hasStander() {
      bool ret = Module1.vds((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getStanderPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vdt((Gfc2VentWaterPipeParts*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// LinkType follows the usual trio and matches the member of the same name on
    /// NGfc2VentilationWaterPipe, though it calls its own Module1 functions with a different
    /// pointer type.
    /// </summary>
    public int getLinkType() {
      int ret = Module1.vdv((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public bool hasLinkType() {
      bool ret = Module1.vdw((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getLinkTypePtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vdx((Gfc2VentWaterPipeParts*)m_pEntity), false);
      return ret;
    }
    public int getSystemType() {
      int ret = Module1.vdz((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public bool hasSystemType() {
      bool ret = Module1.vea((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getSystemTypePtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.veb((Gfc2VentWaterPipeParts*)m_pEntity), false);
      return ret;
    }
    /// <summary>
    /// PipeDevElev is the last property of this class. As elsewhere, the get does not check the has
    /// result, and the Ptr method returns a fresh NGfc2String built with the owner flag false.
    /// </summary>
    public int getPipeDevElev() {
      int ret = Module1.ved((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public bool hasPipeDevElev() {
      bool ret = Module1.vee((Gfc2VentWaterPipeParts*)m_pEntity);
      return ret;
    }
    public NGfc2String getPipeDevElevPtr() {
      NGfc2String ret = new NGfc2String((void*)Module1.vef((Gfc2VentWaterPipeParts*)m_pEntity), false);
      return ret;
    }
}
