/*
 * Wraps a native Gfc2WeakCurrentPipe entity for managed callers. Every accessor casts the base
 * field m_pEntity to Gfc2WeakCurrentPipe* and passes it to a Module1 function, returning the
 * result unchanged. Most properties come as a triple: an int getter, a has-check returned as a
 * one-byte bool, and a Ptr getter that wraps the returned address in a new NGfc2String. Diameter,
 * EntHeight and LevelType have no Ptr getter, and Diameter and EntHeight return double. Nothing is
 * cached, so every call goes back to the native entity.
 */
using System.Runtime.InteropServices;

public class NGfc2WeakCurrentPipe : NGfc2Entity
{
  /// <summary>
  /// pEntity and bOwner go unchanged to NGfc2Entity. pEntity must address a Gfc2WeakCurrentPipe,
  /// because every method here reinterprets m_pEntity as that type without any check.
  /// </summary>
  public unsafe NGfc2WeakCurrentPipe(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
  /// <summary>
  /// Returns Module1.vkl's int as it comes. No range check is made here, so any value from the
  /// native side passes through.
  /// </summary>
  public unsafe int getDescription()
  {
    int s = Module1.vkl((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  /// <summary>
  /// MarshalAs U1 makes the bool cross the interop boundary as a single byte, instead of the
  /// default four-byte form.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDescription()
  {
    bool s = Module1.vkm((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  /// <summary>
  /// Each call allocates a new NGfc2String over the address from Module1.vkn and passes false as
  /// its second argument, so repeated calls give separate wrapper objects.
  /// </summary>
  public unsafe NGfc2String getDescriptionPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vkn((Gfc2WeakCurrentPipe*)m_pEntity), false);
    return s;
  }
  public unsafe int getPipeMaterial()
  {
    int s = Module1.vkp((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasPipeMaterial()
  {
    bool s = Module1.vkq((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getPipeMaterialPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vkr((Gfc2WeakCurrentPipe*)m_pEntity), false);
    return s;
  }
  public unsafe int getBridgeMaterial()
  {
    int s = Module1.vkt((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasBridgeMaterial()
  {
    bool s = Module1.vku((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getBridgeMaterialPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vkv((Gfc2WeakCurrentPipe*)m_pEntity), false);
    return s;
  }
  public unsafe int getMetalRacewayMaterial()
  {
    int s = Module1.vkx((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasMetalRacewayMaterial()
  {
    bool s = Module1.vky((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getMetalRacewayMaterialPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vkz((Gfc2WeakCurrentPipe*)m_pEntity), false);
    return s;
  }
  /// <summary>
  /// The getter does not consult hasDiameter. When the property is absent, the result is whatever
  /// Module1.vlb returns.
  /// </summary>
  public unsafe double getDiameter()
  {
    double s = Module1.vlb((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasDiameter()
  {
    bool s = Module1.vlc((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  /// <summary>
  /// Like getDiameter, this is a double getter with a has-check but no Ptr form.
  /// </summary>
  public unsafe double getEntHeight()
  {
    double s = Module1.vle((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasEntHeight()
  {
    bool s = Module1.vlf((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe int getSystemType()
  {
    int s = Module1.vlh((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasSystemType()
  {
    bool s = Module1.vli((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getSystemTypePtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vlj((Gfc2WeakCurrentPipe*)m_pEntity), false);
    return s;
  }
  public unsafe int getLayType()
  {
    int s = Module1.vll((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasLayType()
  {
    bool s = Module1.vlm((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getLayTypePtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vln((Gfc2WeakCurrentPipe*)m_pEntity), false);
    return s;
  }
  public unsafe int getElectricalWireStander()
  {
    int s = Module1.vlp((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasElectricalWireStander()
  {
    bool s = Module1.vlq((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getElectricalWireStanderPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vlr((Gfc2WeakCurrentPipe*)m_pEntity), false);
    return s;
  }
  /// <summary>
  /// Returns an int, while a Ptr form sits beside it. The two come from separate native calls, vlt
  /// and vlv, and this wrapper does not relate them.
  /// </summary>
  public unsafe int getStartPtTopElev()
  {
    int s = Module1.vlt((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasStartPtTopElev()
  {
    bool s = Module1.vlu((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getStartPtTopElevPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vlv((Gfc2WeakCurrentPipe*)m_pEntity), false);
    return s;
  }
  public unsafe int getEndPtTopElev()
  {
    int s = Module1.vlx((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasEndPtTopElev()
  {
    bool s = Module1.vly((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getEndPtTopElevPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vlz((Gfc2WeakCurrentPipe*)m_pEntity), false);
    return s;
  }
  /// <summary>
  /// LevelType has only an int getter and a has-check, with no string form.
  /// </summary>
  public unsafe int getLevelType()
  {
    int s = Module1.vmb((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasLevelType()
  {
    bool s = Module1.vmc((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe int getCircuitNumber()
  {
    int s = Module1.vme((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasCircuitNumber()
  {
    bool s = Module1.vmf((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getCircuitNumberPtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vmg((Gfc2WeakCurrentPipe*)m_pEntity), false);
    return s;
  }
  /// <summary>
  /// getType, hasType and getTypePtr form the last triple, each reading the entity afresh on every
  /// call.
  /// </summary>
  public unsafe int getType()
  {
    int s = Module1.vmi((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasType()
  {
    bool s = Module1.vmj((Gfc2WeakCurrentPipe*)m_pEntity);
    return s;
  }
  public unsafe NGfc2String getTypePtr()
  {
    NGfc2String s = new NGfc2String((void*)Module1.vmk((Gfc2WeakCurrentPipe*)m_pEntity), false);
    return s;
  }
}
