/*
 * Reads three reference points of a native three-point arc axis through Module1 calls on the cast
 * m_pEntity. It writes them through Gfc2Native.set under the keys "RefPoint1" to "RefPoint3". Each
 * point reads as an int, as a one-byte has-check and as a 2D vector wrapper made with the owner
 * flag false. The setters take only the int form.
 */
using System.Runtime.InteropServices;

public class NGfc2ThreePointArcAssitAxis : NGfc2AssitAxis
{
  public unsafe NGfc2ThreePointArcAssitAxis(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
         : base((void*)pEntity, bOwner)
      {
      }
  public unsafe int getRefPoint1()
	{
		return Module1.rbq((Gfc2ThreePointArcAssitAxis*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasRefPoint1()
  	{
		return Module1.rbr((Gfc2ThreePointArcAssitAxis*)m_pEntity);
	}
  public unsafe NGfc2Vector2d getRefPoint1Ptr()
	{
		// Each call wraps the pointer from Module1.rbs in a new NGfc2Vector2d that does not take
		// ownership of it.
		return new NGfc2Vector2d((void*)Module1.rbs((Gfc2ThreePointArcAssitAxis*)m_pEntity), false);
	}
  public unsafe int getRefPoint2()
	{
		return Module1.rbu((Gfc2ThreePointArcAssitAxis*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasRefPoint2()
  	{
		return Module1.rbv((Gfc2ThreePointArcAssitAxis*)m_pEntity);
	}
  public unsafe NGfc2Vector2d getRefPoint2Ptr()
	{
		return new NGfc2Vector2d((void*)Module1.rbw((Gfc2ThreePointArcAssitAxis*)m_pEntity), false);
	}
  public unsafe int getRefPoint3()
	{
		return Module1.rby((Gfc2ThreePointArcAssitAxis*)m_pEntity);
	}
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool hasRefPoint3()
  	{
		return Module1.rbz((Gfc2ThreePointArcAssitAxis*)m_pEntity);
	}
  public unsafe NGfc2Vector2d getRefPoint3Ptr()
	{
		return new NGfc2Vector2d((void*)Module1.rca((Gfc2ThreePointArcAssitAxis*)m_pEntity), false);
	}

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public unsafe NGfc2ThreePointArcAssitAxis() : base((void*)Gfc2Native.create("NGfc2ThreePointArcAssitAxis"), true) { }

  /// <summary>
  /// Writes an int under the key "RefPoint1". No setter takes an NGfc2Vector2d, so a point can be
  /// set only through its int form.
  /// </summary>
  public unsafe void setRefPoint1(int value)
  {
		Gfc2Native.set(m_pEntity, "RefPoint1", value);
  }

  public unsafe void setRefPoint2(int value)
  {
		Gfc2Native.set(m_pEntity, "RefPoint2", value);
  }

  public unsafe void setRefPoint3(int value)
  {
		Gfc2Native.set(m_pEntity, "RefPoint3", value);
  }
}
