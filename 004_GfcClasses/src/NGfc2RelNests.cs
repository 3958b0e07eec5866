/// <summary>
/// Nesting relation adding no fields beyond its decomposition base.
/// </summary>
public class NGfc2RelNests : NGfc2RelDecomposes
{
	public unsafe NGfc2RelNests(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2RelNests() : base((void*)Gfc2Native.create("NGfc2RelNests"), true) { }
}
