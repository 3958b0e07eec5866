/*
 * Wraps a native Gfc2Edge pointer held in m_pEntity and reads a curve plus six Int32 index values,
 * each with a has check: FaceIndex, LoopIndex and CoedgeIndex, each in a 1 and a 2 variant. The
 * curve comes back as an Int32, a has flag, or a new NGfc2Curve3d wrapped with false as bOwner.
 * NGfc2BrepBody.getEdgesPtr returns objects of this class.
 */
using System;
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2Edge : Entity
	{
	public unsafe NGfc2Edge(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe Int32 getCurve()
		{
	 
		
		
 		Int32 r = Module1.pzw((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasCurve()
		{
	 
		
		
 		bool r = Module1.pzx((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}

	/// <summary>
	/// Builds a new NGfc2Curve3d wrapper on every call.
	/// </summary>
	public  unsafe NGfc2Curve3d getCurvePtr()
		{
		
		
 		NGfc2Curve3d r = new NGfc2Curve3d(Module1.pzy((Gfc2Edge*)m_pEntity), false);
 	 
		return r;
		}
	
	/// <summary>
	/// The index values are plain Int32 results from Module1; this class does not resolve them to
	/// face, loop or coedge objects.
	/// </summary>
	public  unsafe Int32 getFaceIndex1()
		{
	 
		
		
 		Int32 r = Module1.qaa((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasFaceIndex1()
		{
	 
		
		
 		bool r = Module1.qab((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}

	public  unsafe Int32 getFaceIndex2()
		{
	 
		
		
 		Int32 r = Module1.qad((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasFaceIndex2()
		{
	 
		
		
 		bool r = Module1.qae((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}

	public  unsafe Int32 getLoopIndex1()
		{
	 
		
		
 		Int32 r = Module1.qag((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasLoopIndex1()
		{
	 
		
		
 		bool r = Module1.qah((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}

	public  unsafe Int32 getLoopIndex2()
		{
	 
		
		
 		Int32 r = Module1.qaj((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasLoopIndex2()
		{
	 
		
		
 		bool r = Module1.qak((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}

	public  unsafe Int32 getCoedgeIndex1()
		{
	 
		
		
 		Int32 r = Module1.qam((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasCoedgeIndex1()
		{
	 
		
		
 		bool r = Module1.qan((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}

	public  unsafe Int32 getCoedgeIndex2()
		{
	 
		
		
 		Int32 r = Module1.qap((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasCoedgeIndex2()
		{
	 
		
		
 		bool r = Module1.qaq((Gfc2Edge*)m_pEntity);
 	 
		return r;
		}
	
	}
}
