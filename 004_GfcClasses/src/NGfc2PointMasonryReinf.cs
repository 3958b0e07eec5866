/*
 * Wraps a native Gfc2PointMasonryReinf and reads its section, height and bottom elevation through
 * Module1 calls on m_pEntity. Section and bottom elevation have Ptr getters that wrap native
 * pointers with owner flag false; height does not.
 */
using System;
using System.Runtime.InteropServices;

public class NGfc2PointMasonryReinf : NGfc2MasonryReinf, IDisposable
{
   /// <summary>
   /// Forwards the pointer and owner flag to NGfc2MasonryReinf.
   /// </summary>
   public unsafe NGfc2PointMasonryReinf(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

   public unsafe Int32  getSection()  { return Module1.oud ((Gfc2PointMasonryReinf*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasSection() { return Module1.oue ((Gfc2PointMasonryReinf*) m_pEntity);}
   public unsafe NGfc2Section  getSectionPtr()  { return  new NGfc2Section (Module1.ouf ((Gfc2PointMasonryReinf*) m_pEntity), false);}
   /// <summary>
   /// Height is returned as an Int32, with no matching Ptr getter, unlike the bottom elevation
   /// below.
   /// </summary>
   public unsafe Int32  getHeight()  { return Module1.ouh ((Gfc2PointMasonryReinf*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasHeight() { return Module1.oui ((Gfc2PointMasonryReinf*) m_pEntity);}
   public unsafe Int32  getBottomElev()  { return Module1.ouk ((Gfc2PointMasonryReinf*) m_pEntity);}
   [return: MarshalAs(UnmanagedType.U1)] public unsafe Boolean hasBottomElev() { return Module1.oul ((Gfc2PointMasonryReinf*) m_pEntity);}
   public unsafe NGfc2String  getBottomElevPtr()  { return  new NGfc2String (Module1.oum ((Gfc2PointMasonryReinf*) m_pEntity), false);}
};
