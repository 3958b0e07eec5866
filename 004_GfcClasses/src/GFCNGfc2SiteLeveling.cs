/*
 * Wraps a native site-leveling entity that exposes one enum field as a Has/Get pair; the face
 * subclass only forwards its constructor.
 */
using System.Runtime.InteropServices;
using GfcClasses;

//	GFC SiteLeveling
public class NGfc2SiteLeveling : NGfc2Entity
{
 public unsafe NGfc2SiteLeveling(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
 
 //  SiteLevelingType.Get()
 public unsafe NGfc2SiteLevelingType	getSiteLevelingType ()
    {
     // The enum cast accepts any native number, including ones with no named NGfc2SiteLevelingType
     // member.
     return (NGfc2SiteLevelingType)Module1.qgd((Gfc2SiteLeveling*)m_pEntity);
    }
 //  SiteLevelingType.Has(), bool SiteLevelingType.Has()
 [return:MarshalAs(UnmanagedType.U1)]
 public unsafe bool	hasSiteLevelingType	()
    {
    return Module1.qge((Gfc2SiteLeveling*)m_pEntity);
    }

}

//	GFC FaceSiteLeveling
public class NGfc2FaceSiteLeveling: NGfc2SiteLeveling
{
 public unsafe NGfc2FaceSiteLeveling(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner) { }
}
