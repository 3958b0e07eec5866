// Stand-in for the objectbuf library (braletor.objectbufnet): the Entity base of every GFC wrapper and the Writer
// that numbers entities and writes them to a plain text file, one line each: #n=Type(Field=value,...).
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using GfcNative;

namespace braletor.objectbufnet
{
    public class Entity : IDisposable
    {
        protected internal IntPtr m_pEntity;
        bool m_bOwner;

        public unsafe Entity(void* pEntity, bool bOwner)
        {
            m_pEntity = (IntPtr)pEntity;
            m_bOwner = bOwner;
        }

        public unsafe void Dispose()
        {
            if (m_bOwner) NativeRecords.Free((void*)m_pEntity);
            m_bOwner = false;
        }
    }

    public class Writer
    {
        StreamWriter m_File;
        int m_nCount;

        public bool open(string sFileName, bool bIsBinary, string sFileSchema, string sProductCode)
        {
            try { m_File = new StreamWriter(sFileName, false, new UTF8Encoding(false)); }
            catch (Exception) { return false; }
            m_nCount = 0;
            NativeRecords.ClearNumbers();
            m_File.WriteLine("GFC(Schema=" + Text(sFileSchema) + ",Product=" + Text(sProductCode) + ")");
            return true;
        }

        public unsafe int writeEntity(Entity entity)
        {
            NativeRecord r = NativeRecords.Of((void*)entity.m_pEntity);
            NativeRecords.Number(++m_nCount, (void*)entity.m_pEntity);
            m_File.WriteLine("#" + m_nCount + "=" + r.Type + "(" + string.Join(",", r.Fields.Select(f => f.Key + "=" + Text(f.Value))) + ")");
            return m_nCount;
        }

        public void close()
        {
            if (m_File != null) m_File.Close();
            m_File = null;
        }

        static string Text(object v)
        {
            if (v is string) return "'" + ((string)v).Replace("'", "''") + "'";
            if (v is bool) return (bool)v ? ".T." : ".F.";
            if (v is IList) return "(" + string.Join(",", ((IList)v).Cast<object>().Select(Text)) + ")";
            return v == null ? "$" : Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }
}
