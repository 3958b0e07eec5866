/*
 * Per-document model store for the host or for one linked model. Load reads the levels and every
 * tracked element instance. AddElement records each element's type tag and, through AddType, fills
 * SymbolTable and a NORMERIX type for any type not yet mapped. The filters and SelectElement
 * resolve the recorded ids back to live elements, skipping deleted ones. They then match those
 * elements by type tag against the mapping table or the stored export selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Revit2GFCCore;
using Revit2GFCModel.Floor;

namespace Revit2GFCModel
{
    /// <summary>
    /// 一个Revit文档(主模型或一个链接模型)的数据：标高、跟踪类别的构件、
    /// 族类型到NORMERIX类型的映射、构件转化信息、楼层归属和显隐数据
    /// </summary>
    public class RevitData
    {
        /// <summary>
        /// 跟踪的构件：ElementId -> 其族类型
        /// </summary>
        private Dictionary<int, FamilyTag> _elements = new Dictionary<int, FamilyTag>();

        public RevitData(Document doc, int uniqueId, Transform transform)
        {
            Document = doc;
            UniqueID = uniqueId;
            Transform = transform;
            Levels = new List<RFloor>();
            // Tag-keyed tables use FamilyTagComparer, so tags built separately for the same type
            // find one entry.
            SymbolTable = new Dictionary<FamilyTag, ElementType>(FamilyTagComparer.Comparer);
            NORMERIXTypeTable = new Dictionary<FamilyTag, string>(FamilyTagComparer.Comparer);
            ElementTransData = new Dictionary<FamilyTag, ElementTransInfo>(FamilyTagComparer.Comparer);
            FloorBelongTable = new Dictionary<GFloor, HashSet<Element>>(GFloorInfoComparer.Comparer);
            VData = new VisibilityData();
        }

        public Document Document { get; private set; }

        /// <summary>
        /// 主模型为-1，链接模型为其RevitLinkInstance的Id
        /// </summary>
        public int UniqueID { get; private set; }

        /// <summary>
        /// 链接模型到主模型的变换，主模型为Identity
        /// </summary>
        public Transform Transform { get; private set; }

        public List<RFloor> Levels { get; private set; }

        public Dictionary<FamilyTag, ElementType> SymbolTable { get; private set; }

        public Dictionary<FamilyTag, string> NORMERIXTypeTable { get; private set; }

        public Dictionary<FamilyTag, ElementTransInfo> ElementTransData { get; private set; }

        public Dictionary<GFloor, HashSet<Element>> FloorBelongTable { get; private set; }

        public VisibilityData VData { get; private set; }

        /// <summary>
        /// 用户在导出界面选中的构件；没有选择记录时为全部跟踪的构件
        /// </summary>
        public IList<Element> SelectElement
        {
            get
            {
                // Storage is read on each access, from the current model's document, even for a
                // linked RevitData.
                List<Element> all = TrackedElements();
                Dictionary<int, HashSet<QCElementInfo>> choose = StoragerManager.GetInstance(RevitModel.Current().CurDocument).GetExportElementData();
                // No record for this model means no filtering, so all tracked elements are
                // returned.
                if (choose == null || !choose.ContainsKey(UniqueID))
                    return all;
                HashSet<FamilyTag> tags = new HashSet<FamilyTag>(FamilyTagComparer.Comparer);
                foreach (QCElementInfo info in choose[UniqueID])
                {
                    foreach (QCElementDetail detail in info.Detail)
                    {
                        // Forms the union of checked tags across all categories and details.
                        // Example: {(A,10): true, (B,11): false} keeps only elements of type 10. A
                        // record with nothing checked yields an empty list.
                        tags.UnionWith(detail.Tag.Where(kv => kv.Value).Select(kv => kv.Key));
                    }
                }
                // Every element here came from the keys of _elements, so the lookup always finds
                // its tag.
                return all.Where(e => tags.Contains(_elements[e.Id.IntegerValue])).ToList();
            }
        }

        /// <summary>
        /// 读取文档中的标高和跟踪类别的构件
        /// </summary>
        internal void Load()
        {
            // Only Levels and _elements are rebuilt. The tag tables are not cleared, so mappings
            // copied in earlier or kept from a previous load persist.
            Levels.Clear();
            foreach (Level level in new FilteredElementCollector(Document).OfClass(typeof(Level)).Cast<Level>())
            {
                RFloor floor = new RFloor();
                floor.id = level.Id.IntegerValue;
                floor.highName = level.Name;
                floor.elevation = level.Elevation;
                // Revit elevations are in feet; high is metres rounded to three decimals, e.g. 10
                // ft gives 3.048.
                floor.high = Math.Round(level.Elevation * 0.3048, 3);
                Levels.Add(floor);
            }
            // Sorts ascending by elevation via RFloor.CompareTo.
            Levels.Sort();
            _elements.Clear();
            // Walks all non-type elements of the document; AddElement keeps only those in tracked
            // categories.
            foreach (Element element in new FilteredElementCollector(Document).WhereElementIsNotElementType())
            {
                AddElement(element);
            }
        }

        /// <summary>
        /// 跟踪类别的构件实例记入本模型，新的族类型记入SymbolTable，映射表中没有的类型按默认映射补上
        /// </summary>
        /// <returns>是否为跟踪的构件</returns>
        internal bool AddElement(Element element)
        {
            // IsTracked also rules out elements without a category, so Category is non-null below.
            if (!RevitModel.IsTracked(element))
                return false;
            FamilyTag tag = RevitModel.ElementType(element);
            // Re-adding an element replaces its recorded tag.
            _elements[element.Id.IntegerValue] = tag;
            // The type may be null, when there is no type or it is not an ElementType; AddType
            // then passes an empty family name.
            AddType(tag, Document.GetElement(element.GetTypeId()) as ElementType, element.Category.Name);
            return true;
        }

        internal void AddType(FamilyTag tag, ElementType type, string categoryName)
        {
            // The type object is always replaced, but the NORMERIX mapping only when it is
            // missing, so an existing mapping survives reloads.
            SymbolTable[tag] = type;
            if (!NORMERIXTypeTable.ContainsKey(tag))
            {
                // 按默认导出规则：类型名、族名中的关键字，否则为类别的默认类型
                NORMERIXTypeTable[tag] = ExportTypeOption.instance().getGCLExportElement(categoryName, type == null ? string.Empty : type.FamilyName, tag.Name);
            }
        }

        /// <summary>
        /// 删除的构件移出本模型
        /// </summary>
        /// <returns>是否为跟踪的构件</returns>
        internal bool RemoveElement(ElementId id)
        {
            // Only forgets the id; the type's SymbolTable and mapping entries remain.
            return _elements.Remove(id.IntegerValue);
        }

        private List<Element> TrackedElements()
        {
            List<Element> result = new List<Element>();
            foreach (int id in _elements.Keys)
            {
                // Ids of elements deleted since loading resolve to null and are skipped.
                Element element = Document.GetElement(new ElementId(id));
                if (element != null)
                    result.Add(element);
            }
            return result;
        }

        /// <summary>
        /// 族类型映射为给定NORMERIX类型之一的构件
        /// </summary>
        public List<Element> FilterElementByNORMERIXType(params string[] normerixTypes)
        {
            List<Element> result = new List<Element>();
            foreach (Element element in TrackedElements())
            {
                string normerixType;
                // Types with no mapping entry never match. A null mapping is compared as an empty
                // string, so passing "" selects those types.
                if (NORMERIXTypeTable.TryGetValue(_elements[element.Id.IntegerValue], out normerixType)
                    && normerixTypes.Contains(normerixType ?? string.Empty))
                {
                    result.Add(element);
                }
            }
            return result;
        }

        public ICollection<ElementId> FilterElementByNORMERIXType_All(string[] normerixTypes)
        {
            // Same filter, returning ids only.
            return FilterElementByNORMERIXType(normerixTypes).Select(e => e.Id).ToList();
        }
    }
}
