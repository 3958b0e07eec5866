/// <summary>
/// Exposes the bar info, left and right labels, left and right hooks and an IncludeSupport flag of
/// a native Gfc2RaftFDNegReinf. Each of the five non-flag fields has an int getter, a has check and
/// a Ptr getter that wraps the native result in an NGfc2String with bOwner false. The flag has only
/// get and has. NGfc2LineRaftFDNegReinf extends this class with curve data, and each of the two
/// casts the same m_pEntity to its own native type.
/// </summary>
public unsafe class NGfc2RaftFDNegReinf : NGfc2Entity
{
    /// <summary>
    /// The accessors cast pEntity to Gfc2RaftFDNegReinf without a check, so the pointer given here
    /// decides what every call reads.
    /// </summary>
    public NGfc2RaftFDNegReinf(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public int getBarInfo() {
        return Module1.pks((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public bool hasBarInfo() {
        return Module1.pkt((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public NGfc2String getBarInfoPtr() {
        return new NGfc2String((void*)Module1.pku((Gfc2RaftFDNegReinf*)m_pEntity), false);
    }

    public int getLeftLabel() {
        return Module1.pkw((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public bool hasLeftLabel() {
        return Module1.pkx((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public NGfc2String getLeftLabelPtr() {
        return new NGfc2String((void*)Module1.pky((Gfc2RaftFDNegReinf*)m_pEntity), false);
    }

    public int getRightLabel() {
        return Module1.pla((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public bool hasRightLabel() {
        return Module1.plb((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public NGfc2String getRightLabelPtr() {
        return new NGfc2String((void*)Module1.plc((Gfc2RaftFDNegReinf*)m_pEntity), false);
    }

    /// <summary>
    /// The flag's bool is returned directly from Module1.ple, with no Ptr wrapper.
    /// </summary>
    public bool getIncludeSupport() {
        return Module1.ple((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public bool hasIncludeSupport() {
        return Module1.plf((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public int getLeftHook() {
        return Module1.plh((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public bool hasLeftHook() {
        return Module1.pli((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public NGfc2String getLeftHookPtr() {
        return new NGfc2String((void*)Module1.plj((Gfc2RaftFDNegReinf*)m_pEntity), false);
    }

    public int getRightHook() {
        return Module1.pll((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public bool hasRightHook() {
        return Module1.plm((Gfc2RaftFDNegReinf*)m_pEntity);
    }

    public NGfc2String getRightHookPtr() {
        return new NGfc2String((void*)Module1.pln((Gfc2RaftFDNegReinf*)m_pEntity), false);
    }
}
