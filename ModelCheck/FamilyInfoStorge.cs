/*
 * Saves three string-to-string maps (category to families, family to symbols, symbol to a GCL
 * string) as one extensible-storage entity on the document's ProjectInformation element, and
 * converts FamilyTag maps to and from that text form. The constructor finds or registers the
 * schema and creates one entity that every later Write refills. The FamilyTag Write flattens each
 * tag to its Name, "!@#", its Id and "$@$", then passes the text maps to the string Write, which
 * removes the stored entity and attaches the refilled one. The FamilyTag Read reverses this
 * through the string Read. Because Write changes the element, Revit requires it to run inside an
 * open transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB;
using Revit2GFCModel;

namespace ModelCheck
{
    public class FamilyInfoStorge
    {
        #region 文件
        /// <summary>
        /// Identifies the schema in the document; with a different GUID, entities saved under this
        /// one would not be found, and Read would return empty maps.
        /// </summary>
        private Guid guid = new Guid("55b382cd-81b6-4118-b4a8-f602178d7801");
        /// <summary>
        /// Field names inside the schema; Write and Read look fields up by these strings, so they
        /// must match what AddMapField registered.
        /// </summary>
        private const string strCategory2Family = "Category2Family";
        private const string strFamily2Symbol = "Family2Symbol";
        private const string strSymbol2GCL = "Symbol2GCL";
        private Schema schema;
        /// <summary>
        /// Single entity reused by every Write; each call overwrites all three fields before
        /// attaching it, so nothing from an earlier call survives.
        /// </summary>
        private Entity entity;
        private Document m_doc;
        public FamilyInfoStorge(Document doc)
        {
            m_doc = doc;

            // The schema is reused if already registered; otherwise it is built with this GUID and
            // field layout.
            schema = Schema.Lookup(guid);
            if (schema == null)
            {
                SchemaBuilder sb = new SchemaBuilder(guid);
                sb.SetVendorId("Valrito");
                sb.SetReadAccessLevel(AccessLevel.Public);
                sb.SetWriteAccessLevel(AccessLevel.Public);
                sb.SetSchemaName("GFCMap");
                sb.SetDocumentation("Braletor GFC MAP");
                sb.AddMapField(strCategory2Family, typeof(string), typeof(string));
                sb.AddMapField(strFamily2Symbol, typeof(string), typeof(string));
                sb.AddMapField(strSymbol2GCL, typeof(string), typeof(string));
                schema = sb.Finish();
            }
            entity = new Entity(schema);
        }

        private void Write(string strField, IDictionary<string, string> dic)
        {
            // Assumes the field exists; strField is only ever one of the three constant names
            // registered in the constructor.
            Field field = schema.GetField(strField);
            entity.Set<IDictionary<string, string>>(field, dic);
        }

        #region 写
        /// <summary>
        /// Separator between a tag's Name and Id, while listTagSplit ends each tag: "Wall" with Id
        /// 12 becomes "Wall!@#12$@$", and a list of it plus "Door" 7 becomes
        /// "Wall!@#12$@$Door!@#7$@$".
        /// </summary>
        string[] tagSplit = new string[] { "!@#" };
        string[] listTagSplit = new string[] { "$@$" };
        /// <summary>
        /// TrimEnd treats these as a set, so it strips any run of trailing '$' and '@' characters,
        /// not only the exact "$@$" sequence.
        /// </summary>
        private char[] charListTagSplit = new char[] { '$', '@', '$' }; 
        /// <summary>
        /// Null or empty input maps become empty fields; a null value list is stored as an empty
        /// string.
        /// </summary>
        public void Write(IDictionary<FamilyTag, IList<FamilyTag>> dicCategory2Family, IDictionary<FamilyTag, IList<FamilyTag>> dicFamily2Symbol, IDictionary<FamilyTag, string> dicSymbol2GCL)
        {
            IDictionary<string, string> dicCategory2FamilyWrite = new Dictionary<string, string>();
            IDictionary<string, string> dicFamily2SymbolWrite = new Dictionary<string, string>();
            IDictionary<string, string> dicSymbol2GCLWrite = new Dictionary<string, string>();
            
            if (dicCategory2Family != null && dicCategory2Family.Count > 0)
            {
                foreach (var tag in dicCategory2Family)
                {
                    // Dictionary.Add throws if two keys serialize to the same Name and Id text.
                    dicCategory2FamilyWrite.Add(ConvertFamilyTag2String(tag.Key), ConvertFamilyTagList2String(tag.Value));
                }
            }

            if (dicFamily2Symbol != null && dicFamily2Symbol.Count > 0)
            {
                foreach (var tag in dicFamily2Symbol)
                {
                    dicFamily2SymbolWrite.Add(ConvertFamilyTag2String(tag.Key), ConvertFamilyTagList2String(tag.Value));
                }
            }
            
            if (dicSymbol2GCL != null && dicSymbol2GCL.Count > 0)
            {
                foreach (var tag in dicSymbol2GCL)
                {
                    dicSymbol2GCLWrite.Add(ConvertFamilyTag2String(tag.Key), tag.Value);
                }
            }
            

            // Nothing reaches the document until this call; empty dictionaries still overwrite all
            // three stored fields.
            Write(dicCategory2FamilyWrite, dicFamily2SymbolWrite, dicSymbol2GCLWrite);
            return;
        }

        public void Read(ref IDictionary<FamilyTag, IList<FamilyTag>> dicCategory2Family, ref IDictionary<FamilyTag, IList<FamilyTag>> dicFamily2Symbol, ref IDictionary<FamilyTag, string> dicSymbol2GCL)
        {

            // Null arguments are replaced with new dictionaries that the caller receives through
            // ref; existing ones are cleared so stale entries do not survive.
            if (dicCategory2Family == null)
            {
                dicCategory2Family = new Dictionary<FamilyTag, IList<FamilyTag>>();
            }

           if (dicFamily2Symbol == null)
            {
                dicFamily2Symbol = new Dictionary<FamilyTag, IList<FamilyTag>>();
            }
            
           if (dicSymbol2GCL == null)
            {
                dicSymbol2GCL = new Dictionary<FamilyTag, string>();
            }

            dicCategory2Family.Clear();
            dicFamily2Symbol.Clear();
            dicSymbol2GCL.Clear();

            IDictionary<string, string> dicCategory2FamilyRead = new Dictionary<string, string>();
            IDictionary<string, string> dicFamily2SymbolRead = new Dictionary<string, string>();
            IDictionary<string, string> dicSymbol2GCLRead = new Dictionary<string, string>();
            // If nothing is stored, these dictionaries stay empty and the loops below add nothing.
            Read(ref dicCategory2FamilyRead, ref dicFamily2SymbolRead, ref dicSymbol2GCLRead);

            foreach (KeyValuePair<string, string> kvp in dicCategory2FamilyRead)
            {
                // Keys that fail to parse are dropped, and a key equal to one already added keeps
                // its first list.
                FamilyTag tag = ConvertString2FamilyTag(kvp.Key);
                if (null != tag)
                {
                    // An empty stored list parses to null, so a family written with a null or
                    // empty list reads back with a null value.
                    IList<FamilyTag> lst = ConvertString2FamilyTags(kvp.Value);
                    if (!dicCategory2Family.ContainsKey(tag))
                    {
                        dicCategory2Family.Add(tag, lst);
                    }
                }

            }

            foreach (KeyValuePair<string, string> kvp in dicFamily2SymbolRead)
            {
                FamilyTag tag = ConvertString2FamilyTag(kvp.Key);
                if (null != tag)
                {
                    IList<FamilyTag> lst = ConvertString2FamilyTags(kvp.Value);
                    if (!dicFamily2Symbol.ContainsKey(tag))
                    {
                        dicFamily2Symbol.Add(tag, lst);
                    }
                }
            }
            
            foreach (KeyValuePair<string, string> kvp in dicSymbol2GCLRead)
            {
                FamilyTag tag = ConvertString2FamilyTag(kvp.Key);
                if (null != tag && !dicSymbol2GCL.ContainsKey(tag))
                {
                    dicSymbol2GCL.Add(tag, kvp.Value);
                }
            }
            return;
        }

        /// <summary>
        /// tag -> string
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        private string ConvertFamilyTag2String(FamilyTag tag)
        {
            // The pair ends with the list separator even for a single key, so a key string and a
            // one-element list string are identical.
            string strOut = tag.Name.ToString() + tagSplit[0] + tag.Id.ToString() + listTagSplit[0];
            return strOut;
        }
        
        /// <summary>
        /// IList<tag> -> string
        /// </summary>
        /// <param name="familyTags"></param>
        /// <returns></returns>
        private string ConvertFamilyTagList2String(IList<FamilyTag> familyTags)
        {
            string strOut = "";
            foreach (var tag in familyTags ?? new List<FamilyTag>())
            {
                strOut += ConvertFamilyTag2String(tag);
            }
            return strOut;
        }

        /// <summary>
        /// string -> IList<tag>
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        private IList<FamilyTag> ConvertString2FamilyTags(string strIn)
        {
            if (null == strIn || strIn == "")
            {
                return null;
            }

            IList<FamilyTag> lstOut = new List<FamilyTag>();
            string str = strIn;
            // RemoveEmptyEntries drops the empty piece after the final "$@$":
            // "Wall!@#12$@$Door!@#7$@$" splits into "Wall!@#12" and "Door!@#7".
            string[] strs = str.Split(listTagSplit, StringSplitOptions.RemoveEmptyEntries);
            foreach (var i in strs)
            {
                FamilyTag tag = ConvertString2FamilyTag(i);
                if (null != tag)
                {
                    lstOut.Add(tag);
                }
            }


            return lstOut;
        }

        /// <summary>
        /// string -> tag
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        private FamilyTag ConvertString2FamilyTag(string strIn)
        {
            if (null == strIn || "" == strIn)
            {
                return null;
            }

            // Key strings still carry the trailing "$@$": "Wall!@#12$@$" splits into "Wall" and
            // "12$@$", and TrimEnd below reduces the second to "12". Any parts after the second
            // are ignored.
            string[] strs = strIn.Split(tagSplit, StringSplitOptions.RemoveEmptyEntries);
            if (strs.Count() < 2)
            {
                return null;
            }

            // Convert.ToInt32 throws when the Id text is not a valid 32-bit integer, so this
            // method returns null only for empty or single-part input.
            FamilyTag newTag = new FamilyTag() { Name = strs[0].TrimEnd(charListTagSplit), Id = Convert.ToInt32(strs[1].TrimEnd(charListTagSplit)) };
            return newTag;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dicCategory2Family"></param>
        /// <param name="dicFamily2Symbol"></param>
        /// <param name="dicSymbol2GCL"></param>
        public void Write(IDictionary<string, string> dicCategory2Family, IDictionary<string, string> dicFamily2Symbol, IDictionary<string, string> dicSymbol2GCL)
        {


            // Without ProjectInformation there is no element to hold the entity, so nothing is
            // saved.
            if (m_doc.ProjectInformation == null)
            {
                return;
            }

            // Removes the entity stored under this schema before the refilled one is attached.
            m_doc.ProjectInformation.DeleteEntity(schema);

            Write(strCategory2Family, dicCategory2Family);
            Write(strFamily2Symbol, dicFamily2Symbol);
            Write(strSymbol2GCL, dicSymbol2GCL);

            // Attaching the entity is what saves the three maps to the document.
            m_doc.ProjectInformation.SetEntity(entity);

            return;
        }
        #endregion

        #region 读
        public void Read(ref IDictionary<string, string> dicCategory2Family, ref IDictionary<string, string> dicFamily2Symbol, ref IDictionary<string, string> dicSymbol2GCL)
        {
            // The bool results are ignored; a field that cannot be read leaves the caller's
            // dictionary as it was passed in.
            Read(strCategory2Family, ref dicCategory2Family);
            Read(strFamily2Symbol, ref dicFamily2Symbol);
            Read(strSymbol2GCL, ref dicSymbol2GCL);

            return;
        }

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="strField"></param>
        /// <param name="dic"></param>
        private bool Read(string strField, ref IDictionary<string, string> dic)
        {
            if (schema == null)
            {
                return false;
            }

            if (m_doc.ProjectInformation == null)
            {
                return false;
            }

            Entity entityRead = m_doc.ProjectInformation.GetEntity(schema);
            // An entity with no Schema means nothing has been stored under this schema on the
            // element.
            if (entityRead == null || entityRead.Schema == null)
            {
                return false;
            }

            Field fieldRead = schema.GetField(strField);
            if (fieldRead == null)
            {
                return false;
            }



            // Replaces the caller's dictionary with the stored map rather than adding to it.
            dic = entityRead.Get<IDictionary<string, string>>(fieldRead);
            return true;
        }
        #endregion

#endregion
    }
}
