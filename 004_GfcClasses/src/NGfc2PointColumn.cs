/*
 * Wraps a native Gfc2PointColumn, reading section, elevations, node hoop bar, bar section info and
 * top section through Module1 calls on m_pEntity cast to Gfc2PointColumn*. A parameterless
 * constructor builds a new native object by name through Gfc2Native.create. Three setters then
 * write to that object through Gfc2Native.set with string keys. The getters and setters take
 * different routes, so a value written with set is read back through the Module1 getter only as
 * far as the native side links the two.
 */
using System;
using System.Runtime.InteropServices;

public class NGfc2PointColumn : NGfc2Column, IDisposable
{
   /// <summary>
   /// Adopts an existing native pointer; bOwner is marshalled as a single byte and passed to the
   /// base unchanged, so the base decides what ownership means.
   /// </summary>
   public unsafe NGfc2PointColumn(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   /// <summary>
   /// Each getter reinterprets m_pEntity with an unchecked pointer cast, so m_pEntity must really
   /// point at a Gfc2PointColumn. A getter does not consult its has partner first.
   /// </summary>
   public unsafe Int32  getSection()  { return Module1.ooe ((Gfc2PointColumn*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasSection() { return Module1.oof ((Gfc2PointColumn*) m_pEntity);}
   public unsafe NGfc2Section  getSectionPtr()  { return  new NGfc2Section (Module1.oog ((Gfc2PointColumn*) m_pEntity), false);}
   public unsafe Int32  getTopElev()  { return Module1.ooi ((Gfc2PointColumn*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasTopElev() { return Module1.ooj ((Gfc2PointColumn*) m_pEntity);}
   public unsafe NGfc2String  getTopElevPtr()  { return  new NGfc2String (Module1.ook ((Gfc2PointColumn*) m_pEntity), false);}
   public unsafe Int32  getBottomElev()  { return Module1.oom ((Gfc2PointColumn*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasBottomElev() { return Module1.oon ((Gfc2PointColumn*) m_pEntity);}
   public unsafe NGfc2String  getBottomElevPtr()  { return  new NGfc2String (Module1.ooo ((Gfc2PointColumn*) m_pEntity), false);}
   public unsafe Int32  getNodeHoopBar()  { return Module1.ooq ((Gfc2PointColumn*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasNodeHoopBar() { return Module1.oor ((Gfc2PointColumn*) m_pEntity);}
   public unsafe NGfc2String  getNodeHoopBarPtr()  { return  new NGfc2String (Module1.oos ((Gfc2PointColumn*) m_pEntity), false);}
   public unsafe Int32  getBarSectionInfo()  { return Module1.oou ((Gfc2PointColumn*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasBarSectionInfo() { return Module1.oov ((Gfc2PointColumn*) m_pEntity);}
   /// <summary>
   /// Unlike the other Ptr getters, this one wraps the pointer in an NGfc2PropertySet. The owner
   /// flag is again false.
   /// </summary>
   public unsafe NGfc2PropertySet  getBarSectionInfoPtr()  { return  new NGfc2PropertySet (Module1.oow ((Gfc2PointColumn*) m_pEntity), false);}
   public unsafe Int32  getTopSection()  { return Module1.ooy ((Gfc2PointColumn*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasTopSection() { return Module1.ooz ((Gfc2PointColumn*) m_pEntity);}
   public unsafe NGfc2Section  getTopSectionPtr()  { return  new NGfc2Section (Module1.opa ((Gfc2PointColumn*) m_pEntity), false);}
   /// <summary>
   /// Creates and owns a new native object.
   /// </summary>
   public unsafe NGfc2PointColumn() : base((void*)Gfc2Native.create("NGfc2PointColumn"), true) { }
   /// <summary>
   /// Writes through Gfc2Native.set under the key "Section" rather than through a Module1 call. The
   /// Int32 argument matches the type getSection returns.
   /// </summary>
   public unsafe void setSection(Int32 value) { Gfc2Native.set(m_pEntity, "Section", value); }
   public unsafe void setTopElev(Int32 value) { Gfc2Native.set(m_pEntity, "TopElev", value); }
   /// <summary>
   /// Only Section, TopElev and BottomElev have setters here. Node hoop bar, bar section info and
   /// top section can be read but not written through this class.
   /// </summary>
   public unsafe void setBottomElev(Int32 value) { Gfc2Native.set(m_pEntity, "BottomElev", value); }
};
