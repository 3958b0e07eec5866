/*
 * Wraps a native Gfc2CablePipe pointer held in m_pEntity and reads its attributes through Module1,
 * one call per method. Most attributes come as a triple: an Int32 getter, a has method returning
 * bool, and a Ptr getter that wraps a pointer in a new NGfc2String with false as bOwner. Diameter
 * and EntHeight are read as double, and LevelType as Int32; each has a has method and no Ptr
 * getter. The class adds no fields, and every method calls Module1 afresh, so nothing is cached
 * here.
 */
using System;
using braletor.objectbufnet;
namespace GfcClasses 
{
public class NGfc2CablePipe : NGfc2Entity
	{
	public unsafe NGfc2CablePipe(void *pEntity, bool bOwner):base(pEntity, bOwner)  
		{
		}

	public  unsafe Int32 getDescription()
		{
	 
		
		
 		Int32 r = Module1.plk((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	/// <summary>
	/// Callers can check this before reading the matching getters, because those getters make no
	/// such check themselves.
	/// </summary>
	public  unsafe bool hasDescription()
		{
	 
		
		
 		bool r = Module1.pll((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	/// <summary>
	/// Each call builds a new NGfc2String around the pointer that Module1.plm returns, so two calls
	/// give two distinct wrapper objects, and comparing them by reference gives false.
	/// </summary>
	public  unsafe NGfc2String getDescriptionPtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.plm((Gfc2CablePipe*)m_pEntity), false);
 	 
		return r;
		}

	/// <summary>
	/// Pipe, bridge and metal raceway materials each use their own three Module1 calls; none shares
	/// an entry point with another.
	/// </summary>
	public  unsafe Int32 getPipeMaterial()
		{
	 
		
		
 		Int32 r = Module1.plo((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasPipeMaterial()
		{
	 
		
		
 		bool r = Module1.plp((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2String getPipeMaterialPtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.plq((Gfc2CablePipe*)m_pEntity), false);
 	 
		return r;
		}

	public  unsafe Int32 getBridgeMaterial()
		{
	 
		
		
 		Int32 r = Module1.pls((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasBridgeMaterial()
		{
	 
		
		
 		bool r = Module1.plt((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2String getBridgeMaterialPtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.plu((Gfc2CablePipe*)m_pEntity), false);
 	 
		return r;
		}

	public  unsafe Int32 getMetalRacewayMaterial()
		{
	 
		
		
 		Int32 r = Module1.plw((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasMetalRacewayMaterial()
		{
	 
		
		
 		bool r = Module1.plx((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2String getMetalRacewayMaterialPtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.ply((Gfc2CablePipe*)m_pEntity), false);
 	 
		return r;
		}

	/// <summary>
	/// Read as a double rather than through the Int32, has and Ptr triple that the string
	/// attributes use.
	/// </summary>
	public  unsafe double getDiameter()
		{
	 
		
		
 		double r = Module1.pma((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasDiameter()
		{
	 
		
		
 		bool r = Module1.pmb((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe double getEntHeight()
		{
	 
		
		
 		double r = Module1.pmd((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasEntHeight()
		{
	 
		
		
 		bool r = Module1.pme((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe Int32 getSystemType()
		{
	 
		
		
 		Int32 r = Module1.pmg((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasSystemType()
		{
	 
		
		
 		bool r = Module1.pmh((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2String getSystemTypePtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.pmi((Gfc2CablePipe*)m_pEntity), false);
 	 
		return r;
		}

	public  unsafe Int32 getLayType()
		{
	 
		
		
 		Int32 r = Module1.pmk((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasLayType()
		{
	 
		
		
 		bool r = Module1.pml((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2String getLayTypePtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.pmm((Gfc2CablePipe*)m_pEntity), false);
 	 
		return r;
		}

	/// <summary>
	/// ElectricalWireStander is used as spelled; its three methods call Module1.pmo, pmp and pmq.
	/// </summary>
	public  unsafe Int32 getElectricalWireStander()
		{
	 
		
		
 		Int32 r = Module1.pmo((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasElectricalWireStander()
		{
	 
		
		
 		bool r = Module1.pmp((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2String getElectricalWireStanderPtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.pmq((Gfc2CablePipe*)m_pEntity), false);
 	 
		return r;
		}

	/// <summary>
	/// Start and end top elevations use the same Int32, has and NGfc2String pattern as the text
	/// attributes, not a double.
	/// </summary>
	public  unsafe Int32 getStartPtTopElev()
		{
	 
		
		
 		Int32 r = Module1.pms((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasStartPtTopElev()
		{
	 
		
		
 		bool r = Module1.pmt((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2String getStartPtTopElevPtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.pmu((Gfc2CablePipe*)m_pEntity), false);
 	 
		return r;
		}

	public  unsafe Int32 getEndPtTopElev()
		{
	 
		
		
 		Int32 r = Module1.pmw((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasEndPtTopElev()
		{
	 
		
		
 		bool r = Module1.pmx((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2String getEndPtTopElevPtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.pmy((Gfc2CablePipe*)m_pEntity), false);
 	 
		return r;
		}

	/// <summary>
	/// LevelType has only the Int32 getter and its has method, with no Ptr getter, unlike most
	/// attributes in this class.
	/// </summary>
	public  unsafe Int32 getLevelType()
		{
	 
		
		
 		Int32 r = Module1.pna((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasLevelType()
		{
	 
		
		
 		bool r = Module1.pnb((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe Int32 getCircuitNumber()
		{
	 
		
		
 		Int32 r = Module1.pnd((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasCircuitNumber()
		{
	 
		
		
 		bool r = Module1.pne((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2String getCircuitNumberPtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.pnf((Gfc2CablePipe*)m_pEntity), false);
 	 
		return r;
		}

	/// <summary>
	/// The lower-case name keeps this method apart from object.GetType, so the two do not clash.
	/// </summary>
	public  unsafe Int32 getType()
		{
	 
		
		
 		Int32 r = Module1.pnh((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}
	
	public  unsafe bool hasType()
		{
	 
		
		
 		bool r = Module1.pni((Gfc2CablePipe*)m_pEntity);
 	 
		return r;
		}

	public  unsafe NGfc2String getTypePtr()
		{
		
		
 		NGfc2String r = new NGfc2String(Module1.pnj((Gfc2CablePipe*)m_pEntity), false);
 	 
		return r;
		}
	
	}
}
