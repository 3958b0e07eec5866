/*
 * Adds nothing to NGfc2Entity; its constructor just forwards the pointer and owner flag.
 */
using System;
using System.Runtime.InteropServices;

public class NGfc2PrecastSlab : NGfc2Entity, IDisposable
{
   public unsafe NGfc2PrecastSlab(void* pEntity,[MarshalAs(UnmanagedType.U1)]  bool bOwner) : base(pEntity, bOwner) {}

};
