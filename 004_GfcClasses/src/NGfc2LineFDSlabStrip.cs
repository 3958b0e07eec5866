/*
 * Reads values from the native object in the inherited m_pEntity pointer, casting it to
 * Gfc2LineFDSlabStrip* for each Module1 call. getFDSlabScriptType converts its native result with
 * a plain enum cast, and getBottomElevPtr wraps a native pointer in an NGfc2String, passing false
 * as bOwner.
 */
using GfcClasses;
public class NGfc2LineFDSlabStrip : NGfc2FDSlabStrip
{
    public unsafe NGfc2LineFDSlabStrip(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    /// <summary>
    /// The enum cast does not validate. A native value with no matching NGfc2FDSlabScriptType
    /// member still comes back, holding that raw number.
    /// </summary>
    public unsafe NGfc2FDSlabScriptType getFDSlabScriptType() { return (NGfc2FDSlabScriptType)Module1.mud((Gfc2LineFDSlabStrip*) this. m_pEntity); }

    public unsafe bool hasFDSlabScriptType() { return Module1.mue((Gfc2LineFDSlabStrip*) this. m_pEntity); }

    public unsafe int getThickness() { return Module1.mug((Gfc2LineFDSlabStrip*) this. m_pEntity); }

    public unsafe bool hasThickness() { return Module1.muh((Gfc2LineFDSlabStrip*) this. m_pEntity); }

    public unsafe int getWidth() { return Module1.muj((Gfc2LineFDSlabStrip*) this. m_pEntity); }

    public unsafe bool hasWidth() { return Module1.muk((Gfc2LineFDSlabStrip*) this. m_pEntity); }

    public unsafe double getAxisOffset() { return Module1.mum((Gfc2LineFDSlabStrip*) this. m_pEntity); }

    public unsafe bool hasAxisOffset() { return Module1.mun((Gfc2LineFDSlabStrip*) this. m_pEntity); }

    public unsafe int getBottomElev() { return Module1.mup((Gfc2LineFDSlabStrip*) this. m_pEntity); }

    public unsafe bool hasBottomElev() { return Module1.muq((Gfc2LineFDSlabStrip*) this. m_pEntity); }

    public unsafe NGfc2String getBottomElevPtr() { return new NGfc2String((void*) Module1.mur((Gfc2LineFDSlabStrip*) this. m_pEntity), false); }

};
