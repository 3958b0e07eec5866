using GSYSClasses;
/// <summary>
/// Wraps a native polyhedron body. Every accessor casts m_pEntity to Gfc2PolyhedronBody* and passes
/// it to a native helper, so the pointer must stay valid for the wrapper's lifetime.
/// </summary>
public class NGfc2PolyhedronBody : NGfc2Body
{
	/// <summary>
	/// 构造函数
	/// <para>*pEntity </para>实体指针
	/// <para>bOwner </para>是否对对象拥有完全控制权
	/// </summary>
	/// <param name="pEntity">实体指针</param>
	/// <param name="bOwner">是否对对象拥有完全控制权</param>
	unsafe public NGfc2PolyhedronBody (void* pEntity,bool bOwner):base(pEntity,bOwner){}
	/// <summary>
	/// 获取面集合的 个数
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getFacesCount()
	{
		// Valid indexes for getFaces and getFacesPtr run from 0 to this count minus one.
		return Module1.pcr((Gfc2PolyhedronBody*)m_pEntity);
	}

	/// <summary>
	/// 清空面集合
	/// </summary>
	unsafe public void clearFaces()
	{
		// Clears the native face list, so any face wrapper already handed out may then refer to a
		// removed face.
		Module1.pcs((Gfc2PolyhedronBody*)m_pEntity);
	}

	/// <summary>
	/// 获取面集合, 索引为nIndex的值
	/// </summary>
	/// <param name="nIndex"></param>
	/// <returns>Gfc2PolyhedralFace</returns>
	unsafe public int getFaces(int nIndex)
	{
		// Returns an int from the native helper, not a face object; use getFacesPtr to get a
		// wrapper.
		return Module1.pcu((Gfc2PolyhedronBody*)m_pEntity, nIndex);
	}

	/// <summary>
	/// 获取面集合, 索引为nIndex的指针
	/// </summary>
	/// <param name="nIndex"></param>
	/// <returns>NGfc2PolyhedralFace</returns>
	unsafe public NGfc2PolyhedralFace getFacesPtr(int nIndex)
	{
		// The wrapper is built with bOwner false, so the face stays owned by this body and must
		// not be used after the body is freed.
		return new NGfc2PolyhedralFace((void*)Module1.pcv((Gfc2PolyhedronBody*)m_pEntity, nIndex), false);
	}

	/// <summary>
	/// 获取顶点集合的 个数
	/// </summary>
	/// <returns>int</returns>
	unsafe public int getVertexesCount()
	{
		// Valid indexes for getVertexes and getVertexesPtr run from 0 to this count minus one.
		return Module1.pcw((Gfc2PolyhedronBody*)m_pEntity);
	}

	/// <summary>
	/// 清空顶点集合
	/// </summary>
	unsafe public void clearVertexes()
	{
		Module1.pcx((Gfc2PolyhedronBody*)m_pEntity);
	}

	/// <summary>
	/// 获取顶点集合, 索引为nIndex的值
	/// </summary>
	/// <param name="nIndex"></param>
	/// <returns>Gfc2Vector3d</returns>
	unsafe public int getVertexes(int nIndex)
	{
		return Module1.pcz((Gfc2PolyhedronBody*)m_pEntity, nIndex);
		
	}

	/// <summary>
	/// 获取顶点集合, 索引为nIndex的指针
	/// </summary>
	/// <param name="nIndex"></param>
	/// <returns>NGfc2Vector3d</returns>
	unsafe public NGfc2Vector3d getVertexesPtr(int nIndex)
	{
		// Not owned by the wrapper; the vertex lives inside this body.
		return new NGfc2Vector3d((void*)Module1.pda((Gfc2PolyhedronBody*)m_pEntity, nIndex), false);
	}


}
