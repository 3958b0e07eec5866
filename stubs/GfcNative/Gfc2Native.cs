// Stand-in for the native GFC engine: creating a native object and writing its fields, the entries behind the
// wrappers' parameterless constructors, setters and adders.
using System;
using GfcNative;

public static unsafe partial class Gfc2Native
{
    public static IntPtr create(string type) { return NativeRecords.New(type); }
    public static void set(IntPtr p, string field, object value) { NativeRecords.Set((void*)p, field, value); }
    public static void add(IntPtr p, string field, object value) { NativeRecords.Add((void*)p, field, value); }
}
