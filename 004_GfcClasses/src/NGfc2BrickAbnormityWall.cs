/*
 * Exposes the section, axis offset and start and end bottom elevations of a native abnormity brick
 * wall; the material and mortar accessors come from NGfc2BrickWall. Each field has a has-check and
 * an int or double getter, and object fields also have a Ptr getter that wraps the native result
 * with bOwner false. All calls forward m_pEntity, cast to Gfc2BrickAbnormityWall*, to Module1.
 */
using System.Runtime.InteropServices;
using braletor;

public class NGfc2BrickAbnormityWall : NGfc2BrickWall
{
    /// <summary>
    /// pEntity must point to a Gfc2BrickAbnormityWall, since every accessor casts m_pEntity to that
    /// type and C# pointer casts are unchecked.
    /// </summary>
    public unsafe NGfc2BrickAbnormityWall(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {

    }
    public unsafe int getSection()
    {
        return Module1.iqr((Gfc2BrickAbnormityWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSection()
    {
        return Module1.iqs((Gfc2BrickAbnormityWall*)m_pEntity);
    }
    public unsafe NGfc2Section getSectionPtr()
    {
        // bOwner false marks the NGfc2Section as not owning what Module1.iqt returns.
        return new NGfc2Section(Module1.iqt((Gfc2BrickAbnormityWall*)m_pEntity), false);
    }
    public unsafe double getAxisOffset()
    {
        return Module1.iqv((Gfc2BrickAbnormityWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasAxisOffset()
    {
        return Module1.iqw((Gfc2BrickAbnormityWall*)m_pEntity);
    }
    public unsafe int getStartPtBtmElev()
    {
        return Module1.iqy((Gfc2BrickAbnormityWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtBtmElev()
    {
        return Module1.iqz((Gfc2BrickAbnormityWall*)m_pEntity);
    }
    public unsafe NGfc2String getStartPtBtmElevPtr()
    {
        return new NGfc2String(Module1.ira((Gfc2BrickAbnormityWall*)m_pEntity), false);
    }
    public unsafe int getEndPtBtmElev()
    {
        return Module1.irc((Gfc2BrickAbnormityWall*)m_pEntity);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtBtmElev()
    {
        return Module1.ird((Gfc2BrickAbnormityWall*)m_pEntity);
    }
    public unsafe NGfc2String getEndPtBtmElevPtr()
    {
        return new NGfc2String(Module1.ire((Gfc2BrickAbnormityWall*)m_pEntity), false);
    }
}
