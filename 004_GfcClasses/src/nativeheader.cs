/*
 * Wraps native Gfc2 objects for managed code: each class extends braletor.objectbufnet.Entity,
 * keeps the raw pointer in the inherited m_pEntity and casts it to its matching native struct on
 * every call. Reads go through static functions on GfcClasses.Module1 and mostly come in groups
 * per field: a plain getter, a bool has-check and, for nested objects, a Ptr getter that wraps the
 * child pointer in a new non-owning wrapper. Writes go through Gfc2Native.set, with the field
 * picked by a string literal. Classes with a parameterless constructor can allocate and own a
 * native object through Gfc2Native.create; the others only wrap pointers handed to them.
 */
using GfcClasses;
/// <summary>
/// Derived wrappers such as NGfc2AbnormitySection inherit these methods, which still cast m_pEntity
/// to Gfc2Section* whatever the derived type is.
/// </summary>
public class NGfc2Section : braletor.objectbufnet.Entity
{
    /// <summary>
    /// The base class stores pEntity as m_pEntity. bOwner says whether this wrapper owns the native
    /// object: the parameterless constructors elsewhere pass true after creating one, and every Ptr
    /// getter passes false.
    /// </summary>
    public unsafe NGfc2Section(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    /// <summary>
    /// Returns the raw int that Module1.qba gives for Poly; the nested NGfc2Polygon itself comes
    /// only from getPolyPtr.
    /// </summary>
    public unsafe int getPoly()
    {
       return GfcClasses.Module1.qba((Gfc2Section*)m_pEntity);
    }

    /// <summary>
    /// Tells whether Poly is present. getPolyPtr does not consult it, so test this first when
    /// absence matters.
    /// </summary>
    public unsafe bool hasPoly()
    {
       return GfcClasses.Module1.qbb((Gfc2Section*)m_pEntity);
    }

    /// <summary>
    /// Builds a fresh wrapper on every call with bOwner false, so the NGfc2Polygon does not own the
    /// pointer it receives, and two calls give two distinct managed objects.
    /// </summary>
    public unsafe NGfc2Polygon getPolyPtr()
    {
       return new NGfc2Polygon(GfcClasses.Module1.qbc((Gfc2Section*)m_pEntity), false);
    }

    public unsafe int getInsertPt()
    {
       return GfcClasses.Module1.qbe((Gfc2Section*)m_pEntity);
    }

    public unsafe bool hasInsertPt()
    {
       return GfcClasses.Module1.qbf((Gfc2Section*)m_pEntity);
    }

    /// <summary>
    /// Same pattern as getPolyPtr: a new non-owning NGfc2Vector2d over whatever pointer Module1.qbg
    /// returns, with no hasInsertPt check.
    /// </summary>
    public unsafe NGfc2Vector2d getInsertPtPtr()
    {
       return new NGfc2Vector2d(GfcClasses.Module1.qbg((Gfc2Section*)m_pEntity), false);
    }

} // NGfc2Section

/// <summary>
/// Adds RefGrid, a string-valued child, to the Poly and InsertPt accessors inherited from
/// NGfc2Section; only the methods declared here cast to Gfc2AbnormitySection*.
/// </summary>
public class NGfc2AbnormitySection : NGfc2Section
{
    public unsafe NGfc2AbnormitySection(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getRefGrid()
    {
       return GfcClasses.Module1.hxs((Gfc2AbnormitySection*)m_pEntity);
    }

    public unsafe bool hasRefGrid()
    {
       return GfcClasses.Module1.hxt((Gfc2AbnormitySection*)m_pEntity);
    }

    /// <summary>
    /// The NGfc2String is built with bOwner false, so it wraps the returned pointer without taking
    /// ownership of it.
    /// </summary>
    public unsafe NGfc2String getRefGridPtr()
    {
       return new NGfc2String(GfcClasses.Module1.hxu((Gfc2AbnormitySection*)m_pEntity), false);
    }

} // NGfc2AbnormitySection

/// <summary>
/// Declares no accessors of its own; NGfc2Object, and through it NGfc2Entity and every entity
/// subclass below, derive from it.
/// </summary>
public class NGfc2Root : braletor.objectbufnet.Entity
{
    public unsafe NGfc2Root(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

} // NGfc2Root

/// <summary>
/// Carries ID, Name and OwnerID. It is the first class here that pairs its getters with setters,
/// which all take int to match the plain getters.
/// </summary>
public class NGfc2Object : NGfc2Root
{
    public unsafe NGfc2Object(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getID()
    {
       return GfcClasses.Module1.nqc((Gfc2Object*)m_pEntity);
    }

    public unsafe bool hasID()
    {
       return GfcClasses.Module1.nqd((Gfc2Object*)m_pEntity);
    }

    public unsafe int getName()
    {
       return GfcClasses.Module1.nqf((Gfc2Object*)m_pEntity);
    }

    public unsafe bool hasName()
    {
       return GfcClasses.Module1.nqg((Gfc2Object*)m_pEntity);
    }

    /// <summary>
    /// Returns a non-owning NGfc2String for Name, while getName returns only the int form.
    /// </summary>
    public unsafe NGfc2String getNamePtr()
    {
       return new NGfc2String(GfcClasses.Module1.nqh((Gfc2Object*)m_pEntity), false);
    }

    public unsafe int getOwnerID()
    {
       return GfcClasses.Module1.nqj((Gfc2Object*)m_pEntity);
    }

    public unsafe bool hasOwnerID()
    {
       return GfcClasses.Module1.nqk((Gfc2Object*)m_pEntity);
    }

    /// <summary>
    /// Writes through Gfc2Native.set rather than a Module1 call, with the field chosen by the
    /// literal "Name". Renaming the field means editing this string, because nothing typed ties it
    /// to the getter.
    /// </summary>
    public unsafe void setName(int value)
    {
       Gfc2Native.set(m_pEntity, "Name", value);
    }

    public unsafe void setOwnerID(int value)
    {
       Gfc2Native.set(m_pEntity, "OwnerID", value);
    }

    /// <summary>
    /// Takes an int, the same type getID returns, and passes it on under the field name "ID".
    /// </summary>
    public unsafe void setID(int value)
    {
       Gfc2Native.set(m_pEntity, "ID", value);
    }
} // NGfc2Object

/// <summary>
/// X, Y and Z here are doubles. NGfc2Coordinates3d uses the same names for nested NGfc2Vector3d
/// children, so the name alone does not tell which kind a field is.
/// </summary>
public class NGfc2Vector3d : braletor.objectbufnet.Entity
{
    public unsafe NGfc2Vector3d(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    /// <summary>
    /// Reads the double straight from the native object; pair it with hasX when presence matters.
    /// </summary>
    public unsafe double getX()
    {
       return GfcClasses.Module1.rie((Gfc2Vector3d*)m_pEntity);
    }

    public unsafe bool hasX()
    {
       return GfcClasses.Module1.rif((Gfc2Vector3d*)m_pEntity);
    }

    public unsafe double getY()
    {
       return GfcClasses.Module1.rih((Gfc2Vector3d*)m_pEntity);
    }

    public unsafe bool hasY()
    {
       return GfcClasses.Module1.rii((Gfc2Vector3d*)m_pEntity);
    }

    public unsafe double getZ()
    {
       return GfcClasses.Module1.rik((Gfc2Vector3d*)m_pEntity);
    }

    public unsafe bool hasZ()
    {
       return GfcClasses.Module1.ril((Gfc2Vector3d*)m_pEntity);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2Vector3d() : base((void*)Gfc2Native.create("NGfc2Vector3d"), true) { }

    /// <summary>
    /// Passes a double under "X". NGfc2Coordinates3d.setX passes an int under the same literal, so
    /// the value type depends on the class, not the field name.
    /// </summary>
    public unsafe void setX(double value)
    {
       Gfc2Native.set(m_pEntity, "X", value);
    }

    public unsafe void setY(double value)
    {
       Gfc2Native.set(m_pEntity, "Y", value);
    }

    public unsafe void setZ(double value)
    {
       Gfc2Native.set(m_pEntity, "Z", value);
    }
} // NGfc2Vector3d

/// <summary>
/// Groups an Origin and three axes X, Y and Z. Each has an int getter, a has-check and a Ptr getter
/// that returns a non-owning NGfc2Vector3d.
/// </summary>
public class NGfc2Coordinates3d : braletor.objectbufnet.Entity
{
    public unsafe NGfc2Coordinates3d(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getOrigin()
    {
       return GfcClasses.Module1.jej((Gfc2Coordinates3d*)m_pEntity);
    }

    public unsafe bool hasOrigin()
    {
       return GfcClasses.Module1.jek((Gfc2Coordinates3d*)m_pEntity);
    }

    /// <summary>
    /// A new non-owning NGfc2Vector3d on every call; its getX, getY and getZ then give the doubles.
    /// </summary>
    public unsafe NGfc2Vector3d getOriginPtr()
    {
       return new NGfc2Vector3d(GfcClasses.Module1.jel((Gfc2Coordinates3d*)m_pEntity), false);
    }

    /// <summary>
    /// Unlike NGfc2Vector3d.getX, this returns an int from Module1.jen; the axis vector itself
    /// comes from getXPtr.
    /// </summary>
    public unsafe int getX()
    {
       return GfcClasses.Module1.jen((Gfc2Coordinates3d*)m_pEntity);
    }

    public unsafe bool hasX()
    {
       return GfcClasses.Module1.jeo((Gfc2Coordinates3d*)m_pEntity);
    }

    public unsafe NGfc2Vector3d getXPtr()
    {
       return new NGfc2Vector3d(GfcClasses.Module1.jep((Gfc2Coordinates3d*)m_pEntity), false);
    }

    public unsafe int getY()
    {
       return GfcClasses.Module1.jer((Gfc2Coordinates3d*)m_pEntity);
    }

    public unsafe bool hasY()
    {
       return GfcClasses.Module1.jes((Gfc2Coordinates3d*)m_pEntity);
    }

    public unsafe NGfc2Vector3d getYPtr()
    {
       return new NGfc2Vector3d(GfcClasses.Module1.jet((Gfc2Coordinates3d*)m_pEntity), false);
    }

    public unsafe int getZ()
    {
       return GfcClasses.Module1.jev((Gfc2Coordinates3d*)m_pEntity);
    }

    public unsafe bool hasZ()
    {
       return GfcClasses.Module1.jew((Gfc2Coordinates3d*)m_pEntity);
    }

    public unsafe NGfc2Vector3d getZPtr()
    {
       return new NGfc2Vector3d(GfcClasses.Module1.jex((Gfc2Coordinates3d*)m_pEntity), false);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2Coordinates3d() : base((void*)Gfc2Native.create("NGfc2Coordinates3d"), true) { }

    /// <summary>
    /// Setters here take int, the type of the plain getters. No setter accepts an NGfc2Vector3d
    /// wrapper.
    /// </summary>
    public unsafe void setOrigin(int value)
    {
       Gfc2Native.set(m_pEntity, "Origin", value);
    }

    public unsafe void setX(int value)
    {
       Gfc2Native.set(m_pEntity, "X", value);
    }

    public unsafe void setY(int value)
    {
       Gfc2Native.set(m_pEntity, "Y", value);
    }

    public unsafe void setZ(int value)
    {
       Gfc2Native.set(m_pEntity, "Z", value);
    }
} // NGfc2Coordinates3d

/// <summary>
/// Exposes Min and Max as nested vectors. The class has no setters and no parameterless
/// constructor, so it can only read a box it is handed.
/// </summary>
public class NGfc2Box3d : braletor.objectbufnet.Entity
{
    public unsafe NGfc2Box3d(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getMin()
    {
       return GfcClasses.Module1.ipx((Gfc2Box3d*)m_pEntity);
    }

    public unsafe bool hasMin()
    {
       return GfcClasses.Module1.ipy((Gfc2Box3d*)m_pEntity);
    }

    /// <summary>
    /// Returns a non-owning NGfc2Vector3d; getMaxPtr works the same way through Module1.iqd.
    /// </summary>
    public unsafe NGfc2Vector3d getMinPtr()
    {
       return new NGfc2Vector3d(GfcClasses.Module1.ipz((Gfc2Box3d*)m_pEntity), false);
    }

    public unsafe int getMax()
    {
       return GfcClasses.Module1.iqb((Gfc2Box3d*)m_pEntity);
    }

    public unsafe bool hasMax()
    {
       return GfcClasses.Module1.iqc((Gfc2Box3d*)m_pEntity);
    }

    public unsafe NGfc2Vector3d getMaxPtr()
    {
       return new NGfc2Vector3d(GfcClasses.Module1.iqd((Gfc2Box3d*)m_pEntity), false);
    }

} // NGfc2Box3d

/// <summary>
/// Holds a local coordinate system and a bounding box. Only LocalCoordinate has a setter here;
/// BoundingBox can only be read.
/// </summary>
public class NGfc2Shape : braletor.objectbufnet.Entity
{
    public unsafe NGfc2Shape(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getLocalCoordinate()
    {
       return GfcClasses.Module1.qdw((Gfc2Shape*)m_pEntity);
    }

    public unsafe bool hasLocalCoordinate()
    {
       return GfcClasses.Module1.qdx((Gfc2Shape*)m_pEntity);
    }

    /// <summary>
    /// Chains with the other Ptr getters to reach a number. For example,
    /// shape.getLocalCoordinatePtr().getOriginPtr().getX() builds two non-owning wrappers on the
    /// way and ends with a double.
    /// </summary>
    public unsafe NGfc2Coordinates3d getLocalCoordinatePtr()
    {
       return new NGfc2Coordinates3d(GfcClasses.Module1.qdy((Gfc2Shape*)m_pEntity), false);
    }

    public unsafe int getBoundingBox()
    {
       return GfcClasses.Module1.qea((Gfc2Shape*)m_pEntity);
    }

    public unsafe bool hasBoundingBox()
    {
       return GfcClasses.Module1.qeb((Gfc2Shape*)m_pEntity);
    }

    /// <summary>
    /// Returns a non-owning NGfc2Box3d whose getMinPtr and getMaxPtr give the corner vectors.
    /// </summary>
    public unsafe NGfc2Box3d getBoundingBoxPtr()
    {
       return new NGfc2Box3d(GfcClasses.Module1.qec((Gfc2Shape*)m_pEntity), false);
    }

    public unsafe void setLocalCoordinate(int value)
    {
       Gfc2Native.set(m_pEntity, "LocalCoordinate", value);
    }
} // NGfc2Shape

/// <summary>
/// Inherits ID, Name and OwnerID from NGfc2Object and adds Shape. It is the base for the element
/// wrappers that follow.
/// </summary>
public class NGfc2Entity : NGfc2Object
{
    public unsafe NGfc2Entity(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    /// <summary>
    /// The same for wrappers that hold the native pointer as an IntPtr (the Gssc2 classes).
    /// </summary>
    public unsafe NGfc2Entity(System.IntPtr pEntity, bool bOwner)
        : base((void*)pEntity, bOwner)
    {
    }

    /// <summary>
    /// Raw int for Shape; getShapePtr gives the NGfc2Shape wrapper.
    /// </summary>
    public unsafe int getShape()
    {
       return GfcClasses.Module1.kav((Gfc2Entity*)m_pEntity);
    }

    public unsafe bool hasShape()
    {
       return GfcClasses.Module1.kaw((Gfc2Entity*)m_pEntity);
    }

    /// <summary>
    /// Every call builds a new non-owning NGfc2Shape, so keeping one wrapper saves repeated
    /// allocation.
    /// </summary>
    public unsafe NGfc2Shape getShapePtr()
    {
       return new NGfc2Shape(GfcClasses.Module1.kax((Gfc2Entity*)m_pEntity), false);
    }

    /// <summary>
    /// Takes the int form, matching getShape, and writes it under "Shape".
    /// </summary>
    public unsafe void setShape(int value)
    {
       Gfc2Native.set(m_pEntity, "Shape", value);
    }
} // NGfc2Entity

/// <summary>
/// Adds nothing to NGfc2Entity; all its accessors are inherited.
/// </summary>
public class NGfc2Alcove : NGfc2Entity
{
    public unsafe NGfc2Alcove(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

} // NGfc2Alcove

/// <summary>
/// Like NGfc2Alcove, a bare subclass of NGfc2Entity with only the pass-through constructor.
/// </summary>
public class NGfc2AloneBeamFinish : NGfc2Entity
{
    public unsafe NGfc2AloneBeamFinish(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

} // NGfc2AloneBeamFinish

/// <summary>
/// Has four string children, Material, ConcGrade, ConcType and OriginalMaterial, each with int, has
/// and Ptr getters and no setters. NGfc2Bedding exposes the same four names through different
/// Module1 functions.
/// </summary>
public class NGfc2Apron : NGfc2Entity
{
    public unsafe NGfc2Apron(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getMaterial()
    {
       return GfcClasses.Module1.hxz((Gfc2Apron*)m_pEntity);
    }

    public unsafe bool hasMaterial()
    {
       return GfcClasses.Module1.hya((Gfc2Apron*)m_pEntity);
    }

    /// <summary>
    /// Returns a non-owning NGfc2String built from Module1.hyb; hasMaterial is not checked first.
    /// </summary>
    public unsafe NGfc2String getMaterialPtr()
    {
       return new NGfc2String(GfcClasses.Module1.hyb((Gfc2Apron*)m_pEntity), false);
    }

    public unsafe int getConcGrade()
    {
       return GfcClasses.Module1.hyd((Gfc2Apron*)m_pEntity);
    }

    public unsafe bool hasConcGrade()
    {
       return GfcClasses.Module1.hye((Gfc2Apron*)m_pEntity);
    }

    public unsafe NGfc2String getConcGradePtr()
    {
       return new NGfc2String(GfcClasses.Module1.hyf((Gfc2Apron*)m_pEntity), false);
    }

    public unsafe int getConcType()
    {
       return GfcClasses.Module1.hyh((Gfc2Apron*)m_pEntity);
    }

    public unsafe bool hasConcType()
    {
       return GfcClasses.Module1.hyi((Gfc2Apron*)m_pEntity);
    }

    public unsafe NGfc2String getConcTypePtr()
    {
       return new NGfc2String(GfcClasses.Module1.hyj((Gfc2Apron*)m_pEntity), false);
    }

    public unsafe int getOriginalMaterial()
    {
       return GfcClasses.Module1.hyl((Gfc2Apron*)m_pEntity);
    }

    public unsafe bool hasOriginalMaterial()
    {
       return GfcClasses.Module1.hym((Gfc2Apron*)m_pEntity);
    }

    /// <summary>
    /// Same pattern as the other string Ptr getters, through Module1.hyn.
    /// </summary>
    public unsafe NGfc2String getOriginalMaterialPtr()
    {
       return new NGfc2String(GfcClasses.Module1.hyn((Gfc2Apron*)m_pEntity), false);
    }

} // NGfc2Apron

/// <summary>
/// Declares no accessors. NGfc2Arc2d derives from it, and NGfc2PlaneCurve3d.getPlaneCurvePtr
/// returns this type.
/// </summary>
public class NGfc2Curve2d : braletor.objectbufnet.Entity
{
    public unsafe NGfc2Curve2d(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

} // NGfc2Curve2d

/// <summary>
/// Holds a Min and Max pair of doubles. It can either wrap an existing native interval or create
/// and own one through its parameterless constructor.
/// </summary>
public class NGfc2Intervald : braletor.objectbufnet.Entity
{
    public unsafe NGfc2Intervald(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe double getMin()
    {
       return GfcClasses.Module1.mhp((Gfc2Intervald*)m_pEntity);
    }

    public unsafe bool hasMin()
    {
       return GfcClasses.Module1.mhq((Gfc2Intervald*)m_pEntity);
    }

    public unsafe double getMax()
    {
       return GfcClasses.Module1.mhs((Gfc2Intervald*)m_pEntity);
    }

    public unsafe bool hasMax()
    {
       return GfcClasses.Module1.mht((Gfc2Intervald*)m_pEntity);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2Intervald() : base((void*)Gfc2Native.create("NGfc2Intervald"), true) { }

    /// <summary>
    /// Writes only Max; the wrapper keeps no ordering rule between the bounds, so setMax(1.0)
    /// followed by setMin(2.0) passes both values through as given.
    /// </summary>
    public unsafe void setMax(double value)
    {
       Gfc2Native.set(m_pEntity, "Max", value);
    }

    public unsafe void setMin(double value)
    {
       Gfc2Native.set(m_pEntity, "Min", value);
    }
} // NGfc2Intervald

/// <summary>
/// Describes an arc by CenterPt (a 2D vector), Radius (a double), Range (an NGfc2Intervald) and
/// ClockSign (an int).
/// </summary>
public class NGfc2Arc2d : NGfc2Curve2d
{
    public unsafe NGfc2Arc2d(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getCenterPt()
    {
       return GfcClasses.Module1.hyq((Gfc2Arc2d*)m_pEntity);
    }

    public unsafe bool hasCenterPt()
    {
       return GfcClasses.Module1.hyr((Gfc2Arc2d*)m_pEntity);
    }

    public unsafe NGfc2Vector2d getCenterPtPtr()
    {
       return new NGfc2Vector2d(GfcClasses.Module1.hys((Gfc2Arc2d*)m_pEntity), false);
    }

    public unsafe double getRadius()
    {
       return GfcClasses.Module1.hyu((Gfc2Arc2d*)m_pEntity);
    }

    public unsafe bool hasRadius()
    {
       return GfcClasses.Module1.hyv((Gfc2Arc2d*)m_pEntity);
    }

    public unsafe int getRange()
    {
       return GfcClasses.Module1.hyx((Gfc2Arc2d*)m_pEntity);
    }

    public unsafe bool hasRange()
    {
       return GfcClasses.Module1.hyy((Gfc2Arc2d*)m_pEntity);
    }

    /// <summary>
    /// Wraps the arc's interval without ownership, unlike an NGfc2Intervald made with its
    /// parameterless constructor, which allocates and owns its own.
    /// </summary>
    public unsafe NGfc2Intervald getRangePtr()
    {
       return new NGfc2Intervald(GfcClasses.Module1.hyz((Gfc2Arc2d*)m_pEntity), false);
    }

    /// <summary>
    /// Returned as a plain int with no enum mapping, unlike enum-typed getters such as
    /// NGfc2AssitAxis.getAxisNoPos.
    /// </summary>
    public unsafe int getClockSign()
    {
       return GfcClasses.Module1.hzb((Gfc2Arc2d*)m_pEntity);
    }

    public unsafe bool hasClockSign()
    {
       return GfcClasses.Module1.hzc((Gfc2Arc2d*)m_pEntity);
    }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2Arc2d() : base((void*)Gfc2Native.create("NGfc2Arc2d"), true) { }

    /// <summary>
    /// Takes the int form of CenterPt, not a vector; the same holds for setRange.
    /// </summary>
    public unsafe void setCenterPt(int value)
    {
       Gfc2Native.set(m_pEntity, "CenterPt", value);
    }

    public unsafe void setClockSign(int value)
    {
       Gfc2Native.set(m_pEntity, "ClockSign", value);
    }

    /// <summary>
    /// The only double setter in this class; it matches getRadius.
    /// </summary>
    public unsafe void setRadius(double value)
    {
       Gfc2Native.set(m_pEntity, "Radius", value);
    }

    public unsafe void setRange(int value)
    {
       Gfc2Native.set(m_pEntity, "Range", value);
    }
} // NGfc2Arc2d

/// <summary>
/// Declares no accessors; NGfc2PlaneCurve3d and, through it, NGfc2Arc3d derive from it.
/// </summary>
public class NGfc2Curve3d : braletor.objectbufnet.Entity
{
    public unsafe NGfc2Curve3d(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

} // NGfc2Curve3d

/// <summary>
/// Gives a plane as two direction vectors, DirX and DirY, and a position, Pos. All three are
/// read-only NGfc2Vector3d children.
/// </summary>
public class NGfc2PlaneInfo : braletor.objectbufnet.Entity
{
    public unsafe NGfc2PlaneInfo(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getDirX()
    {
       return GfcClasses.Module1.omf((Gfc2PlaneInfo*)m_pEntity);
    }

    public unsafe bool hasDirX()
    {
       return GfcClasses.Module1.omg((Gfc2PlaneInfo*)m_pEntity);
    }

    public unsafe NGfc2Vector3d getDirXPtr()
    {
       return new NGfc2Vector3d(GfcClasses.Module1.omh((Gfc2PlaneInfo*)m_pEntity), false);
    }

    public unsafe int getDirY()
    {
       return GfcClasses.Module1.omj((Gfc2PlaneInfo*)m_pEntity);
    }

    public unsafe bool hasDirY()
    {
       return GfcClasses.Module1.omk((Gfc2PlaneInfo*)m_pEntity);
    }

    public unsafe NGfc2Vector3d getDirYPtr()
    {
       return new NGfc2Vector3d(GfcClasses.Module1.oml((Gfc2PlaneInfo*)m_pEntity), false);
    }

    public unsafe int getPos()
    {
       return GfcClasses.Module1.omn((Gfc2PlaneInfo*)m_pEntity);
    }

    public unsafe bool hasPos()
    {
       return GfcClasses.Module1.omo((Gfc2PlaneInfo*)m_pEntity);
    }

    public unsafe NGfc2Vector3d getPosPtr()
    {
       return new NGfc2Vector3d(GfcClasses.Module1.omp((Gfc2PlaneInfo*)m_pEntity), false);
    }

} // NGfc2PlaneInfo

/// <summary>
/// Pairs a 2D curve with the NGfc2PlaneInfo it lies in, both reached through non-owning Ptr
/// getters.
/// </summary>
public class NGfc2PlaneCurve3d : NGfc2Curve3d
{
    public unsafe NGfc2PlaneCurve3d(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getPlaneCurve()
    {
       return GfcClasses.Module1.olw((Gfc2PlaneCurve3d*)m_pEntity);
    }

    public unsafe bool hasPlaneCurve()
    {
       return GfcClasses.Module1.olx((Gfc2PlaneCurve3d*)m_pEntity);
    }

    /// <summary>
    /// The result is created as NGfc2Curve2d, so casting it to NGfc2Arc2d in C# throws
    /// InvalidCastException whatever the native curve is.
    /// </summary>
    public unsafe NGfc2Curve2d getPlaneCurvePtr()
    {
       return new NGfc2Curve2d(GfcClasses.Module1.oly((Gfc2PlaneCurve3d*)m_pEntity), false);
    }

    public unsafe int getPlane()
    {
       return GfcClasses.Module1.oma((Gfc2PlaneCurve3d*)m_pEntity);
    }

    public unsafe bool hasPlane()
    {
       return GfcClasses.Module1.omb((Gfc2PlaneCurve3d*)m_pEntity);
    }

    public unsafe NGfc2PlaneInfo getPlanePtr()
    {
       return new NGfc2PlaneInfo(GfcClasses.Module1.omc((Gfc2PlaneCurve3d*)m_pEntity), false);
    }

} // NGfc2PlaneCurve3d

/// <summary>
/// Adds nothing; PlaneCurve and Plane come from NGfc2PlaneCurve3d.
/// </summary>
public class NGfc2Arc3d : NGfc2PlaneCurve3d
{
    public unsafe NGfc2Arc3d(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

} // NGfc2Arc3d

/// <summary>
/// Base for property wrappers; it exposes only Name, as int, has and a non-owning NGfc2String.
/// </summary>
public class NGfc2Property : braletor.objectbufnet.Entity
{
    public unsafe NGfc2Property(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getName()
    {
       return GfcClasses.Module1.phb((Gfc2Property*)m_pEntity);
    }

    public unsafe bool hasName()
    {
       return GfcClasses.Module1.phc((Gfc2Property*)m_pEntity);
    }

    public unsafe NGfc2String getNamePtr()
    {
       return new NGfc2String(GfcClasses.Module1.phd((Gfc2Property*)m_pEntity), false);
    }

} // NGfc2Property

/// <summary>
/// Adds an int ElementTypeId and an AseismicGrade, the latter read as an enum.
/// </summary>
public class NGfc2AseismicGradeProperty : NGfc2Property
{
    public unsafe NGfc2AseismicGradeProperty(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getElementTypeId()
    {
       return GfcClasses.Module1.hzg((Gfc2AseismicGradeProperty*)m_pEntity);
    }

    public unsafe bool hasElementTypeId()
    {
       return GfcClasses.Module1.hzh((Gfc2AseismicGradeProperty*)m_pEntity);
    }

    /// <summary>
    /// A C# enum cast does not validate, so a native number with no matching NGfc2AseismicGrade
    /// member comes back as an undefined enum value rather than an error.
    /// </summary>
    public unsafe NGfc2AseismicGrade getAseismicGrade()
    {
       return (NGfc2AseismicGrade)GfcClasses.Module1.hzj((Gfc2AseismicGradeProperty*)m_pEntity);
    }

    public unsafe bool hasAseismicGrade()
    {
       return GfcClasses.Module1.hzk((Gfc2AseismicGradeProperty*)m_pEntity);
    }

} // NGfc2AseismicGradeProperty

/// <summary>
/// Adds AxisNo (a string), AxisNoPos (an enum) and an indexed TrimPoints list of 2D vectors to
/// NGfc2Entity.
/// </summary>
public class NGfc2AssitAxis : NGfc2Entity
{
    public unsafe NGfc2AssitAxis(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getAxisNo()
    {
       return GfcClasses.Module1.hzn((Gfc2AssitAxis*)m_pEntity);
    }

    public unsafe bool hasAxisNo()
    {
       return GfcClasses.Module1.hzo((Gfc2AssitAxis*)m_pEntity);
    }

    public unsafe NGfc2String getAxisNoPtr()
    {
       return new NGfc2String(GfcClasses.Module1.hzp((Gfc2AssitAxis*)m_pEntity), false);
    }

    /// <summary>
    /// Casts the native int to NGfc2AxisNoPosEnum without checking that it names a defined member.
    /// </summary>
    public unsafe NGfc2AxisNoPosEnum getAxisNoPos()
    {
       return (NGfc2AxisNoPosEnum)GfcClasses.Module1.hzr((Gfc2AssitAxis*)m_pEntity);
    }

    public unsafe bool hasAxisNoPos()
    {
       return GfcClasses.Module1.hzs((Gfc2AssitAxis*)m_pEntity);
    }

    /// <summary>
    /// Gives the number of trim points; getTrimPoints and getTrimPointsPtr take an index into this
    /// list.
    /// </summary>
    public unsafe int getTrimPointsCount()
    {
       return GfcClasses.Module1.hzt((Gfc2AssitAxis*)m_pEntity);
    }

    /// <summary>
    /// The only member here that changes TrimPoints; there is no add or set for single entries.
    /// </summary>
    public unsafe void clearTrimPoints()
    {
       GfcClasses.Module1.hzu((Gfc2AssitAxis*)m_pEntity);
    }

    /// <summary>
    /// nIndex reaches Module1.hzw unchanged; this wrapper makes no bounds check against
    /// getTrimPointsCount.
    /// </summary>
    public unsafe int getTrimPoints(int nIndex)
    {
       return GfcClasses.Module1.hzw((Gfc2AssitAxis*)m_pEntity,nIndex);
    }

    /// <summary>
    /// Builds a non-owning NGfc2Vector2d for the entry at nIndex, again with no managed-side range
    /// check.
    /// </summary>
    public unsafe NGfc2Vector2d getTrimPointsPtr(int nIndex)
    {
       return new NGfc2Vector2d(GfcClasses.Module1.hzx((Gfc2AssitAxis*)m_pEntity, nIndex), false);
    }


    public unsafe void setAxisNo(int value)
    {
       Gfc2Native.set(m_pEntity, "AxisNo", value);
    }

    /// <summary>
    /// (int)value passes the enum's underlying number, and getAxisNoPos casts it back the same way,
    /// so the round trip keeps even values that name no member.
    /// </summary>
    public unsafe void setAxisNoPos(NGfc2AxisNoPosEnum value)
    {
       Gfc2Native.set(m_pEntity, "AxisNoPos", (int)value);
    }
} // NGfc2AssitAxis

/// <summary>
/// Has the same four string fields as NGfc2Apron, read through the Module1 im* functions, and is
/// the base for NGfc2AttachedBedding.
/// </summary>
public class NGfc2Bedding : NGfc2Entity
{
    public unsafe NGfc2Bedding(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getConcType()
    {
       return GfcClasses.Module1.imd((Gfc2Bedding*)m_pEntity);
    }

    public unsafe bool hasConcType()
    {
       return GfcClasses.Module1.ime((Gfc2Bedding*)m_pEntity);
    }

    public unsafe NGfc2String getConcTypePtr()
    {
       return new NGfc2String(GfcClasses.Module1.imf((Gfc2Bedding*)m_pEntity), false);
    }

    public unsafe int getConcGrade()
    {
       return GfcClasses.Module1.imh((Gfc2Bedding*)m_pEntity);
    }

    public unsafe bool hasConcGrade()
    {
       return GfcClasses.Module1.imi((Gfc2Bedding*)m_pEntity);
    }

    public unsafe NGfc2String getConcGradePtr()
    {
       return new NGfc2String(GfcClasses.Module1.imj((Gfc2Bedding*)m_pEntity), false);
    }

    public unsafe int getMaterial()
    {
       return GfcClasses.Module1.iml((Gfc2Bedding*)m_pEntity);
    }

    public unsafe bool hasMaterial()
    {
       return GfcClasses.Module1.imm((Gfc2Bedding*)m_pEntity);
    }

    public unsafe NGfc2String getMaterialPtr()
    {
       return new NGfc2String(GfcClasses.Module1.imn((Gfc2Bedding*)m_pEntity), false);
    }

    public unsafe int getOriginalMaterial()
    {
       return GfcClasses.Module1.imp((Gfc2Bedding*)m_pEntity);
    }

    public unsafe bool hasOriginalMaterial()
    {
       return GfcClasses.Module1.imq((Gfc2Bedding*)m_pEntity);
    }

    public unsafe NGfc2String getOriginalMaterialPtr()
    {
       return new NGfc2String(GfcClasses.Module1.imr((Gfc2Bedding*)m_pEntity), false);
    }

} // NGfc2Bedding

/// <summary>
/// Adds a double Thickness and a TopElev that is read as a string, not as a number.
/// </summary>
public class NGfc2AttachedBedding : NGfc2Bedding
{
    public unsafe NGfc2AttachedBedding(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe double getThickness()
    {
       return GfcClasses.Module1.iaa((Gfc2AttachedBedding*)m_pEntity);
    }

    public unsafe bool hasThickness()
    {
       return GfcClasses.Module1.iab((Gfc2AttachedBedding*)m_pEntity);
    }

    public unsafe int getTopElev()
    {
       return GfcClasses.Module1.iad((Gfc2AttachedBedding*)m_pEntity);
    }

    public unsafe bool hasTopElev()
    {
       return GfcClasses.Module1.iae((Gfc2AttachedBedding*)m_pEntity);
    }

    /// <summary>
    /// TopElev comes back as a non-owning NGfc2String, so a caller needing a number must parse its
    /// text.
    /// </summary>
    public unsafe NGfc2String getTopElevPtr()
    {
       return new NGfc2String(GfcClasses.Module1.iaf((Gfc2AttachedBedding*)m_pEntity), false);
    }

} // NGfc2AttachedBedding

/// <summary>
/// Places an axis relative to another one, given by RefAxisNo (a string), RefAxisIndex (an int) and
/// RefAxisType (an enum), together with a RefPoint vector and an Angle.
/// </summary>
public class NGfc2AxisAngleAssitAxis : NGfc2AssitAxis
{
    public unsafe NGfc2AxisAngleAssitAxis(void* pEntity, bool bOwner)  
        : base(pEntity, bOwner) 
    {  
    }

    public unsafe int getRefAxisNo()
    {
       return GfcClasses.Module1.iai((Gfc2AxisAngleAssitAxis*)m_pEntity);
    }

    public unsafe bool hasRefAxisNo()
    {
       return GfcClasses.Module1.iaj((Gfc2AxisAngleAssitAxis*)m_pEntity);
    }

    public unsafe NGfc2String getRefAxisNoPtr()
    {
       return new NGfc2String(GfcClasses.Module1.iak((Gfc2AxisAngleAssitAxis*)m_pEntity), false);
    }

    public unsafe int getRefPoint()
    {
       return GfcClasses.Module1.iam((Gfc2AxisAngleAssitAxis*)m_pEntity);
    }

    public unsafe bool hasRefPoint()
    {
       return GfcClasses.Module1.ian((Gfc2AxisAngleAssitAxis*)m_pEntity);
    }

    public unsafe NGfc2Vector2d getRefPointPtr()
    {
       return new NGfc2Vector2d(GfcClasses.Module1.iao((Gfc2AxisAngleAssitAxis*)m_pEntity), false);
    }

    /// <summary>
    /// A plain double with hasAngle for presence; no unit conversion happens in this wrapper.
    /// </summary>
    public unsafe double getAngle()
    {
       return GfcClasses.Module1.iaq((Gfc2AxisAngleAssitAxis*)m_pEntity);
    }

    public unsafe bool hasAngle()
    {
       return GfcClasses.Module1.iar((Gfc2AxisAngleAssitAxis*)m_pEntity);
    }

    public unsafe int getRefAxisIndex()
    {
       return GfcClasses.Module1.iat((Gfc2AxisAngleAssitAxis*)m_pEntity);
    }

    public unsafe bool hasRefAxisIndex()
    {
       return GfcClasses.Module1.iau((Gfc2AxisAngleAssitAxis*)m_pEntity);
    }

    /// <summary>
    /// Like the other enum getters, an unchecked cast from the native int to NGfc2AxisType.
    /// </summary>
    public unsafe NGfc2AxisType getRefAxisType()
    {
       return (NGfc2AxisType)GfcClasses.Module1.iaw((Gfc2AxisAngleAssitAxis*)m_pEntity);
    }

    public unsafe bool hasRefAxisType()
    {
       return GfcClasses.Module1.iax((Gfc2AxisAngleAssitAxis*)m_pEntity);
    }


} // NGfc2AxisAngleAssitAxis
