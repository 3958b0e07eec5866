/*
 * Wraps a native Gfc2BrepBody pointer held in the inherited m_pEntity and reads its face and edge
 * lists through Module1 calls. Each list has a count, a clear, an Int32 getter by index, and a Ptr
 * getter that wraps the indexed item in a new NGfc2Face or NGfc2Edge with false as bOwner.
 */
using System;
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2BrepBody : NGfc2Body
	{
	public unsafe NGfc2BrepBody(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe Int32 getFacesCount()
		{
	 
		
		
 		Int32 r = Module1.pkp((Gfc2BrepBody*)m_pEntity);
 	 
		return r;
		}

	public  unsafe void clearFaces()
		{
	 
		
		
 		Module1.pkq((Gfc2BrepBody*)m_pEntity);
 	 
		}

	public  unsafe Int32 getFaces(int nIndex)
		{
	 
		
		
 		Int32 r = Module1.pks((Gfc2BrepBody*)m_pEntity, nIndex);
 	 
		return r;
		}

	/// <summary>
	/// A new NGfc2Face is built on each call, so two calls with the same nIndex give two distinct
	/// wrapper objects.
	/// </summary>
	public  unsafe NGfc2Face getFacesPtr(int nIndex)
		{
		
		
 		NGfc2Face r = new NGfc2Face(Module1.pkt((Gfc2BrepBody*)m_pEntity, nIndex), false);
 	 
		return r;
		}

	public  unsafe Int32 getEdgesCount()
		{
	 
		
		
 		Int32 r = Module1.pku((Gfc2BrepBody*)m_pEntity);
 	 
		return r;
		}

	public  unsafe void clearEdges()
		{
	 
		
		
 		Module1.pkv((Gfc2BrepBody*)m_pEntity);
 	 
		}

	public  unsafe Int32 getEdges(int nIndex)
		{
	 
		
		
 		Int32 r = Module1.pkx((Gfc2BrepBody*)m_pEntity, nIndex);
 	 
		return r;
		}

	public  unsafe NGfc2Edge getEdgesPtr(int nIndex)
		{
		
		
 		NGfc2Edge r = new NGfc2Edge(Module1.pky((Gfc2BrepBody*)m_pEntity, nIndex), false);
 	 
		return r;
		}
	
	}
}
