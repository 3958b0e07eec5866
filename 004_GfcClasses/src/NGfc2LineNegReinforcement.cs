/*
 * Wraps a native Gfc2LineNegReinforcement pointer and adds curve-data access to the bar, label,
 * hook and support queries inherited from NGfc2NegReinforcement. Each method casts the stored
 * m_pEntity to Gfc2LineNegReinforcement* and forwards it to the matching static
 * UMNGfc2LineNegReinforcement function.
 */
using System.Runtime.InteropServices;

//----------------------------------------------------
public class NGfc2LineNegReinforcement : NGfc2NegReinforcement
{
    //----------------------------------------------------
    public unsafe NGfc2LineNegReinforcement(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
   } 

    //------------------------ New Methods ---------------------------------------
    //----------------------------------------------------
    public unsafe int getCurveData()
    {
        return UMNGfc2LineNegReinforcement.getCurveData((Gfc2LineNegReinforcement*) m_pEntity);
    }//end getCurveData

    //----------------------------------------------------
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasCurveData()
    {
        return UMNGfc2LineNegReinforcement.hasCurveData((Gfc2LineNegReinforcement*) m_pEntity);
    }//end hasCurveData

    //----------------------------------------------------
    public unsafe NGfc2Curve2d getCurveDataPtr()
    {
        // Every call allocates a new NGfc2Curve2d over the returned pointer with the owner flag
        // false, so repeated calls give distinct wrapper objects.
        return new NGfc2Curve2d(UMNGfc2LineNegReinforcement.getCurveDataPtr((Gfc2LineNegReinforcement*) m_pEntity), false);
    }//end getCurveDataPtr
}//end NGfc2LineNegReinforcement
