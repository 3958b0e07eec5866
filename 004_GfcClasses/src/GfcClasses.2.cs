/*
 * Exposes native entity records to managed code through thin unsafe wrapper classes. Each class
 * holds no fields of its own: it works on the raw pointer m_pEntity inherited from NGfc2Entity or
 * NGfc2Object and forwards each call to Module1 or Gfc2Native. Reads go through Module1 functions
 * that take m_pEntity cast to the class's matching native struct pointer, mostly in trios per
 * field: an int getter, a one-byte bool has-check and a Ptr getter that wraps the returned pointer
 * in a non-owning NGfc2String. Writes go through Gfc2Native.set, with the field name passed as a
 * string key. The parameterless constructors get a new object from Gfc2Native.create and claim
 * ownership of it, while NGfc2PropertySet instead offers counted, indexed access to a list plus a
 * clear call.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

/// <summary>
/// Managed view of one native Gfc2FireOtherEnts object with ten fields; every value read or written
/// lives behind m_pEntity, so two wrappers around the same pointer see each other's writes at once.
/// </summary>
public class NGfc2FireOtherEnts : NGfc2Entity
{
  /// <summary>
  /// Wraps a pointer that already exists; bOwner goes to NGfc2Entity unchanged, and passing true
  /// marks this wrapper as owner just as the parameterless constructor does.
  /// </summary>
  public unsafe NGfc2FireOtherEnts(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
  {
  }

  /// <summary>
  /// Returns the int from Module1.kyo exactly as given, with no conversion or default;
  /// hasDescription is the companion check for the same field and getDescriptionPtr the pointer
  /// form.
  /// </summary>
  public unsafe int getDescription() => Module1.kyo((Gfc2FireOtherEnts*) this.m_pEntity);

  /// <summary>
  /// U1 marshals the bool return as a single byte, not the four-byte Win32 BOOL that interop uses
  /// by default; each has-method in this file carries the same attribute.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription() => Module1.kyp((Gfc2FireOtherEnts*) this.m_pEntity);

  /// <summary>
  /// Builds a new NGfc2String on every call around the pointer from Module1.kyq and passes false as
  /// the owner flag, the opposite of the true used by the creating constructors. The returned
  /// pointer is not checked before it is wrapped, so callers can test hasDescription first.
  /// </summary>
  public unsafe NGfc2String getDescriptionPtr() => new NGfc2String((void*) Module1.kyq((Gfc2FireOtherEnts*) this.m_pEntity), false);

  public unsafe int getMaterial() => Module1.kys((Gfc2FireOtherEnts*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasMaterial() => Module1.kyt((Gfc2FireOtherEnts*) this.m_pEntity);

  public unsafe NGfc2String getMaterialPtr() => new NGfc2String((void*) Module1.kyu((Gfc2FireOtherEnts*) this.m_pEntity), false);

  /// <summary>
  /// getClass, hasClass and getClassPtr follow the same trio pattern as Description, each going to
  /// its own Module1 function with the same Gfc2FireOtherEnts* cast.
  /// </summary>
  public unsafe int getClass() => Module1.kyw((Gfc2FireOtherEnts*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClass() => Module1.kyx((Gfc2FireOtherEnts*) this.m_pEntity);

  public unsafe NGfc2String getClassPtr() => new NGfc2String((void*) Module1.kyy((Gfc2FireOtherEnts*) this.m_pEntity), false);

  public unsafe int getPipeType() => Module1.kza((Gfc2FireOtherEnts*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasPipeType() => Module1.kzb((Gfc2FireOtherEnts*) this.m_pEntity);

  public unsafe NGfc2String getPipeTypePtr() => new NGfc2String((void*) Module1.kzc((Gfc2FireOtherEnts*) this.m_pEntity), false);

  public unsafe int getStander() => Module1.kze((Gfc2FireOtherEnts*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStander() => Module1.kzf((Gfc2FireOtherEnts*) this.m_pEntity);

  public unsafe NGfc2String getStanderPtr() => new NGfc2String((void*) Module1.kzg((Gfc2FireOtherEnts*) this.m_pEntity), false);

  /// <summary>
  /// PipeLen has only the int getter and the has-check, with no Ptr variant, unlike the fields
  /// around it.
  /// </summary>
  public unsafe int getPipeLen() => Module1.kzi((Gfc2FireOtherEnts*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasPipeLen() => Module1.kzj((Gfc2FireOtherEnts*) this.m_pEntity);

  public unsafe int getSystemType() => Module1.kzl((Gfc2FireOtherEnts*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType() => Module1.kzm((Gfc2FireOtherEnts*) this.m_pEntity);

  public unsafe NGfc2String getSystemTypePtr() => new NGfc2String((void*) Module1.kzn((Gfc2FireOtherEnts*) this.m_pEntity), false);

  public unsafe int getDevElev() => Module1.kzp((Gfc2FireOtherEnts*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDevElev() => Module1.kzq((Gfc2FireOtherEnts*) this.m_pEntity);

  public unsafe NGfc2String getDevElevPtr() => new NGfc2String((void*) Module1.kzr((Gfc2FireOtherEnts*) this.m_pEntity), false);

  /// <summary>
  /// Diameter is this class's only double field: it has no Ptr getter, and setDiameter takes a
  /// double, so the value goes in and out as floating point rather than as an int.
  /// </summary>
  public unsafe double getDiameter() => Module1.kzt((Gfc2FireOtherEnts*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDiameter() => Module1.kzu((Gfc2FireOtherEnts*) this.m_pEntity);

  /// <summary>
  /// getType differs from object.GetType only by letter case, and C# treats the two as separate
  /// members, so a mistyped call compiles but does not reach Module1.kzw.
  /// </summary>
  public unsafe int getType() => Module1.kzw((Gfc2FireOtherEnts*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasType() => Module1.kzx((Gfc2FireOtherEnts*) this.m_pEntity);

  public unsafe NGfc2String getTypePtr() => new NGfc2String((void*) Module1.kzy((Gfc2FireOtherEnts*) this.m_pEntity), false);

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2FireOtherEnts() : base((void*)Gfc2Native.create("NGfc2FireOtherEnts"), true) { }

  /// <summary>
  /// Each setter names its field by a string literal passed to Gfc2Native.set, so the compiler
  /// cannot catch a misspelt or renamed key; the setters are listed alphabetically, not in getter
  /// order.
  /// </summary>
  public unsafe void setClass(int value) => Gfc2Native.set(m_pEntity, "Class", value);

  public unsafe void setDescription(int value) => Gfc2Native.set(m_pEntity, "Description", value);

  public unsafe void setDevElev(int value) => Gfc2Native.set(m_pEntity, "DevElev", value);

  /// <summary>
  /// Passes a double, matching the type that getDiameter returns; the other nine setters in this
  /// class take int.
  /// </summary>
  public unsafe void setDiameter(double value) => Gfc2Native.set(m_pEntity, "Diameter", value);

  public unsafe void setMaterial(int value) => Gfc2Native.set(m_pEntity, "Material", value);

  public unsafe void setPipeLen(int value) => Gfc2Native.set(m_pEntity, "PipeLen", value);

  public unsafe void setPipeType(int value) => Gfc2Native.set(m_pEntity, "PipeType", value);

  public unsafe void setStander(int value) => Gfc2Native.set(m_pEntity, "Stander", value);

  public unsafe void setSystemType(int value) => Gfc2Native.set(m_pEntity, "SystemType", value);

  public unsafe void setType(int value) => Gfc2Native.set(m_pEntity, "Type", value);
}

/// <summary>
/// Same wrapper pattern over native Gfc2FireProtection, with six fields (Description, Class,
/// Stander, SystemType, DevElev, Type), each having the full get, has and Ptr trio and an int
/// setter.
/// </summary>
public class NGfc2FireProtection : NGfc2Entity
{
  /// <summary>
  /// Same pointer-and-owner constructor as the other entity wrappers; the pointer must refer to a
  /// Gfc2FireProtection, because every getter here casts m_pEntity to that type.
  /// </summary>
  public unsafe NGfc2FireProtection(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
  {
  }

  /// <summary>
  /// The field names match those in NGfc2FireOtherEnts, but each class reads through its own
  /// Module1 function and its own pointer cast, so copying a getter between classes means changing
  /// both.
  /// </summary>
  public unsafe int getDescription() => Module1.lab((Gfc2FireProtection*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription() => Module1.lac((Gfc2FireProtection*) this.m_pEntity);

  public unsafe NGfc2String getDescriptionPtr() => new NGfc2String((void*) Module1.lad((Gfc2FireProtection*) this.m_pEntity), false);

  public unsafe int getClass() => Module1.laf((Gfc2FireProtection*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClass() => Module1.lag((Gfc2FireProtection*) this.m_pEntity);

  public unsafe NGfc2String getClassPtr() => new NGfc2String((void*) Module1.lah((Gfc2FireProtection*) this.m_pEntity), false);

  public unsafe int getStander() => Module1.laj((Gfc2FireProtection*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStander() => Module1.lak((Gfc2FireProtection*) this.m_pEntity);

  public unsafe NGfc2String getStanderPtr() => new NGfc2String((void*) Module1.lal((Gfc2FireProtection*) this.m_pEntity), false);

  /// <summary>
  /// SystemType here is read as an int through Module1.lan and as a string wrapper through
  /// Module1.lap; the two reads come from separate functions.
  /// </summary>
  public unsafe int getSystemType() => Module1.lan((Gfc2FireProtection*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType() => Module1.lao((Gfc2FireProtection*) this.m_pEntity);

  public unsafe NGfc2String getSystemTypePtr() => new NGfc2String((void*) Module1.lap((Gfc2FireProtection*) this.m_pEntity), false);

  public unsafe int getDevElev() => Module1.lar((Gfc2FireProtection*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDevElev() => Module1.las((Gfc2FireProtection*) this.m_pEntity);

  public unsafe NGfc2String getDevElevPtr() => new NGfc2String((void*) Module1.lat((Gfc2FireProtection*) this.m_pEntity), false);

  public unsafe int getType() => Module1.lav((Gfc2FireProtection*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasType() => Module1.law((Gfc2FireProtection*) this.m_pEntity);

  /// <summary>
  /// Returns a new non-owning NGfc2String on every call, so holding one across a later setType does
  /// not mean it reflects the new value.
  /// </summary>
  public unsafe NGfc2String getTypePtr() => new NGfc2String((void*) Module1.lax((Gfc2FireProtection*) this.m_pEntity), false);

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2FireProtection() : base((void*)Gfc2Native.create("NGfc2FireProtection"), true) { }

  /// <summary>
  /// Gfc2Native.set receives m_pEntity without the struct cast the getters apply, so nothing at
  /// compile time ties the "Class" key to this native type.
  /// </summary>
  public unsafe void setClass(int value) => Gfc2Native.set(m_pEntity, "Class", value);

  public unsafe void setDescription(int value) => Gfc2Native.set(m_pEntity, "Description", value);

  public unsafe void setDevElev(int value) => Gfc2Native.set(m_pEntity, "DevElev", value);

  public unsafe void setStander(int value) => Gfc2Native.set(m_pEntity, "Stander", value);

  public unsafe void setSystemType(int value) => Gfc2Native.set(m_pEntity, "SystemType", value);

  public unsafe void setType(int value) => Gfc2Native.set(m_pEntity, "Type", value);
}

/// <summary>
/// Wraps native Gfc2FireServicePipe, the widest class here with twelve fields; ten have the int,
/// has and Ptr trio, LevelType has no Ptr getter, and ProtectThickness is a double.
/// </summary>
public class NGfc2FireServicePipe : NGfc2Entity
{
  /// <summary>
  /// Same pointer-and-owner constructor; the pointer must be a Gfc2FireServicePipe, since every
  /// getter casts m_pEntity to that type.
  /// </summary>
  public unsafe NGfc2FireServicePipe(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
  {
  }

  public unsafe int getDescription() => Module1.lba((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription() => Module1.lbb((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe NGfc2String getDescriptionPtr() => new NGfc2String((void*) Module1.lbc((Gfc2FireServicePipe*) this.m_pEntity), false);

  public unsafe int getMaterial() => Module1.lbe((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasMaterial() => Module1.lbf((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe NGfc2String getMaterialPtr() => new NGfc2String((void*) Module1.lbg((Gfc2FireServicePipe*) this.m_pEntity), false);

  /// <summary>
  /// WaterPipeDiameter is an int field with a string companion, unlike the double Diameter of
  /// NGfc2FireOtherEnts; the two are read and written differently.
  /// </summary>
  public unsafe int getWaterPipeDiameter() => Module1.lbi((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasWaterPipeDiameter() => Module1.lbj((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe NGfc2String getWaterPipeDiameterPtr() => new NGfc2String((void*) Module1.lbk((Gfc2FireServicePipe*) this.m_pEntity), false);

  public unsafe int getSystemType() => Module1.lbm((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType() => Module1.lbn((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe NGfc2String getSystemTypePtr() => new NGfc2String((void*) Module1.lbo((Gfc2FireServicePipe*) this.m_pEntity), false);

  public unsafe int getSystemNumber() => Module1.lbq((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemNumber() => Module1.lbr((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe NGfc2String getSystemNumberPtr() => new NGfc2String((void*) Module1.lbs((Gfc2FireServicePipe*) this.m_pEntity), false);

  /// <summary>
  /// StartPtTopElev and EndPtTopElev are handled as separate int fields with separate Module1
  /// functions and setters; nothing here keeps one in step with the other.
  /// </summary>
  public unsafe int getStartPtTopElev() => Module1.lbu((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStartPtTopElev() => Module1.lbv((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe NGfc2String getStartPtTopElevPtr() => new NGfc2String((void*) Module1.lbw((Gfc2FireServicePipe*) this.m_pEntity), false);

  public unsafe int getEndPtTopElev() => Module1.lby((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasEndPtTopElev() => Module1.lbz((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe NGfc2String getEndPtTopElevPtr() => new NGfc2String((void*) Module1.lca((Gfc2FireServicePipe*) this.m_pEntity), false);

  public unsafe int getLinkType() => Module1.lcc((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasLinkType() => Module1.lcd((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe NGfc2String getLinkTypePtr() => new NGfc2String((void*) Module1.lce((Gfc2FireServicePipe*) this.m_pEntity), false);

  /// <summary>
  /// LevelType has only the int getter and the has-check; there is no getLevelTypePtr.
  /// </summary>
  public unsafe int getLevelType() => Module1.lcg((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasLevelType() => Module1.lch((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe int getProtectMaterial() => Module1.lcj((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasProtectMaterial() => Module1.lck((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe NGfc2String getProtectMaterialPtr() => new NGfc2String((void*) Module1.lcl((Gfc2FireServicePipe*) this.m_pEntity), false);

  /// <summary>
  /// ProtectThickness is read as a double with no Ptr form and written by the double overload of
  /// setProtectThickness.
  /// </summary>
  public unsafe double getProtectThickness() => Module1.lcn((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasProtectThickness() => Module1.lco((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe int getProtectLayerMaterial() => Module1.lcq((Gfc2FireServicePipe*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasProtectLayerMaterial() => Module1.lcr((Gfc2FireServicePipe*) this.m_pEntity);

  public unsafe NGfc2String getProtectLayerMaterialPtr() => new NGfc2String((void*) Module1.lcs((Gfc2FireServicePipe*) this.m_pEntity), false);

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2FireServicePipe() : base((void*)Gfc2Native.create("NGfc2FireServicePipe"), true) { }

  /// <summary>
  /// Twelve setters, one per field read above, listed alphabetically; each sends its string key and
  /// value straight to Gfc2Native.set.
  /// </summary>
  public unsafe void setDescription(int value) => Gfc2Native.set(m_pEntity, "Description", value);

  public unsafe void setEndPtTopElev(int value) => Gfc2Native.set(m_pEntity, "EndPtTopElev", value);

  public unsafe void setLevelType(int value) => Gfc2Native.set(m_pEntity, "LevelType", value);

  public unsafe void setLinkType(int value) => Gfc2Native.set(m_pEntity, "LinkType", value);

  public unsafe void setMaterial(int value) => Gfc2Native.set(m_pEntity, "Material", value);

  public unsafe void setProtectLayerMaterial(int value) => Gfc2Native.set(m_pEntity, "ProtectLayerMaterial", value);

  public unsafe void setProtectMaterial(int value) => Gfc2Native.set(m_pEntity, "ProtectMaterial", value);

  /// <summary>
  /// Takes a double to match getProtectThickness; every other setter in this class takes int.
  /// </summary>
  public unsafe void setProtectThickness(double value) => Gfc2Native.set(m_pEntity, "ProtectThickness", value);

  public unsafe void setStartPtTopElev(int value) => Gfc2Native.set(m_pEntity, "StartPtTopElev", value);

  public unsafe void setSystemNumber(int value) => Gfc2Native.set(m_pEntity, "SystemNumber", value);

  public unsafe void setSystemType(int value) => Gfc2Native.set(m_pEntity, "SystemType", value);

  /// <summary>
  /// The key "WaterPipeDiameter" must be spelt exactly as the field is named in the getters, since
  /// the literal is the only link between them.
  /// </summary>
  public unsafe void setWaterPipeDiameter(int value) => Gfc2Native.set(m_pEntity, "WaterPipeDiameter", value);
}

/// <summary>
/// Wraps native Gfc2FireSprinkler with five fields (Description, Class, Stander, SystemType,
/// DevElev), each with the full get, has and Ptr trio; it has no Type field.
/// </summary>
public class NGfc2FireSprinkler : NGfc2Entity
{
  /// <summary>
  /// Same pointer-and-owner constructor; the pointer must be a Gfc2FireSprinkler, because every
  /// getter casts to that type.
  /// </summary>
  public unsafe NGfc2FireSprinkler(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
  {
  }

  /// <summary>
  /// Reads through Module1.lcv; each class reads its fields through its own Module1 functions, even
  /// where the field names match.
  /// </summary>
  public unsafe int getDescription() => Module1.lcv((Gfc2FireSprinkler*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription() => Module1.lcw((Gfc2FireSprinkler*) this.m_pEntity);

  public unsafe NGfc2String getDescriptionPtr() => new NGfc2String((void*) Module1.lcx((Gfc2FireSprinkler*) this.m_pEntity), false);

  public unsafe int getClass() => Module1.lcz((Gfc2FireSprinkler*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClass() => Module1.lda((Gfc2FireSprinkler*) this.m_pEntity);

  public unsafe NGfc2String getClassPtr() => new NGfc2String((void*) Module1.ldb((Gfc2FireSprinkler*) this.m_pEntity), false);

  public unsafe int getStander() => Module1.ldd((Gfc2FireSprinkler*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStander() => Module1.lde((Gfc2FireSprinkler*) this.m_pEntity);

  public unsafe NGfc2String getStanderPtr() => new NGfc2String((void*) Module1.ldf((Gfc2FireSprinkler*) this.m_pEntity), false);

  public unsafe int getSystemType() => Module1.ldh((Gfc2FireSprinkler*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType() => Module1.ldi((Gfc2FireSprinkler*) this.m_pEntity);

  public unsafe NGfc2String getSystemTypePtr() => new NGfc2String((void*) Module1.ldj((Gfc2FireSprinkler*) this.m_pEntity), false);

  public unsafe int getDevElev() => Module1.ldl((Gfc2FireSprinkler*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDevElev() => Module1.ldm((Gfc2FireSprinkler*) this.m_pEntity);

  public unsafe NGfc2String getDevElevPtr() => new NGfc2String((void*) Module1.ldn((Gfc2FireSprinkler*) this.m_pEntity), false);

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2FireSprinkler() : base((void*)Gfc2Native.create("NGfc2FireSprinkler"), true) { }

  /// <summary>
  /// Five int setters, matching the five fields read above, each keyed by its field name as a
  /// string.
  /// </summary>
  public unsafe void setClass(int value) => Gfc2Native.set(m_pEntity, "Class", value);

  public unsafe void setDescription(int value) => Gfc2Native.set(m_pEntity, "Description", value);

  public unsafe void setDevElev(int value) => Gfc2Native.set(m_pEntity, "DevElev", value);

  public unsafe void setStander(int value) => Gfc2Native.set(m_pEntity, "Stander", value);

  public unsafe void setSystemType(int value) => Gfc2Native.set(m_pEntity, "SystemType", value);
}

/// <summary>
/// Wraps native Gfc2FireValve with eleven fields; nine have the int, has and Ptr trio,
/// ProtectThickness is a double with no Ptr form, and each field has one setter.
/// </summary>
public class NGfc2FireValve : NGfc2Entity
{
  /// <summary>
  /// Same pointer-and-owner constructor; the pointer must be a Gfc2FireValve, since every getter
  /// casts m_pEntity to that type.
  /// </summary>
  public unsafe NGfc2FireValve(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
  {
  }

  public unsafe int getDescription() => Module1.ldq((Gfc2FireValve*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription() => Module1.ldr((Gfc2FireValve*) this.m_pEntity);

  public unsafe NGfc2String getDescriptionPtr() => new NGfc2String((void*) Module1.lds((Gfc2FireValve*) this.m_pEntity), false);

  public unsafe int getClass() => Module1.ldu((Gfc2FireValve*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClass() => Module1.ldv((Gfc2FireValve*) this.m_pEntity);

  public unsafe NGfc2String getClassPtr() => new NGfc2String((void*) Module1.ldw((Gfc2FireValve*) this.m_pEntity), false);

  public unsafe int getMaterial() => Module1.ldy((Gfc2FireValve*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasMaterial() => Module1.ldz((Gfc2FireValve*) this.m_pEntity);

  public unsafe NGfc2String getMaterialPtr() => new NGfc2String((void*) Module1.lea((Gfc2FireValve*) this.m_pEntity), false);

  public unsafe int getStander() => Module1.lec((Gfc2FireValve*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStander() => Module1.led((Gfc2FireValve*) this.m_pEntity);

  public unsafe NGfc2String getStanderPtr() => new NGfc2String((void*) Module1.lee((Gfc2FireValve*) this.m_pEntity), false);

  /// <summary>
  /// LinkType appears here and in NGfc2FireServicePipe with the same int and string shape, but each
  /// class reads it through different Module1 functions.
  /// </summary>
  public unsafe int getLinkType() => Module1.leg((Gfc2FireValve*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasLinkType() => Module1.leh((Gfc2FireValve*) this.m_pEntity);

  public unsafe NGfc2String getLinkTypePtr() => new NGfc2String((void*) Module1.lei((Gfc2FireValve*) this.m_pEntity), false);

  public unsafe int getSystemType() => Module1.lek((Gfc2FireValve*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType() => Module1.lel((Gfc2FireValve*) this.m_pEntity);

  public unsafe NGfc2String getSystemTypePtr() => new NGfc2String((void*) Module1.lem((Gfc2FireValve*) this.m_pEntity), false);

  public unsafe int getProtectMaterial() => Module1.leo((Gfc2FireValve*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasProtectMaterial() => Module1.lep((Gfc2FireValve*) this.m_pEntity);

  public unsafe NGfc2String getProtectMaterialPtr() => new NGfc2String((void*) Module1.leq((Gfc2FireValve*) this.m_pEntity), false);

  /// <summary>
  /// Reads the double through Module1.les, and the has-check below uses Module1.leu; each is its
  /// own call on the same pointer.
  /// </summary>
  public unsafe double getProtectThickness() => Module1.les((Gfc2FireValve*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasProtectThickness() => Module1.leu((Gfc2FireValve*) this.m_pEntity);

  public unsafe int getProtectLayerMaterial() => Module1.lew((Gfc2FireValve*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasProtectLayerMaterial() => Module1.lex((Gfc2FireValve*) this.m_pEntity);

  public unsafe NGfc2String getProtectLayerMaterialPtr() => new NGfc2String((void*) Module1.ley((Gfc2FireValve*) this.m_pEntity), false);

  /// <summary>
  /// PipeDevElev is this class's own elevation field; it has no plain DevElev the way the other
  /// wrapper classes do.
  /// </summary>
  public unsafe int getPipeDevElev() => Module1.lfa((Gfc2FireValve*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasPipeDevElev() => Module1.lfb((Gfc2FireValve*) this.m_pEntity);

  public unsafe NGfc2String getPipeDevElevPtr() => new NGfc2String((void*) Module1.lfc((Gfc2FireValve*) this.m_pEntity), false);

  public unsafe int getType() => Module1.lfe((Gfc2FireValve*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasType() => Module1.lff((Gfc2FireValve*) this.m_pEntity);

  public unsafe NGfc2String getTypePtr() => new NGfc2String((void*) Module1.lfg((Gfc2FireValve*) this.m_pEntity), false);

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2FireValve() : base((void*)Gfc2Native.create("NGfc2FireValve"), true) { }

  /// <summary>
  /// Eleven setters in alphabetical order; all take int except setProtectThickness, which takes a
  /// double.
  /// </summary>
  public unsafe void setClass(int value) => Gfc2Native.set(m_pEntity, "Class", value);

  public unsafe void setDescription(int value) => Gfc2Native.set(m_pEntity, "Description", value);

  public unsafe void setLinkType(int value) => Gfc2Native.set(m_pEntity, "LinkType", value);

  public unsafe void setMaterial(int value) => Gfc2Native.set(m_pEntity, "Material", value);

  public unsafe void setPipeDevElev(int value) => Gfc2Native.set(m_pEntity, "PipeDevElev", value);

  public unsafe void setProtectLayerMaterial(int value) => Gfc2Native.set(m_pEntity, "ProtectLayerMaterial", value);

  public unsafe void setProtectMaterial(int value) => Gfc2Native.set(m_pEntity, "ProtectMaterial", value);

  /// <summary>
  /// Takes a double to match getProtectThickness.
  /// </summary>
  public unsafe void setProtectThickness(double value) => Gfc2Native.set(m_pEntity, "ProtectThickness", value);

  public unsafe void setStander(int value) => Gfc2Native.set(m_pEntity, "Stander", value);

  public unsafe void setSystemType(int value) => Gfc2Native.set(m_pEntity, "SystemType", value);

  public unsafe void setType(int value) => Gfc2Native.set(m_pEntity, "Type", value);
}

/// <summary>
/// Wraps native Gfc2Fixture with six fields (Description, Class, Material, Stander, SystemType,
/// DevElev), each with the full get, has and Ptr trio and an int setter.
/// </summary>
public class NGfc2Fixture : NGfc2Entity
{
  /// <summary>
  /// Same pointer-and-owner constructor; the pointer must be a Gfc2Fixture, because every getter
  /// casts to that type.
  /// </summary>
  public unsafe NGfc2Fixture(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
  {
  }

  /// <summary>
  /// Reads through Module1.lfj; getDescriptionPtr below goes through Module1.lfl instead, so the
  /// int and the string forms come from separate calls.
  /// </summary>
  public unsafe int getDescription() => Module1.lfj((Gfc2Fixture*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription() => Module1.lfk((Gfc2Fixture*) this.m_pEntity);

  public unsafe NGfc2String getDescriptionPtr() => new NGfc2String((void*) Module1.lfl((Gfc2Fixture*) this.m_pEntity), false);

  public unsafe int getClass() => Module1.lfn((Gfc2Fixture*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasClass() => Module1.lfo((Gfc2Fixture*) this.m_pEntity);

  public unsafe NGfc2String getClassPtr() => new NGfc2String((void*) Module1.lfp((Gfc2Fixture*) this.m_pEntity), false);

  public unsafe int getMaterial() => Module1.lfr((Gfc2Fixture*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasMaterial() => Module1.lfs((Gfc2Fixture*) this.m_pEntity);

  public unsafe NGfc2String getMaterialPtr() => new NGfc2String((void*) Module1.lft((Gfc2Fixture*) this.m_pEntity), false);

  public unsafe int getStander() => Module1.lfv((Gfc2Fixture*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStander() => Module1.lfw((Gfc2Fixture*) this.m_pEntity);

  public unsafe NGfc2String getStanderPtr() => new NGfc2String((void*) Module1.lfx((Gfc2Fixture*) this.m_pEntity), false);

  public unsafe int getSystemType() => Module1.lfz((Gfc2Fixture*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType() => Module1.lga((Gfc2Fixture*) this.m_pEntity);

  public unsafe NGfc2String getSystemTypePtr() => new NGfc2String((void*) Module1.lgb((Gfc2Fixture*) this.m_pEntity), false);

  public unsafe int getDevElev() => Module1.lgd((Gfc2Fixture*) this.m_pEntity);

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDevElev() => Module1.lge((Gfc2Fixture*) this.m_pEntity);

  public unsafe NGfc2String getDevElevPtr() => new NGfc2String((void*) Module1.lgf((Gfc2Fixture*) this.m_pEntity), false);

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2Fixture() : base((void*) Gfc2Native.create("NGfc2Fixture"), true) { }

  /// <summary>
  /// this.m_pEntity is the same inherited pointer as the bare m_pEntity used by the other classes'
  /// setters; unlike those classes, the setters here follow getter order rather than alphabetical
  /// order.
  /// </summary>
  public unsafe void setDescription(int value) => Gfc2Native.set(this.m_pEntity, "Description", value);

  public unsafe void setClass(int value) => Gfc2Native.set(this.m_pEntity, "Class", value);

  public unsafe void setMaterial(int value) => Gfc2Native.set(this.m_pEntity, "Material", value);

  public unsafe void setStander(int value) => Gfc2Native.set(this.m_pEntity, "Stander", value);

  public unsafe void setSystemType(int value) => Gfc2Native.set(this.m_pEntity, "SystemType", value);

  public unsafe void setDevElev(int value) => Gfc2Native.set(this.m_pEntity, "DevElev", value);
}

/// <summary>
/// Wraps a native Gfc2PropertySet and derives from NGfc2Object, not NGfc2Entity. It has no
/// parameterless constructor, so instances come only from an existing pointer, and it exposes an
/// indexed list rather than named fields.
/// </summary>
public class NGfc2PropertySet : NGfc2Object
{
  /// <summary>
  /// Hands pEntity and bOwner straight to NGfc2Object; the pointer must be a Gfc2PropertySet,
  /// because every method here casts m_pEntity to that type.
  /// </summary>
  public unsafe NGfc2PropertySet(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
  {
  }

  /// <summary>
  /// Asks Module1.phf for the count on every call; the wrapper caches nothing, so the result
  /// reflects the native list as it is at that moment.
  /// </summary>
  public unsafe int getHasPropertiesCount() => Module1.phf((Gfc2PropertySet*) this.m_pEntity);

  /// <summary>
  /// Forwards to Module1.phg with only the pointer; a count read before this call is not refreshed
  /// automatically, so callers ask getHasPropertiesCount again afterwards.
  /// </summary>
  public unsafe void clearHasProperties() => Module1.phg((Gfc2PropertySet*) this.m_pEntity);

  /// <summary>
  /// nIndex goes to Module1.phi unchanged; this wrapper does no range check of its own, so callers
  /// bound it with getHasPropertiesCount.
  /// </summary>
  public unsafe int getHasProperties(int nIndex) => Module1.phi((Gfc2PropertySet*) this.m_pEntity, nIndex);

  /// <summary>
  /// Builds a new non-owning NGfc2Property on every call, so two calls with the same index give two
  /// distinct managed objects, and ReferenceEquals between them is false even though both wrap the
  /// pointer Module1.phj returns.
  /// </summary>
  public unsafe NGfc2Property getHasPropertiesPtr(int nIndex) => new NGfc2Property((void*) Module1.phj((Gfc2PropertySet*) this.m_pEntity, nIndex), false);
}
