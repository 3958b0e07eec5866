/*
 * Reads a point and a weight from a native entity held through the m_pEntity pointer inherited
 * from Entity. Each method casts that pointer to Gfc2NurbsCtrlPt3d* and makes one Module1 call.
 * The point is available as an int from getPoint and as an NGfc2Vector3d from getPointPtr. The
 * weight comes back directly as a double.
 */
using braletor.objectbufnet;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class NGfc2NurbsCtrlPt3d : Entity
{
    public unsafe NGfc2NurbsCtrlPt3d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
      : base(pEntity, bOwner)
    {
    }

    public unsafe int getPoint()
    {
        return Module1.nnt((Gfc2NurbsCtrlPt3d*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasPoint()
    {
        return Module1.nnu((Gfc2NurbsCtrlPt3d*) m_pEntity);
    }

    /// <summary>
    /// Builds a fresh NGfc2Vector3d with bOwner false each time it is called.
    /// </summary>
    public unsafe NGfc2Vector3d getPointPtr() => new NGfc2Vector3d((void*) Module1.nnv((Gfc2NurbsCtrlPt3d*) m_pEntity), false);

    public unsafe double getWeight()
    {
        return Module1.nnx((Gfc2NurbsCtrlPt3d*) m_pEntity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasWeight()
    {
        return Module1.nny((Gfc2NurbsCtrlPt3d*) m_pEntity);
    }
}
