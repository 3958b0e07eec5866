/*
 * Adds bottom-elevation access to NGfc2Room by casting m_pEntity to Gfc2PointRoom* for three
 * Module1 calls: an int getter, a has check, and a Ptr getter that wraps the returned pointer in
 * an NGfc2String with owner flag false.
 */
using System.Runtime.InteropServices;

public unsafe class NGfc2PointRoom : NGfc2Room
{
    public NGfc2PointRoom(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public int getBottomElev()
    {
        int ret =  Module1.tnk((Gfc2PointRoom*) m_pEntity);
        return ret;
    }

    [return:MarshalAsAttribute(UnmanagedType.U1)]
    public bool hasBottomElev()
    {
        bool ret =  Module1.tnl((Gfc2PointRoom*) m_pEntity);
        return ret;
    }

    public NGfc2String getBottomElevPtr()
    {
        NGfc2String ret =  new NGfc2String( Module1.tnm((Gfc2PointRoom*) m_pEntity),false);
        return ret;
    }

}
