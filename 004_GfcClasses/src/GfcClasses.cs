/*
 * Wraps native entity objects in managed classes. Each constructor passes the native pointer and
 * an ownership flag to its base class, which keeps the pointer in m_pEntity. Most accessors cast
 * m_pEntity to the matching native struct, forward it to a static Module1 helper and return the
 * result unchanged. The Ptr accessors instead wrap the returned pointer in a new non-owning
 * wrapper. NGfc2Line2d is the only class here that can create a native object and write fields; it
 * does both through Gfc2Native, naming each field by a string.
 */
using braletor.objectbufnet; 
using GfcClasses;
using braletor.gfc.entity;

/// <summary>
/// Read-only view of an embed beam. Its properties come as has/get pairs, and a property that
/// refers to another native object also has a Ptr accessor that wraps that object.
/// </summary>
public class NGfc2EmbedBeam : NGfc2Entity
{
	/// <summary>
	/// pEntity and bOwner go unchanged to NGfc2Entity. Every accessor below casts the pointer to
	/// Gfc2EmbedBeam, and a pointer cast is not checked at run time, so pEntity must really point
	/// to that struct.
	/// </summary>
	public unsafe NGfc2EmbedBeam(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe NGfc2EmbedBeamType getEmbedBeamType()
	{
		// The native result is cast straight to the enum. A C# enum cast does no range check, so a
		// number with no named member comes back as that raw value instead of failing.
		return (NGfc2EmbedBeamType)Module1.jzb((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasEmbedBeamType()
	{
		// Only passes on the native bool. Use it with getEmbedBeamType to tell an unset field
		// apart from one that holds a value.
		return Module1.jzc((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe int getOriginalMaterial()
	{
		return Module1.jze((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasOriginalMaterial()
	{
		return Module1.jzf((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe NGfc2String getOriginalMaterialPtr()
	{
		// Each call builds a new wrapper, so two calls give two distinct C# objects over whatever
		// pointer the helper returns. bOwner is false, so unlike the owning NGfc2Line2d
		// constructor, this wrapper does not claim the native string as its own.
		return new NGfc2String((void*)Module1.jzg((Gfc2EmbedBeam*)this.m_pEntity), false);
	}

	public unsafe NGfc2ConcGrade getConcGrade()
	{
		// Same unchecked enum cast as getEmbedBeamType, here to NGfc2ConcGrade.
		return (NGfc2ConcGrade)Module1.jzi((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasConcGrade()
	{
		return Module1.jzj((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe int getConcreteAdmixture()
	{
		return Module1.jzl((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasConcreteAdmixture()
	{
		return Module1.jzm((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe NGfc2String getConcreteAdmixturePtr()
	{
		return new NGfc2String((void*)Module1.jzn((Gfc2EmbedBeam*)this.m_pEntity), false);
	}

	public unsafe int getTopHoriBar()
	{
		// The int returned here and the string wrapper from getTopHoriBarPtr come from two
		// separate native helpers. The same get, has and Ptr triple repeats for the bar, limb, tie
		// bar and pump fields below.
		return Module1.jzp((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasTopHoriBar()
	{
		return Module1.jzq((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe NGfc2String getTopHoriBarPtr()
	{
		return new NGfc2String((void*)Module1.jzr((Gfc2EmbedBeam*)this.m_pEntity), false);
	}

	public unsafe int getBottomHoriBar()
	{
		return Module1.jzt((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasBottomHoriBar()
	{
		return Module1.jzu((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe NGfc2String getBottomHoriBarPtr()
	{
		return new NGfc2String((void*)Module1.jzv((Gfc2EmbedBeam*)this.m_pEntity), false);
	}

	public unsafe int getHoopBar()
	{
		return Module1.jzx((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasHoopBar()
	{
		return Module1.jzy((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe NGfc2String getHoopBarPtr()
	{
		return new NGfc2String((void*)Module1.jzz((Gfc2EmbedBeam*)this.m_pEntity), false);
	}

	public unsafe int getSideBarAL()
	{
		return Module1.kab((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasSideBarAL()
	{
		return Module1.kac((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe NGfc2String getSideBarALPtr()
	{
		return new NGfc2String((void*)Module1.kad((Gfc2EmbedBeam*)this.m_pEntity), false);
	}

	public unsafe int getLimb()
	{
		return Module1.kaf((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasLimb()
	{
		return Module1.kag((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe NGfc2String getLimbPtr()
	{
		return new NGfc2String((void*)Module1.kah((Gfc2EmbedBeam*)this.m_pEntity), false);
	}

	public unsafe int getTieBar()
	{
		return Module1.kaj((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasTieBar()
	{
		return Module1.kak((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe NGfc2String getTieBarPtr()
	{
		return new NGfc2String((void*)Module1.kal((Gfc2EmbedBeam*)this.m_pEntity), false);
	}

	public unsafe int getPumpType()
	{
		return Module1.kan((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasPumpType()
	{
		return Module1.kao((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe NGfc2String getPumpTypePtr()
	{
		return new NGfc2String((void*)Module1.kap((Gfc2EmbedBeam*)this.m_pEntity), false);
	}

	public unsafe double getPumpingHeight()
	{
		// The native double is returned as is, with no conversion or validation on the managed
		// side.
		return Module1.kar((Gfc2EmbedBeam*)this.m_pEntity);
	}

	public unsafe bool hasPumpingHeight()
	{
		return Module1.kas((Gfc2EmbedBeam*)this.m_pEntity);
	}
}

/// <summary>
/// Edge entry type handed out by getEdgeInfosPtr on both excavation classes. It adds working face
/// width and slope factor to what NGfc2EdgeInfo offers.
/// </summary>
public class NGfc2SlopeFactorEdgeInfo : NGfc2EdgeInfo
{
	public unsafe NGfc2SlopeFactorEdgeInfo(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe double getWorkingFaceWidth()
	{
		return Module1.qks((Gfc2SlopeFactorEdgeInfo*)this.m_pEntity);
	}

	public unsafe bool hasWorkingFaceWidth()
	{
		return Module1.qkt((Gfc2SlopeFactorEdgeInfo*)this.m_pEntity);
	}

	public unsafe double getSlopeFactor()
	{
		return Module1.qkv((Gfc2SlopeFactorEdgeInfo*)this.m_pEntity);
	}

	public unsafe bool hasSlopeFactor()
	{
		return Module1.qkw((Gfc2SlopeFactorEdgeInfo*)this.m_pEntity);
	}
}

/// <summary>
/// Excavated earth entity with depth, slope, elevation fields and a list of slope-factor edge
/// entries. The list is read by count and index and can be emptied.
/// </summary>
public class NGfc2ExcavatedEarth : NGfc2Earth
{
	public unsafe NGfc2ExcavatedEarth(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe double getDepth()
	{
		return Module1.kba((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe bool hasDepth()
	{
		return Module1.kbb((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe double getWorkingFaceWidth()
	{
		return Module1.kbd((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe bool hasWorkingFaceWidth()
	{
		return Module1.kbe((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe double getSlopeFactor()
	{
		return Module1.kbg((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe bool hasSlopeFactor()
	{
		return Module1.kbh((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe int getBottomElev()
	{
		// Like the other fields that also have a Ptr accessor, the int here differs from the
		// NGfc2String that getBottomElevPtr wraps.
		return Module1.kbj((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe bool hasBottomElev()
	{
		return Module1.kbk((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe NGfc2String getBottomElevPtr()
	{
		return new NGfc2String((void*)Module1.kbl((Gfc2ExcavatedEarth*)this.m_pEntity), false);
	}

	public unsafe int getTopElev()
	{
		return Module1.kbn((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe bool hasTopElev()
	{
		return Module1.kbo((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe NGfc2String getTopElevPtr()
	{
		return new NGfc2String((void*)Module1.kbp((Gfc2ExcavatedEarth*)this.m_pEntity), false);
	}

	public unsafe int getEdgeInfosCount()
	{
		// Bounds the index that getEdgeInfos and getEdgeInfosPtr take. Read it again after
		// clearEdgeInfos, because the count comes from the native list on every call.
		return Module1.kbq((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe void clearEdgeInfos()
	{
		// Acts only on the native list. Wrappers taken earlier from getEdgeInfosPtr are not
		// touched and still hold the pointers they were built with.
		Module1.kbr((Gfc2ExcavatedEarth*)this.m_pEntity);
	}

	public unsafe int getEdgeInfos(int nIndex)
	{
		// nIndex goes to native code with no check in this wrapper, so keeping it within
		// getEdgeInfosCount is up to the caller.
		return Module1.kbt((Gfc2ExcavatedEarth*)this.m_pEntity, nIndex);
	}

	public unsafe NGfc2SlopeFactorEdgeInfo getEdgeInfosPtr(int nIndex)
	{
		// The element pointer is cast to NGfc2SlopeFactorEdgeInfo without a type check and wrapped
		// with bOwner false, so the wrapper does not claim the element.
		return new NGfc2SlopeFactorEdgeInfo((void*)Module1.kbu((Gfc2ExcavatedEarth*)this.m_pEntity, nIndex), false);
	}
}

/// <summary>
/// Has the same working face width, slope factor, elevation and edge list members as
/// NGfc2ExcavatedEarth, but through its own native helpers. It has no depth and adds a material
/// field.
/// </summary>
public class NGfc2ExcavatedEarthBackfill : NGfc2EarthBackfill
{
	public unsafe NGfc2ExcavatedEarthBackfill(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe double getWorkingFaceWidth()
	{
		return Module1.kbx((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe bool hasWorkingFaceWidth()
	{
		return Module1.kby((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe double getSlopeFactor()
	{
		return Module1.kca((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe bool hasSlopeFactor()
	{
		return Module1.kcb((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe int getBottomElev()
	{
		return Module1.kcd((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe bool hasBottomElev()
	{
		return Module1.kce((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe NGfc2String getBottomElevPtr()
	{
		return new NGfc2String((void*)Module1.kcf((Gfc2ExcavatedEarthBackfill*)this.m_pEntity), false);
	}

	public unsafe int getTopElev()
	{
		return Module1.kch((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe bool hasTopElev()
	{
		return Module1.kci((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe NGfc2String getTopElevPtr()
	{
		return new NGfc2String((void*)Module1.kcj((Gfc2ExcavatedEarthBackfill*)this.m_pEntity), false);
	}

	public unsafe int getMaterial()
	{
		return Module1.kcl((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe bool hasMaterial()
	{
		return Module1.kcm((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe NGfc2String getMaterialPtr()
	{
		return new NGfc2String((void*)Module1.kcn((Gfc2ExcavatedEarthBackfill*)this.m_pEntity), false);
	}

	public unsafe int getEdgeInfosCount()
	{
		// Gives the index bound for getEdgeInfos and getEdgeInfosPtr in this class, read from the
		// native list on each call.
		return Module1.kco((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe void clearEdgeInfos()
	{
		Module1.kcp((Gfc2ExcavatedEarthBackfill*)this.m_pEntity);
	}

	public unsafe int getEdgeInfos(int nIndex)
	{
		// Passes nIndex through unchecked, just as NGfc2ExcavatedEarth does.
		return Module1.kcr((Gfc2ExcavatedEarthBackfill*)this.m_pEntity, nIndex);
	}

	public unsafe NGfc2SlopeFactorEdgeInfo getEdgeInfosPtr(int nIndex)
	{
		// Wraps the indexed element as a non-owning NGfc2SlopeFactorEdgeInfo, the same edge type
		// the excavated earth class uses.
		return new NGfc2SlopeFactorEdgeInfo((void*)Module1.kcs((Gfc2ExcavatedEarthBackfill*)this.m_pEntity, nIndex), false);
	}
}

/// <summary>
/// Adds no members to NGfc2EarthBackfillUnit. It only gives this kind of native object its own
/// managed type.
/// </summary>
public class NGfc2ExcavatedEarthBackfillUnit : NGfc2EarthBackfillUnit
{
	public unsafe NGfc2ExcavatedEarthBackfillUnit(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }
}

/// <summary>
/// Extruded body described by a 3D coordinate object, a length and a polygon section.
/// </summary>
public class NGfc2ExtrudedBody : NGfc2Body
{
	public unsafe NGfc2ExtrudedBody(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe int getCoordinate()
	{
		return Module1.kcw((Gfc2ExtrudedBody*)this.m_pEntity);
	}

	public unsafe bool hasCoordinate()
	{
		return Module1.kcx((Gfc2ExtrudedBody*)this.m_pEntity);
	}

	public unsafe NGfc2Coordinates3d getCoordinatePtr()
	{
		// Wraps the coordinate pointer as a non-owning NGfc2Coordinates3d. A new wrapper is made
		// on each call.
		return new NGfc2Coordinates3d((void*)Module1.kcy((Gfc2ExtrudedBody*)this.m_pEntity), false);
	}

	public unsafe double getLength()
	{
		return Module1.kda((Gfc2ExtrudedBody*)this.m_pEntity);
	}

	public unsafe bool hasLength()
	{
		return Module1.kdb((Gfc2ExtrudedBody*)this.m_pEntity);
	}

	public unsafe int getSection()
	{
		return Module1.kdd((Gfc2ExtrudedBody*)this.m_pEntity);
	}

	public unsafe bool hasSection()
	{
		return Module1.kde((Gfc2ExtrudedBody*)this.m_pEntity);
	}

	public unsafe NGfc2Polygon getSectionPtr()
	{
		// Wraps the section pointer as a non-owning NGfc2Polygon. The cast is unchecked, so the
		// native section must be a polygon.
		return new NGfc2Polygon((void*)Module1.kdf((Gfc2ExtrudedBody*)this.m_pEntity), false);
	}
}

/// <summary>
/// Adds a single thickness has/get pair to NGfc2Apron.
/// </summary>
public class NGfc2FaceApron : NGfc2Apron
{
	public unsafe NGfc2FaceApron(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe double getThickness()
	{
		return Module1.kdx((Gfc2FaceApron*)this.m_pEntity);
	}

	public unsafe bool hasThickness()
	{
		return Module1.kdy((Gfc2FaceApron*)this.m_pEntity);
	}
}

/// <summary>
/// Derives straight from Entity and adds no members. NGfc2FaceArchInfo and NGfc2FaceConeInfo build
/// on it.
/// </summary>
public class NGfc2FaceInfo : Entity
{
	public unsafe NGfc2FaceInfo(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }
}

/// <summary>
/// Line segment with a start point and an end point. It is the only class here that can also create
/// its own native object and set fields.
/// </summary>
public class NGfc2Line2d : NGfc2Curve2d
{
	public unsafe NGfc2Line2d(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe int getStartPt()
	{
		return Module1.mkl((Gfc2Line2d*)this.m_pEntity);
	}

	public unsafe bool hasStartPt()
	{
		return Module1.mkm((Gfc2Line2d*)this.m_pEntity);
	}

	public unsafe NGfc2Vector2d getStartPtPtr()
	{
		// Wraps the start point as a non-owning NGfc2Vector2d. getEndPtPtr does the same for the
		// end point.
		return new NGfc2Vector2d((void*)Module1.mkn((Gfc2Line2d*)this.m_pEntity), false);
	}

	public unsafe int getEndPt()
	{
		return Module1.mkp((Gfc2Line2d*)this.m_pEntity);
	}

	public unsafe bool hasEndPt()
	{
		return Module1.mkq((Gfc2Line2d*)this.m_pEntity);
	}

	public unsafe NGfc2Vector2d getEndPtPtr()
	{
		return new NGfc2Vector2d((void*)Module1.mkr((Gfc2Line2d*)this.m_pEntity), false);
	}

	/// <summary>
	/// Creates and owns a new native object.
	/// </summary>
	public unsafe NGfc2Line2d() : base((void*)Gfc2Native.create("NGfc2Line2d"), true) { }

	/// <summary>
	/// Writes through Gfc2Native by the text key "EndPt" instead of a typed helper. The key must
	/// therefore match the native field name, which the compiler cannot check. The int taken is the
	/// same type getEndPt returns.
	/// </summary>
	public unsafe void setEndPt(int value)
	{
		Gfc2Native.set(m_pEntity, "EndPt", value);
	}

	/// <summary>
	/// Same string-keyed write as setEndPt, here under "StartPt".
	/// </summary>
	public unsafe void setStartPt(int value)
	{
		Gfc2Native.set(m_pEntity, "StartPt", value);
	}
}

/// <summary>
/// Arc face data made of an axial line plus height, chord and radius values. getDefineByRadius and
/// getCheckInnerChord return bools, so a false value and an unset field can be told apart only
/// through their has calls.
/// </summary>
public class NGfc2FaceArchInfo : NGfc2FaceInfo
{
	public unsafe NGfc2FaceArchInfo(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe int getAxialLine()
	{
		return Module1.keb((Gfc2FaceArchInfo*)this.m_pEntity);
	}

	public unsafe bool hasAxialLine()
	{
		return Module1.kec((Gfc2FaceArchInfo*)this.m_pEntity);
	}

	public unsafe NGfc2Line2d getAxialLinePtr()
	{
		// The axial line comes back as a non-owning NGfc2Line2d. Its setters write through the
		// returned pointer, not through this arch's own pointer.
		return new NGfc2Line2d((void*)Module1.ked((Gfc2FaceArchInfo*)this.m_pEntity), false);
	}

	public unsafe double getHeight()
	{
		return Module1.kef((Gfc2FaceArchInfo*)this.m_pEntity);
	}

	public unsafe bool hasHeight()
	{
		return Module1.keg((Gfc2FaceArchInfo*)this.m_pEntity);
	}

	public unsafe double getChord()
	{
		return Module1.kei((Gfc2FaceArchInfo*)this.m_pEntity);
	}

	public unsafe bool hasChord()
	{
		return Module1.kej((Gfc2FaceArchInfo*)this.m_pEntity);
	}

	public unsafe double getRadius()
	{
		return Module1.kel((Gfc2FaceArchInfo*)this.m_pEntity);
	}

	public unsafe bool hasRadius()
	{
		return Module1.kem((Gfc2FaceArchInfo*)this.m_pEntity);
	}

	public unsafe bool getDefineByRadius()
	{
		return Module1.keo((Gfc2FaceArchInfo*)this.m_pEntity);
	}

	public unsafe bool hasDefineByRadius()
	{
		return Module1.kep((Gfc2FaceArchInfo*)this.m_pEntity);
	}

	public unsafe bool getCheckInnerChord()
	{
		return Module1.ker((Gfc2FaceArchInfo*)this.m_pEntity);
	}

	public unsafe bool hasCheckInnerChord()
	{
		return Module1.kes((Gfc2FaceArchInfo*)this.m_pEntity);
	}
}

/// <summary>
/// Face bedding with thickness, top elevation, a section polygon, two bodies each with its own
/// elevation, an edge offset and a list of bedding edge entries.
/// </summary>
public class NGfc2FaceBedding : NGfc2Bedding
{
	public unsafe NGfc2FaceBedding(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe double getThickness()
	{
		return Module1.kev((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe bool hasThickness()
	{
		return Module1.kew((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe int getTopElev()
	{
		return Module1.key((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe bool hasTopElev()
	{
		return Module1.kez((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe NGfc2String getTopElevPtr()
	{
		return new NGfc2String((void*)Module1.kfa((Gfc2FaceBedding*)this.m_pEntity), false);
	}

	public unsafe int getBeddingType()
	{
		// Unlike the top elevation, bedding type has no Ptr accessor. Only the raw int and its has
		// check are exposed.
		return Module1.kfc((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe bool hasBeddingType()
	{
		return Module1.kfd((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe int getSectionPoly()
	{
		return Module1.kff((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe bool hasSectionPoly()
	{
		return Module1.kfg((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe NGfc2Polygon getSectionPolyPtr()
	{
		return new NGfc2Polygon((void*)Module1.kfh((Gfc2FaceBedding*)this.m_pEntity), false);
	}

	public unsafe double getRefHeight()
	{
		return Module1.kfj((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe bool hasRefHeight()
	{
		return Module1.kfk((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe int getSubBody()
	{
		return Module1.kfm((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe bool hasSubBody()
	{
		return Module1.kfn((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe NGfc2Body getSubBodyPtr()
	{
		// The sub body is wrapped as the base NGfc2Body type, so only base accessors are reachable
		// without a further cast.
		return new NGfc2Body((void*)Module1.kfo((Gfc2FaceBedding*)this.m_pEntity), false);
	}

	public unsafe int getIntBody()
	{
		return Module1.kfq((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe bool hasIntBody()
	{
		return Module1.kfr((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe NGfc2Body getIntBodyPtr()
	{
		// Same as getSubBodyPtr but for the int body, which has its own elevation read by
		// getIntBodyElev.
		return new NGfc2Body((void*)Module1.kfs((Gfc2FaceBedding*)this.m_pEntity), false);
	}

	public unsafe double getIntBodyElev()
	{
		return Module1.kfu((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe bool hasIntBodyElev()
	{
		return Module1.kfv((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe double getSubBodyElev()
	{
		return Module1.kfx((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe bool hasSubBodyElev()
	{
		return Module1.kfy((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe double getOffSetEdge()
	{
		return Module1.kga((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe bool hasOffSetEdge()
	{
		return Module1.kgb((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe int getEdgeInfosCount()
	{
		// Index bound for getEdgeInfos and getEdgeInfosPtr, read fresh from native code, so it
		// reflects clearEdgeInfos at once.
		return Module1.kgc((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe void clearEdgeInfos()
	{
		Module1.kgd((Gfc2FaceBedding*)this.m_pEntity);
	}

	public unsafe int getEdgeInfos(int nIndex)
	{
		return Module1.kgf((Gfc2FaceBedding*)this.m_pEntity, nIndex);
	}

	public unsafe NGfc2BeddingEdgeInfo getEdgeInfosPtr(int nIndex)
	{
		// Unlike the excavation classes, the element is wrapped as NGfc2BeddingEdgeInfo. The cast
		// is unchecked, so the native list must hold that type.
		return new NGfc2BeddingEdgeInfo((void*)Module1.kgg((Gfc2FaceBedding*)this.m_pEntity, nIndex), false);
	}
}

/// <summary>
/// Adds thickness and a top elevation with its string Ptr to NGfc2Canopy.
/// </summary>
public class NGfc2FaceCanopy : NGfc2Canopy
{
	public unsafe NGfc2FaceCanopy(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe double getThickness()
	{
		return Module1.kgj((Gfc2FaceCanopy*)this.m_pEntity);
	}

	public unsafe bool hasThickness()
	{
		return Module1.kgk((Gfc2FaceCanopy*)this.m_pEntity);
	}

	public unsafe int getTopElev()
	{
		return Module1.kgm((Gfc2FaceCanopy*)this.m_pEntity);
	}

	public unsafe bool hasTopElev()
	{
		return Module1.kgn((Gfc2FaceCanopy*)this.m_pEntity);
	}

	public unsafe NGfc2String getTopElevPtr()
	{
		return new NGfc2String((void*)Module1.kgo((Gfc2FaceCanopy*)this.m_pEntity), false);
	}
}

/// <summary>
/// Cone face data: height, chord, a 2D center point and an inner-chord flag, each with its own has
/// check.
/// </summary>
public class NGfc2FaceConeInfo : NGfc2FaceInfo
{
	public unsafe NGfc2FaceConeInfo(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe double getHeight()
	{
		return Module1.kgr((Gfc2FaceConeInfo*)this.m_pEntity);
	}

	public unsafe bool hasHeight()
	{
		return Module1.kgs((Gfc2FaceConeInfo*)this.m_pEntity);
	}

	public unsafe double getChord()
	{
		return Module1.kgu((Gfc2FaceConeInfo*)this.m_pEntity);
	}

	public unsafe bool hasChord()
	{
		return Module1.kgv((Gfc2FaceConeInfo*)this.m_pEntity);
	}

	public unsafe int getCenterPoint()
	{
		return Module1.kgx((Gfc2FaceConeInfo*)this.m_pEntity);
	}

	public unsafe bool hasCenterPoint()
	{
		return Module1.kgy((Gfc2FaceConeInfo*)this.m_pEntity);
	}

	public unsafe NGfc2Vector2d getCenterPointPtr()
	{
		// Wraps the center point as a non-owning NGfc2Vector2d, the same wrapper type NGfc2Line2d
		// uses for its end points.
		return new NGfc2Vector2d((void*)Module1.kgz((Gfc2FaceConeInfo*)this.m_pEntity), false);
	}

	public unsafe bool getCheckInnerChord()
	{
		return Module1.khb((Gfc2FaceConeInfo*)this.m_pEntity);
	}

	public unsafe bool hasCheckInnerChord()
	{
		return Module1.khc((Gfc2FaceConeInfo*)this.m_pEntity);
	}
}

/// <summary>
/// Has the same thickness and top elevation members as NGfc2FaceCanopy, through the eave's own
/// native helpers.
/// </summary>
public class NGfc2FaceEave : NGfc2Eave
{
	public unsafe NGfc2FaceEave(void* pEntity, bool bOwner) : base(pEntity, bOwner) { }

	public unsafe double getThickness()
	{
		return Module1.khf((Gfc2FaceEave*)this.m_pEntity);
	}

	public unsafe bool hasThickness()
	{
		return Module1.khg((Gfc2FaceEave*)this.m_pEntity);
	}

	public unsafe int getTopElev()
	{
		return Module1.khi((Gfc2FaceEave*)this.m_pEntity);
	}

	public unsafe bool hasTopElev()
	{
		return Module1.khj((Gfc2FaceEave*)this.m_pEntity);
	}

	public unsafe NGfc2String getTopElevPtr()
	{
		return new NGfc2String((void*)Module1.khk((Gfc2FaceEave*)this.m_pEntity), false);
	}
}
