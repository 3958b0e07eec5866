/*
 * Wraps a native Gfc2NegReinforcement pointer and exposes its bar info, left and right labels,
 * saddle bar line count, support flag, left and right hooks and distributed bar. Each method casts
 * the inherited m_pEntity to Gfc2NegReinforcement* and forwards it to a static
 * UMNGfc2NegReinforcement function, and this class adds no fields of its own. For most fields
 * there is an int getter, a has query and a Ptr getter that wraps the result in a new NGfc2String.
 * IncludeSupport is the exception: it has only bool get and has calls. NGfc2LineNegReinforcement
 * derives from this class.
 */
using System.Runtime.InteropServices;

//----------------------------------------------------
public class NGfc2NegReinforcement : NGfc2Entity
{
    //----------------------------------------------------
    public unsafe NGfc2NegReinforcement(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
   } 

    //------------------------ New Methods ---------------------------------------
    //----------------------------------------------------
    public unsafe int getBarInfo()
    {
        // The cast reinterprets the pointer without any check, so the method relies on m_pEntity
        // pointing at a Gfc2NegReinforcement. Derived wrappers such as NGfc2LineNegReinforcement
        // reach this same code with their own pointer.
        return UMNGfc2NegReinforcement.getBarInfo((Gfc2NegReinforcement*) m_pEntity);
    }//end getBarInfo

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasBarInfo()
    {
        // The bool return is marshaled as a single byte (U1). getBarInfo does not consult this
        // query, so a caller that wants a presence check must call it separately.
        return UMNGfc2NegReinforcement.hasBarInfo((Gfc2NegReinforcement*) m_pEntity);
    }//end hasBarInfo

    //----------------------------------------------------
    public unsafe NGfc2String getBarInfoPtr()
    {
        // Each call wraps the returned pointer in a new NGfc2String with the owner flag false, so
        // two calls give two wrapper objects even for the same native pointer.
        return new NGfc2String(UMNGfc2NegReinforcement.getBarInfoPtr((Gfc2NegReinforcement*) m_pEntity), false);
    }//end getBarInfoPtr

    //----------------------------------------------------
    public unsafe int getLeftLabel()
    {
        return UMNGfc2NegReinforcement.getLeftLabel((Gfc2NegReinforcement*) m_pEntity);
    }//end getLeftLabel

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLeftLabel()
    {
        return UMNGfc2NegReinforcement.hasLeftLabel((Gfc2NegReinforcement*) m_pEntity);
    }//end hasLeftLabel

    //----------------------------------------------------
    public unsafe NGfc2String getLeftLabelPtr()
    {
        return new NGfc2String(UMNGfc2NegReinforcement.getLeftLabelPtr((Gfc2NegReinforcement*) m_pEntity), false);
    }//end getLeftLabelPtr

    //----------------------------------------------------
    public unsafe int getRightLabel()
    {
        return UMNGfc2NegReinforcement.getRightLabel((Gfc2NegReinforcement*) m_pEntity);
    }//end getRightLabel

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRightLabel()
    {
        return UMNGfc2NegReinforcement.hasRightLabel((Gfc2NegReinforcement*) m_pEntity);
    }//end hasRightLabel

    //----------------------------------------------------
    public unsafe NGfc2String getRightLabelPtr()
    {
        return new NGfc2String(UMNGfc2NegReinforcement.getRightLabelPtr((Gfc2NegReinforcement*) m_pEntity), false);
    }//end getRightLabelPtr

    //----------------------------------------------------
    public unsafe int getSaddleBarLineCount()
    {
        // The saddle bar line count follows the same int, has and NGfc2String pattern as the label
        // fields, so its Ptr form is a string wrapper rather than a number.
        return UMNGfc2NegReinforcement.getSaddleBarLineCount((Gfc2NegReinforcement*) m_pEntity);
    }//end getSaddleBarLineCount

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSaddleBarLineCount()
    {
        return UMNGfc2NegReinforcement.hasSaddleBarLineCount((Gfc2NegReinforcement*) m_pEntity);
    }//end hasSaddleBarLineCount

    //----------------------------------------------------
    public unsafe NGfc2String getSaddleBarLineCountPtr()
    {
        return new NGfc2String(UMNGfc2NegReinforcement.getSaddleBarLineCountPtr((Gfc2NegReinforcement*) m_pEntity), false);
    }//end getSaddleBarLineCountPtr

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool getIncludeSupport()
    {
        // This is the only field here that is read as a bool, marshaled as a single byte. It has
        // no Ptr getter, and hasIncludeSupport is the separate query for it.
        return UMNGfc2NegReinforcement.getIncludeSupport((Gfc2NegReinforcement*) m_pEntity);
    }//end getIncludeSupport

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasIncludeSupport()
    {
        return UMNGfc2NegReinforcement.hasIncludeSupport((Gfc2NegReinforcement*) m_pEntity);
    }//end hasIncludeSupport

    //----------------------------------------------------
    public unsafe int getLeftHook()
    {
        // Hooks are exposed per side: getLeftHook and getRightHook forward to separate native
        // functions using the same pointer cast.
        return UMNGfc2NegReinforcement.getLeftHook((Gfc2NegReinforcement*) m_pEntity);
    }//end getLeftHook

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasLeftHook()
    {
        return UMNGfc2NegReinforcement.hasLeftHook((Gfc2NegReinforcement*) m_pEntity);
    }//end hasLeftHook

    //----------------------------------------------------
    public unsafe NGfc2String getLeftHookPtr()
    {
        return new NGfc2String(UMNGfc2NegReinforcement.getLeftHookPtr((Gfc2NegReinforcement*) m_pEntity), false);
    }//end getLeftHookPtr

    //----------------------------------------------------
    public unsafe int getRightHook()
    {
        return UMNGfc2NegReinforcement.getRightHook((Gfc2NegReinforcement*) m_pEntity);
    }//end getRightHook

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasRightHook()
    {
        return UMNGfc2NegReinforcement.hasRightHook((Gfc2NegReinforcement*) m_pEntity);
    }//end hasRightHook

    //----------------------------------------------------
    public unsafe NGfc2String getRightHookPtr()
    {
        return new NGfc2String(UMNGfc2NegReinforcement.getRightHookPtr((Gfc2NegReinforcement*) m_pEntity), false);
    }//end getRightHookPtr

    //----------------------------------------------------
    public unsafe int getDistributedBar()
    {
        // getDistributedBar passes the native result through unchanged and, like the other int
        // getters, makes no has check of its own.
        return UMNGfc2NegReinforcement.getDistributedBar((Gfc2NegReinforcement*) m_pEntity);
    }//end getDistributedBar

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasDistributedBar()
    {
        return UMNGfc2NegReinforcement.hasDistributedBar((Gfc2NegReinforcement*) m_pEntity);
    }//end hasDistributedBar

    //----------------------------------------------------
    public unsafe NGfc2String getDistributedBarPtr()
    {
        // The last Ptr getter is built like the others: a new NGfc2String over the native result,
        // with the owner flag false.
        return new NGfc2String(UMNGfc2NegReinforcement.getDistributedBarPtr((Gfc2NegReinforcement*) m_pEntity), false);
    }//end getDistributedBarPtr
}//end NGfc2NegReinforcement
