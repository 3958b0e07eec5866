// Stand-in for the native GFC engine's object store: each native object is a record of named fields, reached
// through the handle the wrappers hold in m_pEntity. The objectbuf Writer numbers the records it writes; a field
// that holds such a number refers to that record (the getPtr entries follow it).
using System;
using System.Collections;
using System.Collections.Generic;

namespace GfcNative
{
    public sealed class NativeRecord
    {
        public string Type;
        public Dictionary<string, object> Fields = new Dictionary<string, object>();
    }

    public static unsafe class NativeRecords
    {
        static Dictionary<long, NativeRecord> s_Records = new Dictionary<long, NativeRecord>();
        static Dictionary<int, long> s_Written = new Dictionary<int, long>();
        static long s_LastHandle;

        public static IntPtr New(string type)
        {
            s_Records[++s_LastHandle] = new NativeRecord { Type = type };
            return (IntPtr)s_LastHandle;
        }
        public static NativeRecord Of(void* p) { return s_Records[(long)p]; }
        public static void Free(void* p) { s_Records.Remove((long)p); }
        public static void ClearNumbers() { s_Written.Clear(); }
        public static void Number(int n, void* p) { s_Written[n] = (long)p; }

        static object F(void* p, string f) { object v; Of(p).Fields.TryGetValue(f, out v); return v; }
        static IList L(void* p, string f) { return (IList)F(p, f) ?? new object[0]; }
        static void* Ref(int n) { long h; return s_Written.TryGetValue(n, out h) ? (void*)h : null; }

        public static int I(void* p, string f) { return Convert.ToInt32(F(p, f)); }
        public static double D(void* p, string f) { return Convert.ToDouble(F(p, f)); }
        public static bool B(void* p, string f) { return Convert.ToBoolean(F(p, f)); }
        public static bool H(void* p, string f) { return Of(p).Fields.ContainsKey(f); }
        public static void* P(void* p, string f) { return Ref(I(p, f)); }
        public static int N(void* p, string f) { return L(p, f).Count; }
        public static void C(void* p, string f) { Of(p).Fields.Remove(f); }
        public static int I(void* p, string f, int i) { return Convert.ToInt32(L(p, f)[i]); }
        public static double D(void* p, string f, int i) { return Convert.ToDouble(L(p, f)[i]); }
        public static void* P(void* p, string f, int i) { return Ref(I(p, f, i)); }
        public static void Set(void* p, string f, object v) { Of(p).Fields[f] = v; }
        public static void Add(void* p, string f, object v)
        {
            if (!H(p, f)) Set(p, f, new List<object>());
            ((IList)F(p, f)).Add(v);
        }

        public static int I(IntPtr p, string f) { return I((void*)p, f); }
        public static double D(IntPtr p, string f) { return D((void*)p, f); }
        public static bool H(IntPtr p, string f) { return H((void*)p, f); }
        public static void* P(IntPtr p, string f) { return P((void*)p, f); }
        public static int N(IntPtr p, string f) { return N((void*)p, f); }
        public static void C(IntPtr p, string f) { C((void*)p, f); }
        public static int I(IntPtr p, string f, int i) { return I((void*)p, f, i); }
        public static void* P(IntPtr p, string f, int i) { return P((void*)p, f, i); }
    }
}
