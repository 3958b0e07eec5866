/// <summary>
/// Reads OriginalMaterial of a native Gfc2StripFD as an int, a has check and an NGfc2String wrapper
/// with bOwner false, casting m_pEntity to that type for each call.
/// </summary>
public unsafe class NGfc2StripFD : NGfc2Entity
{
    public NGfc2StripFD(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public int getOriginalMaterial() {
        return Module1.qup((Gfc2StripFD*)m_pEntity);
    }

    public bool hasOriginalMaterial() {
        return Module1.quq((Gfc2StripFD*)m_pEntity);
    }

    public NGfc2String getOriginalMaterialPtr() {
        return new NGfc2String((void*)Module1.qur((Gfc2StripFD*)m_pEntity), false);
    }
}
