/*
 * Wraps a native Gfc2LineParapet pointer and adds section, start and end bottom elevation, and
 * axis offset to the material and mortar queries of NGfc2Parapet. Every method casts the inherited
 * m_pEntity to Gfc2LineParapet* and forwards it to a static UMNGfc2LineParapet function, and the
 * class adds no fields of its own. Most fields come as three calls: an int getter, a has query and
 * a Ptr getter returning a wrapper object. The axis offset has only a get and a has call.
 */
using System.Runtime.InteropServices;

//----------------------------------------------------
public class NGfc2LineParapet : NGfc2Parapet
{
    //----------------------------------------------------
    public unsafe NGfc2LineParapet(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
   } 

    //------------------------ New Methods ---------------------------------------
    //----------------------------------------------------
    public unsafe int getSection()
    {
        // The int is returned exactly as the native side gives it. getSection does not call
        // hasSection first, so a caller that needs a presence check must make it separately.
        return UMNGfc2LineParapet.getSection((Gfc2LineParapet*) m_pEntity);
    }//end getSection

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSection()
    {
        return UMNGfc2LineParapet.hasSection((Gfc2LineParapet*) m_pEntity);
    }//end hasSection

    //----------------------------------------------------
    public unsafe NGfc2Section getSectionPtr()
    {
        // Builds a fresh NGfc2Section on each call, with the owner flag false, around whatever
        // pointer the native getter returns.
        return new NGfc2Section(UMNGfc2LineParapet.getSectionPtr((Gfc2LineParapet*) m_pEntity), false);
    }//end getSectionPtr

    //----------------------------------------------------
    public unsafe int getStartPtBottomElev()
    {
        return UMNGfc2LineParapet.getStartPtBottomElev((Gfc2LineParapet*) m_pEntity);
    }//end getStartPtBottomElev

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasStartPtBottomElev()
    {
        return UMNGfc2LineParapet.hasStartPtBottomElev((Gfc2LineParapet*) m_pEntity);
    }//end hasStartPtBottomElev

    //----------------------------------------------------
    public unsafe NGfc2String getStartPtBottomElevPtr()
    {
        // The elevation comes back as an NGfc2String wrapper rather than a number, and it is built
        // with the owner flag false like the other Ptr getters.
        return new NGfc2String(UMNGfc2LineParapet.getStartPtBottomElevPtr((Gfc2LineParapet*) m_pEntity), false);
    }//end getStartPtBottomElevPtr

    //----------------------------------------------------
    public unsafe int getEndPtBottomElev()
    {
        return UMNGfc2LineParapet.getEndPtBottomElev((Gfc2LineParapet*) m_pEntity);
    }//end getEndPtBottomElev

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasEndPtBottomElev()
    {
        return UMNGfc2LineParapet.hasEndPtBottomElev((Gfc2LineParapet*) m_pEntity);
    }//end hasEndPtBottomElev

    //----------------------------------------------------
    public unsafe NGfc2String getEndPtBottomElevPtr()
    {
        return new NGfc2String(UMNGfc2LineParapet.getEndPtBottomElevPtr((Gfc2LineParapet*) m_pEntity), false);
    }//end getEndPtBottomElevPtr

    //----------------------------------------------------
    public unsafe double getAxisOffset()
    {
        // Unlike the other fields here, the axis offset comes back as a double and has no Ptr
        // variant.
        return UMNGfc2LineParapet.getAxisOffset((Gfc2LineParapet*) m_pEntity);
    }//end getAxisOffset

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasAxisOffset()
    {
        return UMNGfc2LineParapet.hasAxisOffset((Gfc2LineParapet*) m_pEntity);
    }//end hasAxisOffset
}//end NGfc2LineParapet
