/// <summary>
/// Adds no members and only passes pEntity and bOwner to NGfc2AssitAxis.
/// </summary>
public class NGfc2TwoPointAssitAxis : NGfc2AssitAxis
{
    public unsafe NGfc2TwoPointAssitAxis(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }


};
