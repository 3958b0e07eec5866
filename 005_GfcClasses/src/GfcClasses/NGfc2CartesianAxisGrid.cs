/*
 * Wraps a native Gfc2CartesianAxisGrid pointer held in m_pEntity and exposes an insert point, an
 * axis angle and four indexed lists named SKJ, ZJS, YJS and XKJ. Each list has the same four
 * methods: a count, a clear, an Int32 getter by index, and a Ptr getter that wraps the indexed
 * item in a new NGfc2AxisDataItem with false as bOwner. Every method is one Module1 call on the
 * cast pointer, and the class keeps no state of its own.
 */
using System;
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2CartesianAxisGrid : NGfc2AxisGrid
	{
	public unsafe NGfc2CartesianAxisGrid(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe Int32 getInsertPt()
		{
	 
		
		
 		Int32 r = Module1.pnn((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasInsertPt()
		{
	 
		
		
 		bool r = Module1.pno((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		return r;
		}

	/// <summary>
	/// Builds a new NGfc2Vector2d on each call around the pointer from Module1.pnp, passing false
	/// as bOwner.
	/// </summary>
	public  unsafe NGfc2Vector2d getInsertPtPtr()
		{
		
		
 		NGfc2Vector2d r = new NGfc2Vector2d(Module1.pnp((Gfc2CartesianAxisGrid*)m_pEntity), false);
 	 
		return r;
		}

	/// <summary>
	/// Returned as a double; hasAxisAngle is its only companion, and there is no Ptr form.
	/// </summary>
	public  unsafe double getAxisAngle()
		{
	 
		
		
 		double r = Module1.pnr((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasAxisAngle()
		{
	 
		
		
 		bool r = Module1.pns((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		return r;
		}

	public  unsafe Int32 getSKJCount()
		{
	 
		
		
 		Int32 r = Module1.pnt((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		return r;
		}

	/// <summary>
	/// This clears through Module1.pnu for SKJ alone; ZJS, YJS and XKJ each have their own clear
	/// method.
	/// </summary>
	public  unsafe void clearSKJ()
		{
	 
		
		
 		Module1.pnu((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		}

	public  unsafe Int32 getSKJ(int nIndex)
		{
	 
		
		
 		Int32 r = Module1.pnw((Gfc2CartesianAxisGrid*)m_pEntity, nIndex);
 	 
		return r;
		}

	/// <summary>
	/// nIndex reaches Module1.pnx unchanged; this wrapper does no range check against getSKJCount.
	/// </summary>
	public  unsafe NGfc2AxisDataItem getSKJPtr(int nIndex)
		{
		
		
 		NGfc2AxisDataItem r = new NGfc2AxisDataItem(Module1.pnx((Gfc2CartesianAxisGrid*)m_pEntity, nIndex), false);
 	 
		return r;
		}

	public  unsafe Int32 getZJSCount()
		{
	 
		
		
 		Int32 r = Module1.pny((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		return r;
		}

	public  unsafe void clearZJS()
		{
	 
		
		
 		Module1.pnz((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		}

	public  unsafe Int32 getZJS(int nIndex)
		{
	 
		
		
 		Int32 r = Module1.pob((Gfc2CartesianAxisGrid*)m_pEntity, nIndex);
 	 
		return r;
		}

	/// <summary>
	/// Follows the same pattern as getSKJPtr, but goes through Module1.poc for the ZJS list.
	/// </summary>
	public  unsafe NGfc2AxisDataItem getZJSPtr(int nIndex)
		{
		
		
 		NGfc2AxisDataItem r = new NGfc2AxisDataItem(Module1.poc((Gfc2CartesianAxisGrid*)m_pEntity, nIndex), false);
 	 
		return r;
		}

	public  unsafe Int32 getYJSCount()
		{
	 
		
		
 		Int32 r = Module1.pod((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		return r;
		}

	public  unsafe void clearYJS()
		{
	 
		
		
 		Module1.poe((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		}

	public  unsafe Int32 getYJS(int nIndex)
		{
	 
		
		
 		Int32 r = Module1.pog((Gfc2CartesianAxisGrid*)m_pEntity, nIndex);
 	 
		return r;
		}

	public  unsafe NGfc2AxisDataItem getYJSPtr(int nIndex)
		{
		
		
 		NGfc2AxisDataItem r = new NGfc2AxisDataItem(Module1.poh((Gfc2CartesianAxisGrid*)m_pEntity, nIndex), false);
 	 
		return r;
		}

	public  unsafe Int32 getXKJCount()
		{
	 
		
		
 		Int32 r = Module1.poi((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		return r;
		}

	public  unsafe void clearXKJ()
		{
	 
		
		
 		Module1.poj((Gfc2CartesianAxisGrid*)m_pEntity);
 	 
		}

	public  unsafe Int32 getXKJ(int nIndex)
		{
	 
		
		
 		Int32 r = Module1.pol((Gfc2CartesianAxisGrid*)m_pEntity, nIndex);
 	 
		return r;
		}

	public  unsafe NGfc2AxisDataItem getXKJPtr(int nIndex)
		{
		
		
 		NGfc2AxisDataItem r = new NGfc2AxisDataItem(Module1.pom((Gfc2CartesianAxisGrid*)m_pEntity, nIndex), false);
 	 
		return r;
		}
	
	}
}
