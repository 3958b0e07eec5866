/// <summary>
/// Adds curve-data accessors to NGfc2RaftFDNegReinf by casting m_pEntity to Gfc2LineRaftFDNegReinf.
/// Its Ptr getter wraps the native result in an NGfc2Curve2d with bOwner false.
/// </summary>
public unsafe class NGfc2LineRaftFDNegReinf : NGfc2RaftFDNegReinf
{
    public NGfc2LineRaftFDNegReinf(void* pEntity, bool bOwner) : base(pEntity, bOwner) {}

    public int getCurveData() {
        return Module1.nbu((Gfc2LineRaftFDNegReinf*)m_pEntity);
    }

    public bool hasCurveData() {
        return Module1.nbv((Gfc2LineRaftFDNegReinf*)m_pEntity);
    }

    public NGfc2Curve2d getCurveDataPtr() {
        return new NGfc2Curve2d((void*)Module1.nbw((Gfc2LineRaftFDNegReinf*)m_pEntity), false);
    }
}
