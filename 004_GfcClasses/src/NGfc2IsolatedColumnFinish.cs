/*
 * Adds no members of its own and only forwards pEntity and bOwner to NGfc2Entity.
 */
using NetObjectModel;

public class NGfc2IsolatedColumnFinish : NGfc2Entity
{
    public unsafe NGfc2IsolatedColumnFinish(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }
};
