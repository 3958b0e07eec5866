/*
 * Base class for exporting one Revit element to the GFC output. Export runs a fixed sequence of
 * virtual steps that subclasses override: build the entity, get its element record index, attach a
 * shape, write the per-element record under its floor, then link the two records with a
 * NGfc2RelDefinesByElement. A failure inside that sequence becomes a check result in the export
 * report and does not stop the export. Static helpers cover in-place family detection, insertion
 * points, sub-type lookup and splitting names on '-'.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

using Autodesk.Revit.DB;

using System.Collections;
using Revit2GFCModel;
using Revit2GFCCore.ElementTransformation;
using ModelCheck;
using Revit2GFCControls;

using Autodesk.Revit.DB.Plumbing;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    public class GfcEntityExporter
    {
        /// <summary>
        /// Follows the type id to the element type, then to the FamilySymbol, then to the Family.
        /// Any missing link or any exception yields false.
        /// </summary>
        public static bool IsInPlaceModel(Element element)
        {
            bool isInPlace = false;
            try
            {
                ElementId typeId = element.GetTypeId();
                if (ElementId.InvalidElementId != typeId)
                {
                    ElementType elementType = element.Document.GetElement(typeId) as ElementType;
                    if (null != elementType)
                    {
                        if (elementType is FamilySymbol)
                        {
                            Family family = (elementType as FamilySymbol).Family;
                            if (null != family)
                            {
                                isInPlace = family.IsInPlace;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            return isInPlace;
        }

        /// <summary>
        /// Returns the OriginalMaterial stored for the element's family tag in
        /// data.ElementTransData, or an empty string when there is no tag or no entry for it.
        /// </summary>
        public static string GetSubNormerixType(RevitData data, Element element)
        {
            string value = "";
            FamilyTag ft = ElementTransUtility.GetFamilyTag(data, element);
            if (null != ft)
            {
                if(data.ElementTransData.ContainsKey(ft))
                {
                    value = data.ElementTransData[ft].OriginalMaterial;
                }
            }
            return value;
        }

        /// <summary>
        /// The insertion point takes X and Y from MidPoint of the bounding box corners and Z from
        /// the box's lowest point. If there is no box or an exception occurs, insertPt is left
        /// unchanged and false is returned.
        /// </summary>
        public static bool GetInPlaceModelInsertPoint(Element element, ref XYZ insertPt)
        {
            bool isGetInsertPoint = false;
            try
            {
                BoundingBoxXYZ bb = element.get_BoundingBox(null);
                if (null != bb)
                {
                    XYZ midPt = RevitGeometryUtil.GeometryUtil.MidPoint(bb.Max, bb.Min);
                    insertPt = new XYZ(midPt.X, midPt.Y, bb.Min.Z);
                    isGetInsertPoint = true;
                }
            }
            catch (Exception) { }
            return isGetInsertPoint;
        }
        private const char DIVISION = '-';
        /// <summary>
        /// Index of the last record written by exportEdo, returned by GetEdoIndex; it stays -1
        /// until a record is written.
        /// </summary>
        protected int edoIndex = -1;

        public GfcEntityExporter()
        {
            // Each instance is registered with NGfcEdoElementManager when it is created.
            NGfcEdoElementManager.Register(this);
        }

        public virtual string NORMERIXType
        {
            get
            {
                return string.Empty;
            }
        }

        public void Export(Element element)
        {
            // This is built before the try block, so an exception while reading the category,
            // family or type name escapes Export and does not become a check result.
            string str = "";
            str = Revit2GFCCore.RevitController.Category(element).Name + @"\" +
                        Revit2GFCCore.RevitController.Family(element).Name + @"\" +
                        Revit2GFCCore.RevitController.ElementType(element).Name;
            initialize();
            try
            {
                NGfc2Entity entity = createEntity(element);

                // A null entity returns here. The finally block still counts the type, but
                // finalize is not reached.
                if (entity == null)
                    return;

                int elementIndex = exportElement(entity);

                //此时构件已经存储到D文件中
                entity.setShape(exportShape(element));
                
                int edoIndex = exportEdo(element, entity);

                // Links the shared element record to this element's own per-element record.
                NGfc2RelDefinesByElement rel = new NGfc2RelDefinesByElement();
                rel.setRelatingElement(elementIndex);
                rel.addRelatedObjects(edoIndex);
                RevitWriter.WriteEntity(rel);
            }
            catch (Exception e)
            {
                CheckResult check = new CheckResult();
                check.Content = "The element body does not meet the conversion requirements";
                check.NORMERIXType = this.NORMERIXType;
                // Elements that come from a linked document are reported as not locatable.
                check.CanLocation = !element.Document.IsLinked;
                check.Descript = "RevitID:" + element.Id + "(" + str + ")" + e.Message;
                check.CurElement = element.Id.IntegerValue;
                ExportReportUtil.AddResult(check);
                Trace.TraceWarning("export::Type Name = {0}", this.GetType().Name);
                Trace.TraceWarning("export::{0},{1}", e.Message, element.Id.IntegerValue);
                
            }
            finally
            {
                // This runs on success, on a caught failure and on early return, so the table
                // counts Export calls rather than successful exports.
                if (normerixTypeCountTable.ContainsKey(NORMERIXType))
                {
                    normerixTypeCountTable[NORMERIXType]++;
                }
                else
                {
                    normerixTypeCountTable[NORMERIXType] = 1;
                }
            }
            // Not reached after the early return for a null entity, but reached after a caught
            // exception.
            finalize();
        }

        public virtual NGfc2EdgeInfo createEdgeInfo(string sParam)
        {
            return null;
        }

        public virtual void initialize()
        {
        }

        public virtual void finalize()
        {
        }

        /// <summary>
        /// The default returns null, so an exporter that does not override this writes nothing;
        /// Export only counts it.
        /// </summary>
        protected virtual NGfc2Entity createEntity(Element element)
        {
            return null;
        }

        protected virtual int exportElement(NGfc2Entity entity)
        {
            return -1;
        }

        /// <summary>
        /// Writes the entity, files it under the element's floor with a NGfc2RelAggregates, and
        /// keeps its index in edoIndex. A null element gives -1 and nothing is written.
        /// </summary>
        protected virtual int exportEdo(Element element, NGfc2Entity entity)
        {
            if (element == null)
            {
                return -1;
            }
            int floorIndex = NGFCFloorManager.FindFloor(element, false);
            int index = RevitWriter.WriteEntity(entity);
            NGfc2RelAggregates aggregates = new NGfc2RelAggregates();
            aggregates.setRelatingObject(floorIndex);
            aggregates.addRelatedObjects(index);
            RevitWriter.WriteEntity(aggregates);

            edoIndex = index;
            return index;
        }

        protected virtual int exportShape(Element pElement)
        {
            return -1;
        }

        public int GetEdoIndex()
        {
            return edoIndex;
        }

        public virtual void ClearEdoMap() { }

        /// <summary>
        /// Static counter per NORMERIXType name, shared by all exporters and never reset here.
        /// </summary>
        static public Dictionary<string, int> normerixTypeCountTable = new Dictionary<string, int>();

        /// <summary>
        /// 以-为分隔符，取第index子串
        /// </summary>
        /// <param name="strIn">输入的字符串</param>
        /// <param name="index">子串的索引，从0开始</param>
        /// <returns>以-为分隔符，取的子串,若index无效则返回空字符串</returns>
        public static string FindString(string strIn, int index)
        {
            // For example, "A-B-C" with index 1 gives "B" and with index 3 gives "". A negative
            // index throws from the list indexer.
            string[] temp = strIn.Split(DIVISION);
            IList<string> list = new List<string>();//列表接口                
            foreach (string s in temp)
            {
                list.Add(s);
            }
            if (index > list.Count - 1)
            {
                return "";
            }

            return list[index];
        }
          /// <summary>
        /// 以-为分隔符，取第index子串之后的所有
        /// </summary>
        /// <param name="strIn">输入的字符串</param>
        /// <param name="index">子串的索引，从0开始</param>
        /// <returns>以-为分隔符，取的子串,若index无效则返回空字符串</returns>
        public static string FindStringLast(string strIn, int index)
        {
            // For example, "A-B-C" with index 1 gives "B-C", and index 0 rejoins every part and
            // returns the whole string.
            string[] temp = strIn.Split(DIVISION);
            IList<string> list = new List<string>();//列表接口                
            foreach (string s in temp)
            {
                list.Add(s);
            }
            if (index > list.Count - 1)
            {
                return "";
            }

            string sRes = "";
            for (int i = index; i < list.Count; i++)
            {
                if (i == index)
                {
                    sRes = list[i];
                }
                else
                {
                    sRes += "-" + list[i];
                }
            }
            return sRes;
        }
    }
}
