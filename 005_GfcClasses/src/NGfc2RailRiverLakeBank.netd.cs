/*
 * Wraps native entity objects behind managed classes for heating valves, other heating entities,
 * helicoid surfaces, curves, insulating walls and similar records. Most properties come as a trio:
 * getX returns a native value cast to int or double, hasX returns a flag, and getXPtr wraps a
 * native pointer in another wrapper built with its owner flag set to false. Nested data is reached
 * by chaining these wrappers, for example from an intersection curve to its chart, then to an
 * indexed point, then to its vectors. Only the heating valve and other heating entity classes can
 * create a native object and write to it by property name.
 */
using System.Runtime.InteropServices;
using braletor.objectbufnet;

/// <summary>
/// Reads eleven valve properties through separate Module1 entry points. Writes go by string key
/// through Gfc2Native instead, so reads and writes use different native routes.
/// </summary>
public class NGfc2HeatingValve : NGfc2Entity
{

	/// <summary>
	/// Adopts an existing native pointer. bOwner is forwarded to the base, and the U1 attribute
	/// marshals the bool as a single byte.
	/// </summary>
	public unsafe NGfc2HeatingValve(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}


	/// <summary>
	/// The native result is cast to int and returned unchanged. The object behind this property is
	/// reached through getDescriptionPtr instead.
	/// </summary>
	public unsafe int getDescription()
	{
		int s = (int)Module1.rqf((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	/// <summary>
	/// The U1 return marshalling makes the flag cross the boundary as one byte. Every hasX method
	/// in these classes uses the same attribute.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDescription()
	{
		bool s = (bool)Module1.rqg((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	/// <summary>
	/// The raw pointer from the native call is cast to void* and wrapped with the owner flag false,
	/// unlike the parameterless constructor, which passes true.
	/// </summary>
	public unsafe NGfc2String getDescriptionPtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rqh((Gfc2HeatingValve*)m_pEntity), false);

		return s;
	}


	public unsafe int getClass()
	{
		int s = (int)Module1.rqj((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasClass()
	{
		bool s = (bool)Module1.rqk((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getClassPtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rql((Gfc2HeatingValve*)m_pEntity), false);

		return s;
	}


	public unsafe int getMaterial()
	{
		int s = (int)Module1.rqn((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMaterial()
	{
		bool s = (bool)Module1.rqo((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getMaterialPtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rqp((Gfc2HeatingValve*)m_pEntity), false);

		return s;
	}


	/// <summary>
	/// Follows the same int, has and Ptr pattern as the other string-backed properties; only the
	/// Module1 entry point differs.
	/// </summary>
	public unsafe int getStander()
	{
		int s = (int)Module1.rqr((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasStander()
	{
		bool s = (bool)Module1.rqs((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getStanderPtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rqt((Gfc2HeatingValve*)m_pEntity), false);

		return s;
	}


	public unsafe int getLinkType()
	{
		int s = (int)Module1.rqv((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasLinkType()
	{
		bool s = (bool)Module1.rqw((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getLinkTypePtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rqx((Gfc2HeatingValve*)m_pEntity), false);

		return s;
	}


	public unsafe int getSystemType()
	{
		int s = (int)Module1.rqz((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSystemType()
	{
		bool s = (bool)Module1.rra((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getSystemTypePtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rrb((Gfc2HeatingValve*)m_pEntity), false);

		return s;
	}


	/// <summary>
	/// ProtectMaterial and ProtectLayerMaterial are separate properties with their own native calls
	/// and setters. Reading one tells nothing about the other.
	/// </summary>
	public unsafe int getProtectMaterial()
	{
		int s = (int)Module1.rrd((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasProtectMaterial()
	{
		bool s = (bool)Module1.rre((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getProtectMaterialPtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rrf((Gfc2HeatingValve*)m_pEntity), false);

		return s;
	}


	/// <summary>
	/// A double-valued property, so it has no Ptr variant; hasProtectThickness is its only
	/// companion.
	/// </summary>
	public unsafe double getProtectThickness()
	{
		double s = (double)Module1.rrh((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasProtectThickness()
	{
		bool s = (bool)Module1.rri((Gfc2HeatingValve*)m_pEntity);

		return s;
	}


	public unsafe int getProtectLayerMaterial()
	{
		int s = (int)Module1.rrk((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasProtectLayerMaterial()
	{
		bool s = (bool)Module1.rrl((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getProtectLayerMaterialPtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rrm((Gfc2HeatingValve*)m_pEntity), false);

		return s;
	}


	public unsafe int getPipeDevElev()
	{
		int s = (int)Module1.rro((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasPipeDevElev()
	{
		bool s = (bool)Module1.rrp((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getPipeDevElevPtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rrq((Gfc2HeatingValve*)m_pEntity), false);

		return s;
	}


	/// <summary>
	/// getType, hasType and getTypePtr form the last trio in this class; its setter is setType
	/// below.
	/// </summary>
	public unsafe int getType()
	{
		int s = (int)Module1.rrs((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasType()
	{
		bool s = (bool)Module1.rrt((Gfc2HeatingValve*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getTypePtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rru((Gfc2HeatingValve*)m_pEntity), false);

		return s;
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2HeatingValve() : base((void*)Gfc2Native.create("NGfc2HeatingValve"), true) { }

	/// <summary>
	/// Passes the key "Class" with the value to the native setter. The key string must match the
	/// property name exactly, because the setter is chosen by that name rather than by a dedicated
	/// entry point.
	/// </summary>
	public unsafe void setClass(int value)
	{
		Gfc2Native.set(m_pEntity, "Class", value);
	}

	public unsafe void setDescription(int value)
	{
		Gfc2Native.set(m_pEntity, "Description", value);
	}

	public unsafe void setLinkType(int value)
	{
		Gfc2Native.set(m_pEntity, "LinkType", value);
	}

	public unsafe void setMaterial(int value)
	{
		Gfc2Native.set(m_pEntity, "Material", value);
	}

	public unsafe void setPipeDevElev(int value)
	{
		Gfc2Native.set(m_pEntity, "PipeDevElev", value);
	}

	public unsafe void setProtectLayerMaterial(int value)
	{
		Gfc2Native.set(m_pEntity, "ProtectLayerMaterial", value);
	}

	public unsafe void setProtectMaterial(int value)
	{
		Gfc2Native.set(m_pEntity, "ProtectMaterial", value);
	}

	/// <summary>
	/// The only double setter in this class, matching the double returned by getProtectThickness.
	/// All other setters take int.
	/// </summary>
	public unsafe void setProtectThickness(double value)
	{
		Gfc2Native.set(m_pEntity, "ProtectThickness", value);
	}

	public unsafe void setStander(int value)
	{
		Gfc2Native.set(m_pEntity, "Stander", value);
	}

	public unsafe void setSystemType(int value)
	{
		Gfc2Native.set(m_pEntity, "SystemType", value);
	}

	public unsafe void setType(int value)
	{
		Gfc2Native.set(m_pEntity, "Type", value);
	}
}

/// <summary>
/// Exposes seven properties. Diameter is a double; PipeLen is an int with no Ptr variant; the rest
/// follow the int, has and Ptr trio. The parameterless constructor and the name-keyed setters
/// mirror those of the heating valve wrapper.
/// </summary>
public class NGfc2HeatOtherEnts : NGfc2Entity
{

	public unsafe NGfc2HeatOtherEnts(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}


	public unsafe int getDescription()
	{
		int s = (int)Module1.rrx((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDescription()
	{
		bool s = (bool)Module1.rry((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getDescriptionPtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rrz((Gfc2HeatOtherEnts*)m_pEntity), false);

		return s;
	}


	public unsafe int getMaterial()
	{
		int s = (int)Module1.rsb((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasMaterial()
	{
		bool s = (bool)Module1.rsc((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getMaterialPtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rsd((Gfc2HeatOtherEnts*)m_pEntity), false);

		return s;
	}


	public unsafe int getPipeType()
	{
		int s = (int)Module1.rsf((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasPipeType()
	{
		bool s = (bool)Module1.rsg((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getPipeTypePtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rsh((Gfc2HeatOtherEnts*)m_pEntity), false);

		return s;
	}


	/// <summary>
	/// Returns the native double as is; a hasDiameter check is the only way offered here to tell a
	/// set value from an absent one.
	/// </summary>
	public unsafe double getDiameter()
	{
		double s = (double)Module1.rsj((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDiameter()
	{
		bool s = (bool)Module1.rsk((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}


	/// <summary>
	/// An int property with no Ptr variant, so this value is all the wrapper exposes for PipeLen.
	/// </summary>
	public unsafe int getPipeLen()
	{
		int s = (int)Module1.rsm((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasPipeLen()
	{
		bool s = (bool)Module1.rsn((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}


	public unsafe int getSystemType()
	{
		int s = (int)Module1.rsp((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSystemType()
	{
		bool s = (bool)Module1.rsq((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getSystemTypePtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rsr((Gfc2HeatOtherEnts*)m_pEntity), false);

		return s;
	}


	/// <summary>
	/// DevElev has a full trio here, while the heating valve exposes the similar PipeDevElev under
	/// a different name and its own native calls.
	/// </summary>
	public unsafe int getDevElev()
	{
		int s = (int)Module1.rst((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDevElev()
	{
		bool s = (bool)Module1.rsu((Gfc2HeatOtherEnts*)m_pEntity);

		return s;
	}

	public unsafe NGfc2String getDevElevPtr()
	{
		NGfc2String s = new NGfc2String((void*)Module1.rsv((Gfc2HeatOtherEnts*)m_pEntity), false);

		return s;
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2HeatOtherEnts() : base((void*)Gfc2Native.create("NGfc2HeatOtherEnts"), true) { }

	/// <summary>
	/// Writes under the key "Description"; each setter here sends its own property name as the key.
	/// </summary>
	public unsafe void setDescription(int value)
	{
		Gfc2Native.set(m_pEntity, "Description", value);
	}

	public unsafe void setDevElev(int value)
	{
		Gfc2Native.set(m_pEntity, "DevElev", value);
	}

	/// <summary>
	/// The double overload of the native setter is chosen because value is a double, matching
	/// getDiameter.
	/// </summary>
	public unsafe void setDiameter(double value)
	{
		Gfc2Native.set(m_pEntity, "Diameter", value);
	}

	public unsafe void setMaterial(int value)
	{
		Gfc2Native.set(m_pEntity, "Material", value);
	}

	public unsafe void setPipeLen(int value)
	{
		Gfc2Native.set(m_pEntity, "PipeLen", value);
	}

	public unsafe void setPipeType(int value)
	{
		Gfc2Native.set(m_pEntity, "PipeType", value);
	}

	public unsafe void setSystemType(int value)
	{
		Gfc2Native.set(m_pEntity, "SystemType", value);
	}
}

/// <summary>
/// A surface wrapper: Coord, RangeV and Curve lead to nested wrappers, while Radius, HeightCoef and
/// RadiusCoef are plain doubles. ClockSign is an int read with no Ptr variant. There are no setters
/// or parameterless constructor, so only existing native objects can be wrapped.
/// </summary>
public class NGfc2Helicoid : NGfc2Surface
{

	public unsafe NGfc2Helicoid(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}


	public unsafe int getCoord()
	{
		int s = (int)Module1.rsy((Gfc2Helicoid*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasCoord()
	{
		bool s = (bool)Module1.rsz((Gfc2Helicoid*)m_pEntity);

		return s;
	}

	/// <summary>
	/// Wraps the pointer as NGfc2Coordinates3d with the owner flag false.
	/// </summary>
	public unsafe NGfc2Coordinates3d getCoordPtr()
	{
		NGfc2Coordinates3d s = new NGfc2Coordinates3d((void*)Module1.rta((Gfc2Helicoid*)m_pEntity), false);

		return s;
	}


	public unsafe double getRadius()
	{
		double s = (double)Module1.rtc((Gfc2Helicoid*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasRadius()
	{
		bool s = (bool)Module1.rtd((Gfc2Helicoid*)m_pEntity);

		return s;
	}


	public unsafe int getRangeV()
	{
		int s = (int)Module1.rtf((Gfc2Helicoid*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasRangeV()
	{
		bool s = (bool)Module1.rtg((Gfc2Helicoid*)m_pEntity);

		return s;
	}

	/// <summary>
	/// The interval is returned as an NGfc2Intervald wrapper built with the owner flag false.
	/// </summary>
	public unsafe NGfc2Intervald getRangeVPtr()
	{
		NGfc2Intervald s = new NGfc2Intervald((void*)Module1.rth((Gfc2Helicoid*)m_pEntity), false);

		return s;
	}


	/// <summary>
	/// Unlike Coord or Curve, ClockSign has no Ptr method; the int and its has flag are everything
	/// exposed.
	/// </summary>
	public unsafe int getClockSign()
	{
		int s = (int)Module1.rtj((Gfc2Helicoid*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasClockSign()
	{
		bool s = (bool)Module1.rtk((Gfc2Helicoid*)m_pEntity);

		return s;
	}


	public unsafe double getHeightCoef()
	{
		double s = (double)Module1.rtm((Gfc2Helicoid*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasHeightCoef()
	{
		bool s = (bool)Module1.rtn((Gfc2Helicoid*)m_pEntity);

		return s;
	}


	public unsafe double getRadiusCoef()
	{
		double s = (double)Module1.rtp((Gfc2Helicoid*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasRadiusCoef()
	{
		bool s = (bool)Module1.rtq((Gfc2Helicoid*)m_pEntity);

		return s;
	}


	public unsafe int getCurve()
	{
		int s = (int)Module1.rts((Gfc2Helicoid*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasCurve()
	{
		bool s = (bool)Module1.rtt((Gfc2Helicoid*)m_pEntity);

		return s;
	}

	/// <summary>
	/// The helicoid's curve is wrapped as a two-dimensional curve, NGfc2Curve2d, even though the
	/// helicoid itself is a surface.
	/// </summary>
	public unsafe NGfc2Curve2d getCurvePtr()
	{
		NGfc2Curve2d s = new NGfc2Curve2d((void*)Module1.rtu((Gfc2Helicoid*)m_pEntity), false);

		return s;
	}

}

/// <summary>
/// Pairs a two-dimensional curve with a surface. Each part is reached through its own trio of
/// methods.
/// </summary>
public class NGfc2ImageCurve3d : NGfc2Curve3d
{

	public unsafe NGfc2ImageCurve3d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}


	public unsafe int getCurve()
	{
		int s = (int)Module1.rty((Gfc2ImageCurve3d*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasCurve()
	{
		bool s = (bool)Module1.rtz((Gfc2ImageCurve3d*)m_pEntity);

		return s;
	}

	public unsafe NGfc2Curve2d getCurvePtr()
	{
		NGfc2Curve2d s = new NGfc2Curve2d((void*)Module1.rua((Gfc2ImageCurve3d*)m_pEntity), false);

		return s;
	}


	public unsafe int getSurface()
	{
		int s = (int)Module1.ruc((Gfc2ImageCurve3d*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSurface()
	{
		bool s = (bool)Module1.rud((Gfc2ImageCurve3d*)m_pEntity);

		return s;
	}

	/// <summary>
	/// The pointer is wrapped as the base NGfc2Surface type, so accessors defined only on surface
	/// subclasses, such as those of NGfc2Helicoid, are not available on the result.
	/// </summary>
	public unsafe NGfc2Surface getSurfacePtr()
	{
		NGfc2Surface s = new NGfc2Surface((void*)Module1.rue((Gfc2ImageCurve3d*)m_pEntity), false);

		return s;
	}

}

/// <summary>
/// Adds nothing beyond its constructor, so it exposes only what NGfc2Entity provides.
/// </summary>
public class NGfc2InsulatingLayer : NGfc2Entity
{

	public unsafe NGfc2InsulatingLayer(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}

}

/// <summary>
/// Only a constructor. It is the base of NGfc2LineInsulatingWallUnit, which adds the thickness
/// accessors.
/// </summary>
public class NGfc2InsulatingWallUnit : NGfc2Entity
{

	public unsafe NGfc2InsulatingWallUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}

}

/// <summary>
/// Adds a thickness read to the wall unit base. Instances of it are produced by
/// NGfc2InsulatingWall.getLayersPtr.
/// </summary>
public class NGfc2LineInsulatingWallUnit : NGfc2InsulatingWallUnit
{

	public unsafe NGfc2LineInsulatingWallUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}


	/// <summary>
	/// A double property with no Ptr variant; hasThickness is its only companion.
	/// </summary>
	public unsafe double getThickness()
	{
		double s = (double)Module1.sgh((Gfc2LineInsulatingWallUnit*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasThickness()
	{
		bool s = (bool)Module1.sgi((Gfc2LineInsulatingWallUnit*)m_pEntity);

		return s;
	}

}

/// <summary>
/// Holds an indexed list of layers. getLayersCount, clearLayers, getLayers and getLayersPtr each
/// make their own native call on the same entity pointer.
/// </summary>
public class NGfc2InsulatingWall : NGfc2Entity
{

	public unsafe NGfc2InsulatingWall(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}


	/// <summary>
	/// The layer count as cast from the native result. It is the count exposed alongside the
	/// indexed accessors, and nothing in this class checks an index against it.
	/// </summary>
	public unsafe int getLayersCount()
	{
		int s = (int)Module1.ruh((Gfc2InsulatingWall*)m_pEntity);

		return s;
	}


	/// <summary>
	/// Returns nothing, so its effect can only be observed through a later getLayersCount call.
	/// </summary>
	public unsafe void clearLayers()
	{
		Module1.rui((Gfc2InsulatingWall*)m_pEntity);
	}


	/// <summary>
	/// nIndex is passed straight to the native call with no range check on this side.
	/// </summary>
	public unsafe int getLayers(int nIndex)
	{
		int s = (int)Module1.ruk((Gfc2InsulatingWall*)m_pEntity, nIndex);

		return s;
	}

	/// <summary>
	/// The layer at nIndex is wrapped as NGfc2LineInsulatingWallUnit with the owner flag false.
	/// nIndex is forwarded unchecked, as in getLayers.
	/// </summary>
	public unsafe NGfc2LineInsulatingWallUnit getLayersPtr(int nIndex)
	{
		NGfc2LineInsulatingWallUnit s = new NGfc2LineInsulatingWallUnit((void*)Module1.rul((Gfc2InsulatingWall*)m_pEntity, nIndex), false);

		return s;
	}

}

/// <summary>
/// A property wrapper that carries a single int value and its presence flag.
/// </summary>
public class NGfc2IntegerProperty : NGfc2Property
{

	public unsafe NGfc2IntegerProperty(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}


	/// <summary>
	/// The native result is cast to int. Call hasValue to tell a stored value from a missing one.
	/// </summary>
	public unsafe int getValue()
	{
		int s = (int)Module1.rup((Gfc2IntegerProperty*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasValue()
	{
		bool s = (bool)Module1.ruq((Gfc2IntegerProperty*)m_pEntity);

		return s;
	}

}

/// <summary>
/// Derives from Entity rather than NGfc2Entity. It holds one double, T, and six vector-valued
/// parts: P and TVec as three-dimensional vectors, and UV, ST, UVDir and STDir as two-dimensional
/// ones.
/// </summary>
public class NGfc2InternalPt : Entity
{

	public unsafe NGfc2InternalPt(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}


	public unsafe int getP()
	{
		int s = (int)Module1.rvi((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasP()
	{
		bool s = (bool)Module1.rvj((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	/// <summary>
	/// P is wrapped as NGfc2Vector3d with the owner flag false; getTVecPtr below works the same
	/// way.
	/// </summary>
	public unsafe NGfc2Vector3d getPPtr()
	{
		NGfc2Vector3d s = new NGfc2Vector3d((void*)Module1.rvk((Gfc2InternalPt*)m_pEntity), false);

		return s;
	}


	public unsafe int getTVec()
	{
		int s = (int)Module1.rvm((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTVec()
	{
		bool s = (bool)Module1.rvn((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	public unsafe NGfc2Vector3d getTVecPtr()
	{
		NGfc2Vector3d s = new NGfc2Vector3d((void*)Module1.rvo((Gfc2InternalPt*)m_pEntity), false);

		return s;
	}


	/// <summary>
	/// T is the only scalar in this point and the only member without a Ptr variant.
	/// </summary>
	public unsafe double getT()
	{
		double s = (double)Module1.rvq((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasT()
	{
		bool s = (bool)Module1.rvr((Gfc2InternalPt*)m_pEntity);

		return s;
	}


	public unsafe int getUV()
	{
		int s = (int)Module1.rvt((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasUV()
	{
		bool s = (bool)Module1.rvu((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	/// <summary>
	/// UV and ST, along with their Dir variants, come back as NGfc2Vector2d wrappers built with the
	/// owner flag false.
	/// </summary>
	public unsafe NGfc2Vector2d getUVPtr()
	{
		NGfc2Vector2d s = new NGfc2Vector2d((void*)Module1.rvv((Gfc2InternalPt*)m_pEntity), false);

		return s;
	}


	public unsafe int getST()
	{
		int s = (int)Module1.rvx((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasST()
	{
		bool s = (bool)Module1.rvy((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	public unsafe NGfc2Vector2d getSTPtr()
	{
		NGfc2Vector2d s = new NGfc2Vector2d((void*)Module1.rvz((Gfc2InternalPt*)m_pEntity), false);

		return s;
	}


	public unsafe int getUVDir()
	{
		int s = (int)Module1.rwb((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasUVDir()
	{
		bool s = (bool)Module1.rwc((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	public unsafe NGfc2Vector2d getUVDirPtr()
	{
		NGfc2Vector2d s = new NGfc2Vector2d((void*)Module1.rwd((Gfc2InternalPt*)m_pEntity), false);

		return s;
	}


	public unsafe int getSTDir()
	{
		int s = (int)Module1.rwf((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSTDir()
	{
		bool s = (bool)Module1.rwg((Gfc2InternalPt*)m_pEntity);

		return s;
	}

	public unsafe NGfc2Vector2d getSTDirPtr()
	{
		NGfc2Vector2d s = new NGfc2Vector2d((void*)Module1.rwh((Gfc2InternalPt*)m_pEntity), false);

		return s;
	}

}

/// <summary>
/// Also derives from Entity. It holds three double values, Tra1 to Tra3, and an indexed list of
/// NGfc2InternalPt, reached from NGfc2IntersectionCurve3d.getChartPtr.
/// </summary>
public class NGfc2InternalChart : Entity
{

	public unsafe NGfc2InternalChart(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}


	/// <summary>
	/// Tra1, Tra2 and Tra3 each have a get and has pair through their own native calls; no Ptr
	/// variants exist.
	/// </summary>
	public unsafe double getTra1()
	{
		double s = (double)Module1.rut((Gfc2InternalChart*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTra1()
	{
		bool s = (bool)Module1.ruu((Gfc2InternalChart*)m_pEntity);

		return s;
	}


	public unsafe double getTra2()
	{
		double s = (double)Module1.ruw((Gfc2InternalChart*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTra2()
	{
		bool s = (bool)Module1.rux((Gfc2InternalChart*)m_pEntity);

		return s;
	}


	public unsafe double getTra3()
	{
		double s = (double)Module1.ruz((Gfc2InternalChart*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasTra3()
	{
		bool s = (bool)Module1.rva((Gfc2InternalChart*)m_pEntity);

		return s;
	}


	/// <summary>
	/// The IPS count as cast from the native result; getIPS and getIPSPtr do not check their index
	/// against it.
	/// </summary>
	public unsafe int getIPSCount()
	{
		int s = (int)Module1.rvb((Gfc2InternalChart*)m_pEntity);

		return s;
	}


	/// <summary>
	/// Returns nothing, so any change shows only in later reads such as getIPSCount.
	/// </summary>
	public unsafe void clearIPS()
	{
		Module1.rvc((Gfc2InternalChart*)m_pEntity);
	}


	public unsafe int getIPS(int nIndex)
	{
		int s = (int)Module1.rve((Gfc2InternalChart*)m_pEntity, nIndex);

		return s;
	}

	/// <summary>
	/// The point at nIndex is wrapped as NGfc2InternalPt with the owner flag false. nIndex reaches
	/// the native call unchecked.
	/// </summary>
	public unsafe NGfc2InternalPt getIPSPtr(int nIndex)
	{
		NGfc2InternalPt s = new NGfc2InternalPt((void*)Module1.rvf((Gfc2InternalChart*)m_pEntity, nIndex), false);

		return s;
	}

}

/// <summary>
/// Ties two surfaces, Bases1 and Bases2, to a parameter range and an NGfc2InternalChart, which in
/// turn lists the internal points.
/// </summary>
public class NGfc2IntersectionCurve3d : NGfc2Curve3d
{

	public unsafe NGfc2IntersectionCurve3d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}


	public unsafe int getBases1()
	{
		int s = (int)Module1.rwk((Gfc2IntersectionCurve3d*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBases1()
	{
		bool s = (bool)Module1.rwl((Gfc2IntersectionCurve3d*)m_pEntity);

		return s;
	}

	/// <summary>
	/// Bases1 is wrapped as the base NGfc2Surface type; getBases2Ptr below does the same for the
	/// second surface.
	/// </summary>
	public unsafe NGfc2Surface getBases1Ptr()
	{
		NGfc2Surface s = new NGfc2Surface((void*)Module1.rwm((Gfc2IntersectionCurve3d*)m_pEntity), false);

		return s;
	}


	public unsafe int getBases2()
	{
		int s = (int)Module1.rwo((Gfc2IntersectionCurve3d*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBases2()
	{
		bool s = (bool)Module1.rwp((Gfc2IntersectionCurve3d*)m_pEntity);

		return s;
	}

	public unsafe NGfc2Surface getBases2Ptr()
	{
		NGfc2Surface s = new NGfc2Surface((void*)Module1.rwq((Gfc2IntersectionCurve3d*)m_pEntity), false);

		return s;
	}


	public unsafe int getRange()
	{
		int s = (int)Module1.rws((Gfc2IntersectionCurve3d*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasRange()
	{
		bool s = (bool)Module1.rwt((Gfc2IntersectionCurve3d*)m_pEntity);

		return s;
	}

	/// <summary>
	/// The range comes back as an NGfc2Intervald wrapper with the owner flag false, like the
	/// helicoid's RangeV.
	/// </summary>
	public unsafe NGfc2Intervald getRangePtr()
	{
		NGfc2Intervald s = new NGfc2Intervald((void*)Module1.rwu((Gfc2IntersectionCurve3d*)m_pEntity), false);

		return s;
	}


	public unsafe int getChart()
	{
		int s = (int)Module1.rww((Gfc2IntersectionCurve3d*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasChart()
	{
		bool s = (bool)Module1.rwx((Gfc2IntersectionCurve3d*)m_pEntity);

		return s;
	}

	/// <summary>
	/// This is the entry into the chart data: from the returned wrapper, getIPSPtr leads to
	/// individual points and their vectors.
	/// </summary>
	public unsafe NGfc2InternalChart getChartPtr()
	{
		NGfc2InternalChart s = new NGfc2InternalChart((void*)Module1.rwy((Gfc2IntersectionCurve3d*)m_pEntity), false);

		return s;
	}

}

/// <summary>
/// Adds nothing beyond its constructor, so it exposes only what NGfc2Entity provides.
/// </summary>
public class NGfc2IsolatedColumnFinish : NGfc2Entity
{

	public unsafe NGfc2IsolatedColumnFinish(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}

}

/// <summary>
/// Exposes a single double, BottomElev, with its presence flag.
/// </summary>
public class NGfc2IsolatedFDUnit : NGfc2Entity
{

	public unsafe NGfc2IsolatedFDUnit(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		: base(pEntity, bOwner)
	{
	}


	/// <summary>
	/// Returns the native double directly. Like the other double properties, it has no Ptr variant.
	/// </summary>
	public unsafe double getBottomElev()
	{
		double s = (double)Module1.rxk((Gfc2IsolatedFDUnit*)m_pEntity);

		return s;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasBottomElev()
	{
		bool s = (bool)Module1.rxl((Gfc2IsolatedFDUnit*)m_pEntity);

		return s;
	}

}
