/*
 * Exposes fields of native entities to managed code through thin wrapper classes that keep the
 * inherited pointer m_pEntity and pass it to a Module1 function in every getter. Most fields come
 * as a getX/hasX pair whose bool results are marshalled as one byte. Fields that refer to another
 * entity or a string add a getXPtr that wraps the pointer Module1 returns in a new wrapper built
 * with bOwner false. Repeated fields come as a count, a clear and an indexed get. A few classes
 * also add a parameterless constructor that creates and owns a native object through
 * Gfc2Native.create, and setters or adders that write a field through Gfc2Native by its name
 * string.
 */
using System.Runtime.InteropServices;
using braletor.gfc.entity;

namespace GSYSClasses
{
/// <summary>
/// Read-only wrapper adding length, width, thickness and top elevation to NGfc2PrecastSlab. Its
/// only constructor takes an existing pointer, so an instance cannot create its own native object.
/// </summary>
public class NGfc2PointPrecastSlab : NGfc2PrecastSlab
{
    /// <summary>
    /// Passes pEntity and bOwner straight to the base constructor and does nothing else. MarshalAs
    /// U1 makes bOwner cross as a one-byte bool when the constructor is reached through interop.
    /// </summary>
    public unsafe NGfc2PointPrecastSlab(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    /// <summary>
    /// Passes the raw pointer to Module1.owl and returns its result unchanged. This wrapper does no
    /// null check on m_pEntity and does not consult hasLen first.
    /// </summary>
    public unsafe double getLen() { return Module1.owl((void*)m_pEntity); }
    /// <summary>
    /// Returns Module1.owm's answer as a one-byte bool. It is a separate call from getLen, so a
    /// caller wanting both must make both calls.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasLen() { return Module1.owm((void*)m_pEntity); }
    public unsafe double getWidth() { return Module1.owo((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasWidth() { return Module1.owp((void*)m_pEntity); }
    public unsafe double getThickness() { return Module1.owr((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasThickness() { return Module1.ows((void*)m_pEntity); }
    /// <summary>
    /// Returns an int from Module1.owu, not the string itself. The string wrapper comes from
    /// getTopElevPtr.
    /// </summary>
    public unsafe int getTopElev() { return Module1.owu((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasTopElev() { return Module1.owv((void*)m_pEntity); }
    /// <summary>
    /// Builds a new NGfc2String over the pointer Module1.oww returns, passing false for bOwner
    /// where the creating constructors pass true. The empty braces set no members, and each call
    /// yields a separate wrapper object.
    /// </summary>
    public unsafe NGfc2String getTopElevPtr() { return new NGfc2String(Module1.oww((void*)m_pEntity), false) { }; }
}

/// <summary>
/// Base for rooflights holding only frame thickness. NGfc2PointRooflight inherits these two
/// getters.
/// </summary>
public class NGfc2Rooflight : NGfc2Entity
{
    public unsafe NGfc2Rooflight(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe double getFrameThickness() { return Module1.pzs((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasFrameThickness() { return Module1.pzt((void*)m_pEntity); }
}

/// <summary>
/// Adds a section reference to the inherited frame-thickness getters. Like other entity references
/// here, it offers an int getter and a Ptr getter.
/// </summary>
public class NGfc2PointRooflight : NGfc2Rooflight
{
    public unsafe NGfc2PointRooflight(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    /// <summary>
    /// Returns the int from Module1.owz. The NGfc2Section object itself is reached through
    /// getSectionPtr.
    /// </summary>
    public unsafe int getSection() { return Module1.owz((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasSection() { return Module1.oxa((void*)m_pEntity); }
    /// <summary>
    /// Wraps the pointer from Module1.oxb in a new NGfc2Section with bOwner false. A fresh wrapper
    /// is made on every call.
    /// </summary>
    public unsafe NGfc2Section getSectionPtr() { return new NGfc2Section(Module1.oxb((void*)m_pEntity), false) { }; }
}

/// <summary>
/// Shape holding one polygon, and one of the few classes here that can create its own native
/// object. Its parameterless constructor asks Gfc2Native.create for the type by its name string and
/// passes true for bOwner.
/// </summary>
public class NGfc2SectionPointShape : NGfc2CustomPointShape
{
    public unsafe NGfc2SectionPointShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe int getPoly() { return Module1.qdh((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasPoly() { return Module1.qdi((void*)m_pEntity); }
    /// <summary>
    /// Wraps Module1.qdj's pointer in an NGfc2Polygon with bOwner false. This differs from the
    /// owning parameterless constructor of this class.
    /// </summary>
    public unsafe NGfc2Polygon getPolyPtr() { return new NGfc2Polygon(Module1.qdj((void*)m_pEntity), false) { }; }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2SectionPointShape() : base((void*)Gfc2Native.create("NGfc2SectionPointShape"), true) { }
}

/// <summary>
/// Extends NGfc2SectionPointShape, so it has getPoly as well as a separate top polygon, a height
/// and an oblique direction. It declares only the pointer constructor, so the compiler provides no
/// parameterless one and new NGfc2PointShape() does not compile.
/// </summary>
public class NGfc2PointShape : NGfc2SectionPointShape
{
    public unsafe NGfc2PointShape(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe double getHeight() { return Module1.oxe((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasHeight() { return Module1.oxf((void*)m_pEntity); }
    /// <summary>
    /// Returns an int from Module1.oxh. The direction as an NGfc2Vector3d comes from
    /// getObliqueDirPtr.
    /// </summary>
    public unsafe int getObliqueDir() { return Module1.oxh((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasObliqueDir() { return Module1.oxi((void*)m_pEntity); }
    public unsafe NGfc2Vector3d getObliqueDirPtr() { return new NGfc2Vector3d(Module1.oxj((void*)m_pEntity), false) { }; }
    /// <summary>
    /// Top polygon is read through its own Module1 calls (oxl, oxm, oxn), independent of the
    /// inherited getPoly family that uses qdh, qdi and qdj.
    /// </summary>
    public unsafe int getTopPoly() { return Module1.oxl((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasTopPoly() { return Module1.oxm((void*)m_pEntity); }
    public unsafe NGfc2Polygon getTopPolyPtr() { return new NGfc2Polygon(Module1.oxn((void*)m_pEntity), false) { }; }
}

/// <summary>
/// 2D placement shape with insertion point, angle and mirror flag. Unlike most classes here, it can
/// create and own a native object and can write three fields through Gfc2Native.set.
/// </summary>
public class NGfc2PointShape2d : NGfc2Shape2d
{
    public unsafe NGfc2PointShape2d(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe int getInsertPt() { return Module1.oxq((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasInsertPt() { return Module1.oxr((void*)m_pEntity); }
    /// <summary>
    /// Wraps the pointer from Module1.oxs in an NGfc2Vector2d with bOwner false, creating a new
    /// wrapper per call.
    /// </summary>
    public unsafe NGfc2Vector2d getInsertPtPtr() { return new NGfc2Vector2d(Module1.oxs((void*)m_pEntity), false) { }; }
    public unsafe double getAngle() { return Module1.oxu((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasAngle() { return Module1.oxv((void*)m_pEntity); }
    /// <summary>
    /// Returns the flag value itself, also marshalled as a one-byte bool. hasMirrorFlag is the
    /// separate presence query.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool getMirrorFlag() { return Module1.oxx((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasMirrorFlag() { return Module1.oxy((void*)m_pEntity); }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2PointShape2d() : base((void*)Gfc2Native.create("NGfc2PointShape2d"), true) { }

    /// <summary>
    /// Writes through Gfc2Native.set with the field chosen by the string "Angle", while getAngle
    /// reads through Module1.oxu. Changing the string changes which field is written, and the
    /// compiler cannot check it.
    /// </summary>
    public unsafe void setAngle(double value)
    {
        Gfc2Native.set(m_pEntity, "Angle", value);
    }

    /// <summary>
    /// Takes an int, the same type getInsertPt returns, not an NGfc2Vector2d. It is passed to
    /// Gfc2Native.set under the name "InsertPt".
    /// </summary>
    public unsafe void setInsertPt(int value)
    {
        Gfc2Native.set(m_pEntity, "InsertPt", value);
    }

    /// <summary>
    /// Hands the bool to Gfc2Native.set under "MirrorFlag". This is a managed call, so no MarshalAs
    /// attribute applies to the parameter here.
    /// </summary>
    public unsafe void setMirrorFlag(bool value)
    {
        Gfc2Native.set(m_pEntity, "MirrorFlag", value);
    }
}

/// <summary>
/// Adds a section reference to NGfc2SlabHole, read through Module1.oyb, oyc and oyd.
/// </summary>
public class NGfc2PointSlabHole : NGfc2SlabHole
{
    public unsafe NGfc2PointSlabHole(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe int getSection() { return Module1.oyb((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasSection() { return Module1.oyc((void*)m_pEntity); }
    public unsafe NGfc2Section getSectionPtr() { return new NGfc2Section(Module1.oyd((void*)m_pEntity), false) { }; }
}

/// <summary>
/// Base for spiral slabs carrying three string-valued fields: original material, concrete type and
/// concrete grade. Each field has an int getter, a has query and a Ptr getter returning
/// NGfc2String.
/// </summary>
public class NGfc2SpiralSlab : NGfc2Entity
{
    public unsafe NGfc2SpiralSlab(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe int getOriginalMaterial() { return Module1.qod((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasOriginalMaterial() { return Module1.qoe((void*)m_pEntity); }
    public unsafe NGfc2String getOriginalMaterialPtr() { return new NGfc2String(Module1.qof((void*)m_pEntity), false) { }; }
    public unsafe int getConcType() { return Module1.qoh((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasConcType() { return Module1.qoi((void*)m_pEntity); }
    /// <summary>
    /// Wraps Module1.qoj's pointer in an NGfc2String with bOwner false. This follows the same
    /// pattern as the other two string fields of this class.
    /// </summary>
    public unsafe NGfc2String getConcTypePtr() { return new NGfc2String(Module1.qoj((void*)m_pEntity), false) { }; }
    public unsafe int getConcGrade() { return Module1.qol((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasConcGrade() { return Module1.qom((void*)m_pEntity); }
    public unsafe NGfc2String getConcGradePtr() { return new NGfc2String(Module1.qon((void*)m_pEntity), false) { }; }
}

/// <summary>
/// Adds spiral geometry to the inherited material getters: width, thickness, internal radius,
/// spiral angle, winding direction, and top and bottom elevations.
/// </summary>
public class NGfc2PointSpiralSlab : NGfc2SpiralSlab
{
    public unsafe NGfc2PointSpiralSlab(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe double getWidth() { return Module1.oyg((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasWidth() { return Module1.oyh((void*)m_pEntity); }
    public unsafe double getThickness() { return Module1.oyj((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasThickness() { return Module1.oyk((void*)m_pEntity); }
    public unsafe double getInternalRadius() { return Module1.oym((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasInternalRadius() { return Module1.oyn((void*)m_pEntity); }
    public unsafe double getSpiralAngle() { return Module1.oyp((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasSpiralAngle() { return Module1.oyq((void*)m_pEntity); }
    /// <summary>
    /// Returns the clockwise value itself as a one-byte bool. hasClockwise answers separately.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool getClockwise() { return Module1.oys((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasClockwise() { return Module1.oyt((void*)m_pEntity); }
    public unsafe int getTopElev() { return Module1.oyv((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasTopElev() { return Module1.oyw((void*)m_pEntity); }
    public unsafe NGfc2String getTopElevPtr() { return new NGfc2String(Module1.oyx((void*)m_pEntity), false) { }; }
    /// <summary>
    /// Bottom elevation mirrors the top-elevation trio: an int from Module1.oyz, a has query, and
    /// an NGfc2String wrapper from Module1.ozb.
    /// </summary>
    public unsafe int getBottomElev() { return Module1.oyz((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasBottomElev() { return Module1.oza((void*)m_pEntity); }
    public unsafe NGfc2String getBottomElevPtr() { return new NGfc2String(Module1.ozb((void*)m_pEntity), false) { }; }
}

/// <summary>
/// Base for tie columns exposing indenting width and height plus four string fields: concrete grade
/// and type, material and original material. Each string field has an int, has and Ptr getter.
/// </summary>
public class NGfc2TieColumn : NGfc2Entity
{
    public unsafe NGfc2TieColumn(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe double getIndentingWidth() { return Module1.rcu((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasIndentingWidth() { return Module1.rcv((void*)m_pEntity); }
    public unsafe double getIndentingHeight() { return Module1.rcx((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasIndentingHeight() { return Module1.rcy((void*)m_pEntity); }
    public unsafe int getConcGrade() { return Module1.rda((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasConcGrade() { return Module1.rdb((void*)m_pEntity); }
    public unsafe NGfc2String getConcGradePtr() { return new NGfc2String(Module1.rdc((void*)m_pEntity), false) { }; }
    public unsafe int getConcType() { return Module1.rde((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasConcType() { return Module1.rdf((void*)m_pEntity); }
    public unsafe NGfc2String getConcTypePtr() { return new NGfc2String(Module1.rdg((void*)m_pEntity), false) { }; }
    public unsafe int getMaterial() { return Module1.rdi((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasMaterial() { return Module1.rdj((void*)m_pEntity); }
    /// <summary>
    /// Wraps Module1.rdk's pointer in a non-owning NGfc2String. getOriginalMaterialPtr below uses a
    /// different Module1 function (rdo), so the two fields are read separately.
    /// </summary>
    public unsafe NGfc2String getMaterialPtr() { return new NGfc2String(Module1.rdk((void*)m_pEntity), false) { }; }
    public unsafe int getOriginalMaterial() { return Module1.rdm((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasOriginalMaterial() { return Module1.rdn((void*)m_pEntity); }
    public unsafe NGfc2String getOriginalMaterialPtr() { return new NGfc2String(Module1.rdo((void*)m_pEntity), false) { }; }
}

/// <summary>
/// Adds a section reference and top and bottom elevations to NGfc2TieColumn. All three follow the
/// int, has and Ptr pattern.
/// </summary>
public class NGfc2PointTieColumn : NGfc2TieColumn
{
    public unsafe NGfc2PointTieColumn(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe int getSection() { return Module1.oze((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasSection() { return Module1.ozf((void*)m_pEntity); }
    public unsafe NGfc2Section getSectionPtr() { return new NGfc2Section(Module1.ozg((void*)m_pEntity), false) { }; }
    public unsafe int getTopElev() { return Module1.ozi((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasTopElev() { return Module1.ozj((void*)m_pEntity); }
    public unsafe NGfc2String getTopElevPtr() { return new NGfc2String(Module1.ozk((void*)m_pEntity), false) { }; }
    public unsafe int getBottomElev() { return Module1.ozm((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasBottomElev() { return Module1.ozn((void*)m_pEntity); }
    public unsafe NGfc2String getBottomElevPtr() { return new NGfc2String(Module1.ozo((void*)m_pEntity), false) { }; }
}

/// <summary>
/// Declares no members beyond the pointer constructor. It serves as the common base that
/// NGfc2PointWindow extends.
/// </summary>
public class NGfc2Window : NGfc2Entity
{
    public unsafe NGfc2Window(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
}

/// <summary>
/// Window with section, frame thickness and offset, filling width and height, height above floor,
/// and an oblique-with-wall flag. All of these are read-only through Module1.
/// </summary>
public class NGfc2PointWindow : NGfc2Window
{
    public unsafe NGfc2PointWindow(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe int getSection() { return Module1.ozr((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasSection() { return Module1.ozs((void*)m_pEntity); }
    public unsafe NGfc2Section getSectionPtr() { return new NGfc2Section(Module1.ozt((void*)m_pEntity), false) { }; }
    public unsafe double getFrameThickness() { return Module1.ozv((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasFrameThickness() { return Module1.ozw((void*)m_pEntity); }
    public unsafe double getFrameOffset() { return Module1.ozy((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasFrameOffset() { return Module1.ozz((void*)m_pEntity); }
    public unsafe double getFillingWidth() { return Module1.pab((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasFillingWidth() { return Module1.pac((void*)m_pEntity); }
    public unsafe double getFillingHeight() { return Module1.pae((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasFillingHeight() { return Module1.paf((void*)m_pEntity); }
    public unsafe double getAboveFloorHeight() { return Module1.pah((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasAboveFloorHeight() { return Module1.pai((void*)m_pEntity); }
    /// <summary>
    /// Returns the flag value as a one-byte bool. hasObliqueWithWall is the paired presence query
    /// through Module1.pal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool getObliqueWithWall() { return Module1.pak((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasObliqueWithWall() { return Module1.pal((void*)m_pEntity); }
}

/// <summary>
/// Auxiliary axis exposing a reference axis number as a string field, an angle, and a reference
/// axis index as a plain int.
/// </summary>
public class NGfc2PolarAngleAssitAxis : NGfc2AssitAxis
{
    public unsafe NGfc2PolarAngleAssitAxis(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe int getRefAxisNo() { return Module1.pao((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasRefAxisNo() { return Module1.pap((void*)m_pEntity); }
    public unsafe NGfc2String getRefAxisNoPtr() { return new NGfc2String(Module1.paq((void*)m_pEntity), false) { }; }
    public unsafe double getAngle() { return Module1.pas((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasAngle() { return Module1.pat((void*)m_pEntity); }
    /// <summary>
    /// getRefAxisIndex returns an int directly and has no Ptr counterpart, unlike getRefAxisNo,
    /// whose string is reached through getRefAxisNoPtr.
    /// </summary>
    public unsafe int getRefAxisIndex() { return Module1.pav((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasRefAxisIndex() { return Module1.paw((void*)m_pEntity); }
}

/// <summary>
/// Polar grid with insertion point, start radius, direction, and two repeated lists, XKJ and ZJS.
/// Each list has a count, a clear, an indexed int getter, an indexed NGfc2AxisDataItem getter and
/// an adder. The class can create and own its native object.
/// </summary>
public class NGfc2PolarAxisGrid : NGfc2AxisGrid
{
    public unsafe NGfc2PolarAxisGrid(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe int getInsertPt() { return Module1.paz((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasInsertPt() { return Module1.pba((void*)m_pEntity); }
    public unsafe NGfc2Vector2d getInsertPtPtr() { return new NGfc2Vector2d(Module1.pbb((void*)m_pEntity), false) { }; }
    public unsafe double getStartRadius() { return Module1.pbd((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasStartRadius() { return Module1.pbe((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool getClockwise() { return Module1.pbg((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasClockwise() { return Module1.pbh((void*)m_pEntity); }
    /// <summary>
    /// Returns the list length from Module1.pbi. Reads go through Module1, while appends go through
    /// Gfc2Native.add.
    /// </summary>
    public unsafe int getXKJCount() { return Module1.pbi((void*)m_pEntity); }
    public unsafe void clearXKJ() { Module1.pbj((void*)m_pEntity); }
    /// <summary>
    /// Passes nIndex unchanged to Module1.pbl. This wrapper performs no range check of its own.
    /// </summary>
    public unsafe int getXKJ(int nIndex) { return Module1.pbl((void*)m_pEntity, nIndex); }
    /// <summary>
    /// Wraps the element pointer Module1.pbm returns for nIndex in a new non-owning
    /// NGfc2AxisDataItem.
    /// </summary>
    public unsafe NGfc2AxisDataItem getXKJPtr(int nIndex) { return new NGfc2AxisDataItem(Module1.pbm((void*)m_pEntity, nIndex), false) { }; }
    public unsafe int getZJSCount() { return Module1.pbn((void*)m_pEntity); }
    public unsafe void clearZJS() { Module1.pbo((void*)m_pEntity); }
    public unsafe int getZJS(int nIndex) { return Module1.pbq((void*)m_pEntity, nIndex); }
    public unsafe NGfc2AxisDataItem getZJSPtr(int nIndex) { return new NGfc2AxisDataItem(Module1.pbr((void*)m_pEntity, nIndex), false) { }; }

    /// <summary>
    /// Creates and owns a new native object.
    /// </summary>
    public unsafe NGfc2PolarAxisGrid() : base((void*)Gfc2Native.create("NGfc2PolarAxisGrid"), true) { }

    /// <summary>
    /// Appends by the field name string "XKJ" through Gfc2Native.add rather than through Module1.
    /// clearXKJ is the matching call that empties the list.
    /// </summary>
    public unsafe void addXKJ(int value)
    {
        Gfc2Native.add(m_pEntity, "XKJ", value);
    }

    /// <summary>
    /// Same as addXKJ but for the list named "ZJS". getZJSCount and getZJS read it back through
    /// Module1.
    /// </summary>
    public unsafe void addZJS(int value)
    {
        Gfc2Native.add(m_pEntity, "ZJS", value);
    }

    /// <summary>
    /// Takes an int like getInsertPt, not the NGfc2Vector2d from getInsertPtPtr. It writes under
    /// "InsertPt" via Gfc2Native.set.
    /// </summary>
    public unsafe void setInsertPt(int value)
    {
        Gfc2Native.set(m_pEntity, "InsertPt", value);
    }
}

/// <summary>
/// Edge of a polyhedral boundary holding start and end vertex indices as plain ints. It derives
/// from braletor.objectbufnet.Entity directly rather than from NGfc2Entity.
/// </summary>
public class NGfc2PolyhedralEdge : braletor.objectbufnet.Entity
{
    public unsafe NGfc2PolyhedralEdge(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe int getStartVertexIndex() { return Module1.pbv((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasStartVertexIndex() { return Module1.pbw((void*)m_pEntity); }
    public unsafe int getEndVertexIndex() { return Module1.pby((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasEndVertexIndex() { return Module1.pbz((void*)m_pEntity); }
}

/// <summary>
/// Loop holding a repeated list of edges. Each element is reached as an int through getEdges or as
/// an NGfc2PolyhedralEdge through getEdgesPtr.
/// </summary>
public class NGfc2PolyhedralLoop : braletor.objectbufnet.Entity
{
    public unsafe NGfc2PolyhedralLoop(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe int getEdgesCount() { return Module1.pcl((void*)m_pEntity); }
    public unsafe void clearEdges() { Module1.pcm((void*)m_pEntity); }
    public unsafe int getEdges(int nIndex) { return Module1.pco((void*)m_pEntity, nIndex); }
    /// <summary>
    /// Wraps the pointer for element nIndex in a new non-owning NGfc2PolyhedralEdge. nIndex is
    /// passed unchanged with no check here.
    /// </summary>
    public unsafe NGfc2PolyhedralEdge getEdgesPtr(int nIndex) { return new NGfc2PolyhedralEdge(Module1.pcp((void*)m_pEntity, nIndex), false) { }; }
}

/// <summary>
/// Top of the polyhedral chain: a face lists loops, a loop lists edges, and an edge gives vertex
/// indices. The face also carries a plane as an NGfc2PlaneCoef reference.
/// </summary>
public class NGfc2PolyhedralFace : braletor.objectbufnet.Entity
{
    public unsafe NGfc2PolyhedralFace(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner) : base(pEntity, bOwner)
    {
    }
    public unsafe int getLoopsCount() { return Module1.pcb((void*)m_pEntity); }
    public unsafe void clearLoops() { Module1.pcc((void*)m_pEntity); }
    public unsafe int getLoops(int nIndex) { return Module1.pce((void*)m_pEntity, nIndex); }
    /// <summary>
    /// Wraps the pointer Module1.pcf returns for nIndex in a non-owning NGfc2PolyhedralLoop. Its
    /// edges are then reached with getEdgesCount and getEdgesPtr.
    /// </summary>
    public unsafe NGfc2PolyhedralLoop getLoopsPtr(int nIndex) { return new NGfc2PolyhedralLoop(Module1.pcf((void*)m_pEntity, nIndex), false) { }; }
    public unsafe int getPlane() { return Module1.pch((void*)m_pEntity); }
    [return: MarshalAs(UnmanagedType.U1)] public unsafe bool hasPlane() { return Module1.pci((void*)m_pEntity); }
    /// <summary>
    /// Wraps Module1.pcj's pointer in a new NGfc2PlaneCoef with bOwner false. The int form of the
    /// same field comes from getPlane.
    /// </summary>
    public unsafe NGfc2PlaneCoef getPlanePtr() { return new NGfc2PlaneCoef(Module1.pcj((void*)m_pEntity), false) { }; }
}
}
