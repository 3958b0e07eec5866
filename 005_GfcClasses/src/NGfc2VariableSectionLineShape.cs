/// <summary>
/// Adds access to the end polygon of a native Gfc2VariableSectionLineShape on top of its
/// NGfc2SectionLineShape base. Each call casts m_pEntity to that type before forwarding it to
/// CGfcMethodNativeWrapper.
/// </summary>
public class NGfc2VariableSectionLineShape : NGfc2SectionLineShape
{
    public unsafe NGfc2VariableSectionLineShape(void* pEntity, bool bOwner)
        : base(pEntity, bOwner)
    {
    }

    public unsafe int getEndPoly()
    {
        return CGfcMethodNativeWrapper.getEndPoly((Gfc2VariableSectionLineShape*)m_pEntity);
    }

    public unsafe bool hasEndPoly()
    {
        return CGfcMethodNativeWrapper.hasEndPoly((Gfc2VariableSectionLineShape*)m_pEntity);
    }

    public unsafe NGfc2Polygon getEndPolyPtr()
    {
        // Wraps the returned pointer in a new NGfc2Polygon with bOwner false, so repeated calls
        // yield distinct managed objects.
        return new NGfc2Polygon(CGfcMethodNativeWrapper.getEndPolyPtr((Gfc2VariableSectionLineShape*)m_pEntity), false);
    }


};
