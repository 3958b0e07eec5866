/*
 * Wraps a native Gfc2Coordinates2d pointer held in m_pEntity and reads three 2D vectors from it:
 * Origin, X and Y. Each has an Int32 getter, a has check, and a Ptr getter that wraps the pointer
 * from Module1 in a new NGfc2Vector2d with false as bOwner. It derives directly from Entity rather
 * than from an NGfc2 base.
 */
using System;
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2Coordinates2d : Entity
	{
	public unsafe NGfc2Coordinates2d(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe Int32 getOrigin()
		{
	 
		
		
 		Int32 r = Module1.pqy((Gfc2Coordinates2d*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasOrigin()
		{
	 
		
		
 		bool r = Module1.pqz((Gfc2Coordinates2d*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2Vector2d getOriginPtr()
		{
		
		
 		NGfc2Vector2d r = new NGfc2Vector2d(Module1.pra((Gfc2Coordinates2d*)m_pEntity), false);
 	 
		return r;
		}

	/// <summary>
	/// X and Y are read the same way as Origin, each through its own three Module1 calls.
	/// </summary>
	public  unsafe Int32 getX()
		{
	 
		
		
 		Int32 r = Module1.prc((Gfc2Coordinates2d*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasX()
		{
	 
		
		
 		bool r = Module1.prd((Gfc2Coordinates2d*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2Vector2d getXPtr()
		{
		
		
 		NGfc2Vector2d r = new NGfc2Vector2d(Module1.pre((Gfc2Coordinates2d*)m_pEntity), false);
 	 
		return r;
		}

	public  unsafe Int32 getY()
		{
	 
		
		
 		Int32 r = Module1.prg((Gfc2Coordinates2d*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasY()
		{
	 
		
		
 		bool r = Module1.prh((Gfc2Coordinates2d*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2Vector2d getYPtr()
		{
		
		
 		NGfc2Vector2d r = new NGfc2Vector2d(Module1.pri((Gfc2Coordinates2d*)m_pEntity), false);
 	 
		return r;
		}
	
	}
}
