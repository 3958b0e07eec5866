/*
 * Reads two string-backed fields, material and original material, from a native
 * Gfc2InsulatingLayer. Each field has an int getter, a bool has-check, and a Ptr getter that wraps
 * the returned pointer in a new NGfc2String with bOwner false.
 */
using NetObjectModel;

public class NGfc2InsulatingLayer : NGfc2Entity
{
    public unsafe NGfc2InsulatingLayer(void* pEntity, bool bOwner) : base(pEntity, bOwner)
    {
    }

    public unsafe int getMaterial()
    {
        return Module1.mdm((Gfc2InsulatingLayer*)m_pEntity);
    }

    public unsafe bool hasMaterial()
    {
        return Module1.mdn((Gfc2InsulatingLayer*)m_pEntity);
    }

    public unsafe NGfc2String getMaterialPtr()
    {
        return new NGfc2String(Module1.mdo((Gfc2InsulatingLayer*)m_pEntity), false);
    }

    /// <summary>
    /// The original material uses different Module1 calls from the material, so the two values are
    /// read separately.
    /// </summary>
    public unsafe int getOriginalMaterial()
    {
        return Module1.mdq((Gfc2InsulatingLayer*)m_pEntity);
    }

    public unsafe bool hasOriginalMaterial()
    {
        return Module1.mdr((Gfc2InsulatingLayer*)m_pEntity);
    }

    public unsafe NGfc2String getOriginalMaterialPtr()
    {
        return new NGfc2String(Module1.mds((Gfc2InsulatingLayer*)m_pEntity), false);
    }
};
