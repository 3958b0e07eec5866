/// <summary>
/// Nesting relation adding no fields beyond its decomposition base.
/// </summary>
public class NGfc2RelNests : NGfc2RelDecomposes
{
	public unsafe NGfc2RelNests(void* pEntity, bool bOwner) : base(pEntity, bOwner)
	{
	}
}
