/*
 * Reads a point and a weight from a native entity held through the m_pEntity pointer inherited
 * from Entity. Each method casts that pointer to Gfc2NurbsCtrlPt2d* and makes one Module1 call.
 * The point is available as an int from getPoint and as an NGfc2Vector2d from getPointPtr. The
 * weight comes back directly as a double.
 */
using braletor.objectbufnet;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2NurbsCtrlPt2d : Entity
{
    public unsafe NGfc2NurbsCtrlPt2d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe int getPoint()
    {
        return Module1.nnl((Gfc2NurbsCtrlPt2d*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasPoint()
    {
        return Module1.nnm((Gfc2NurbsCtrlPt2d*) m_pEntity);
    }

    /// <summary>
    /// Builds a fresh NGfc2Vector2d with bOwner false each time it is called.
    /// </summary>
    public unsafe NGfc2Vector2d getPointPtr() => new NGfc2Vector2d((void*) Module1.nnn((Gfc2NurbsCtrlPt2d*) m_pEntity), false);

    public unsafe double getWeight()
    {
        return Module1.nnp((Gfc2NurbsCtrlPt2d*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasWeight()
    {
        return Module1.nnq((Gfc2NurbsCtrlPt2d*) m_pEntity);
    }
}
