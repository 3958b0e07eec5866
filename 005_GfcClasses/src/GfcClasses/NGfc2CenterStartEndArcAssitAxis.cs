/*
 * Wraps a native Gfc2CenterStartEndArcAssitAxis pointer held in m_pEntity and reads three 2D
 * points from it: center, start point and end point. Each point has an Int32 getter, a has method
 * and a Ptr getter. The Ptr getter wraps the pointer from Module1 in a new NGfc2Vector2d with
 * false as bOwner, so each call yields a fresh wrapper. Each method makes a single Module1 call.
 */
using System;
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2CenterStartEndArcAssitAxis : NGfc2AssitAxis
	{
	public unsafe NGfc2CenterStartEndArcAssitAxis(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe Int32 getCenter()
		{
	 
		
		
 		Int32 r = Module1.poq((Gfc2CenterStartEndArcAssitAxis*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasCenter()
		{
	 
		
		
 		bool r = Module1.por((Gfc2CenterStartEndArcAssitAxis*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2Vector2d getCenterPtr()
		{
		
		
 		NGfc2Vector2d r = new NGfc2Vector2d(Module1.pos((Gfc2CenterStartEndArcAssitAxis*)m_pEntity), false);
 	 
		return r;
		}

	public  unsafe Int32 getStartPoint()
		{
	 
		
		
 		Int32 r = Module1.pou((Gfc2CenterStartEndArcAssitAxis*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasStartPoint()
		{
	 
		
		
 		bool r = Module1.pov((Gfc2CenterStartEndArcAssitAxis*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2Vector2d getStartPointPtr()
		{
		
		
 		NGfc2Vector2d r = new NGfc2Vector2d(Module1.pow((Gfc2CenterStartEndArcAssitAxis*)m_pEntity), false);
 	 
		return r;
		}

	/// <summary>
	/// The end point goes through Module1.poy, poz and ppa, separate from the calls used for the
	/// center and start point.
	/// </summary>
	public  unsafe Int32 getEndPoint()
		{
	 
		
		
 		Int32 r = Module1.poy((Gfc2CenterStartEndArcAssitAxis*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasEndPoint()
		{
	 
		
		
 		bool r = Module1.poz((Gfc2CenterStartEndArcAssitAxis*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2Vector2d getEndPointPtr()
		{
		
		
 		NGfc2Vector2d r = new NGfc2Vector2d(Module1.ppa((Gfc2CenterStartEndArcAssitAxis*)m_pEntity), false);
 	 
		return r;
		}
	
	}
}
