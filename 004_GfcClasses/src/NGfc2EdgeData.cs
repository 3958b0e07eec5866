/*
 * Wraps a native Gfc2EdgeData and, unlike its sibling wrappers, derives from Entity rather than
 * NGfc2Entity. Edge index, loop index, type and base type are plain ints with has-checks. Edge
 * info, param and slope polygon also have Ptr methods that return NGfc2EdgeInfo, NGfc2String and
 * NGfc2Polygon wrappers built with bOwner false. Instances come from
 * NGfc2SolidShape.getEdgeDatasPtr, which also passes false for ownership.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

public class NGfc2EdgeData : Entity
{
	/// <summary>
	/// m_pEntity is cast unchecked to Gfc2EdgeData*, so pEntity must point at that native type.
	/// </summary>
	public unsafe NGfc2EdgeData(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
	{

	}

	public unsafe int getEdgeIndex()
	{
		return Module1.jrt((Gfc2EdgeData*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEdgeIndex()
	{
		return Module1.jru((Gfc2EdgeData*)m_pEntity);
	}

	public unsafe int getLoopIndex()
	{
		return Module1.jrw((Gfc2EdgeData*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasLoopIndex()
	{
		return Module1.jrx((Gfc2EdgeData*)m_pEntity);
	}

	/// <summary>
	/// getType and getBaseType return raw ints with no enum mapping, unlike
	/// NGfc2CurtainWall.getInnerOuterFlag.
	/// </summary>
	public unsafe int getType()
	{
		return Module1.jrz((Gfc2EdgeData*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasType()
	{
		return Module1.jsa((Gfc2EdgeData*)m_pEntity);
	}

	public unsafe int getEdgeInfo()
	{
		return Module1.jsc((Gfc2EdgeData*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasEdgeInfo()
	{
		return Module1.jsd((Gfc2EdgeData*)m_pEntity);
	}

	public unsafe NGfc2EdgeInfo getEdgeInfoPtr()
	{
		// A new NGfc2EdgeInfo is constructed on each call.
		return new NGfc2EdgeInfo((void*)Module1.jse((Gfc2EdgeData*)m_pEntity), false);
	}

	public unsafe int getParam()
	{
		return Module1.jsg((Gfc2EdgeData*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasParam()
	{
		return Module1.jsh((Gfc2EdgeData*)m_pEntity);
	}

	public unsafe NGfc2String getParamPtr()
	{
		return new NGfc2String((void*)Module1.jsi((Gfc2EdgeData*)m_pEntity), false);
	}

	public unsafe int getBaseType()
	{
		return Module1.jsk((Gfc2EdgeData*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBaseType()
	{
		return Module1.jsl((Gfc2EdgeData*)m_pEntity);
	}

	public unsafe int getSlopePoly()
	{
		return Module1.jsn((Gfc2EdgeData*)m_pEntity);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSlopePoly()
	{
		return Module1.jso((Gfc2EdgeData*)m_pEntity);
	}

	public unsafe NGfc2Polygon getSlopePolyPtr()
	{
		return new NGfc2Polygon((void*)Module1.jsp((Gfc2EdgeData*)m_pEntity), false);
	}
}
