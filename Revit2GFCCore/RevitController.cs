/*
 * Builds the shared RevitModel for a document and answers category, family and type lookups. Start
 * clears the model and creates one RevitData for the host and one for each loaded link instance.
 * It then copies the stored settings and per-model tables from the document's StoragerManager into
 * them. Only after that does it load each model's levels and elements, so stored mappings take
 * precedence over defaults.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Revit2GFCModel;
using Revit2GFCModel.Floor;

namespace Revit2GFCCore
{
    /// <summary>
    /// 核心的入口：为文档建立当前模型(RevitModel)，取构件的类别/族/类型
    /// </summary>
    public static class RevitController
    {
        /// <summary>
        /// 为文档建立当前模型：主模型和各链接模型的RevitData及文档中存储的设置。
        /// 同一文档已建立且不要求重读(reload为false)时不做事；换了文档时“文档是否改变”取自文档。
        /// </summary>
        public static void Start(Document doc, bool reload)
        {
            RevitModel model = RevitModel.Current();
            // A different document also resets the floor model and takes its changed flag from
            // storage instead of memory.
            bool newDocument = model.CurDocument != doc;
            // Example: reactivating the already loaded document with reload false returns here. An
            // empty collection always triggers a rebuild.
            if (!reload && !newDocument && model.RevitDataCollection.Count > 0)
                return;
            StoragerManager storager = StoragerManager.GetInstance(doc);
            // For the same document, the in-memory flag carries over across the reload; it is
            // captured before Clear.
            bool changed = newDocument ? storager.GetIsDocumentChanged() : model.DocumentChanged;
            model.Clear();
            // 换了文档，上一文档的楼层不再适用
            if (newDocument)
                FloorModel.Current().Resert();
            model.CurDocument = doc;
            model.DocumentChanged = changed;

            // The host model is added first, with id -1 and no transform, so index 0 is always the
            // host.
            model.RevitDataCollection.Add(new RevitData(doc, -1, Transform.Identity));
            foreach (RevitLinkInstance link in new FilteredElementCollector(doc).OfClass(typeof(RevitLinkInstance)).Cast<RevitLinkInstance>())
            {
                // Unloaded links return null and get no RevitData. Each loaded instance gets its
                // own entry keyed by its instance id, even when two instances share one linked
                // file.
                Document linkDoc = link.GetLinkDocument();
                if (linkDoc != null)
                    model.RevitDataCollection.Add(new RevitData(linkDoc, link.Id.IntegerValue, link.GetTotalTransform()));
            }

            model.IsFirstSetProject = storager.GetIsFirstOpen();
            // ?? keeps the empty table that Clear just made when storage has none, so these tables
            // are never null after Start.
            model.ProjectInfoSettingTable = storager.GetProjectSetInfo() ?? model.ProjectInfoSettingTable;
            // Scalar settings are taken exactly as stored, with no fallback.
            model.WallRefValue = storager.GetWallFaceSetVal();
            model.GroundRefValue = storager.GetFloorFaceSetVal();
            model.BreakByFloor = storager.GetIsSplitColumn();
            model.FloorBelongValue = storager.GetFloorSplitSetVal();
            model.ChildParentTable = storager.GetParentChildRelation() ?? model.ChildParentTable;
            model.WallAttchElementTable = storager.GetWallAttchElement() ?? model.WallAttchElementTable;
            model.NoParentElemTable = storager.GetNoParentElement() ?? model.NoParentElemTable;

            // 文档中存储的映射表先放入，构件读入时只为没有映射的类型补默认值
            Dictionary<int, Dictionary<FamilyTag, string>> normerixTypes = storager.GetNORMERIXTypeTable();
            Dictionary<int, Dictionary<FamilyTag, ElementTransInfo>> transData = storager.GetElementTransData();
            Dictionary<int, Dictionary<FamilyTag, int>> symbolVisible = storager.GetSymbolVisibleTable();
            Dictionary<int, Dictionary<GFloor, int>> floorVisible = storager.GetFloorVisibleTable();
            foreach (RevitData data in model.RevitDataCollection)
            {
                CopyTable(normerixTypes, data.UniqueID, data.NORMERIXTypeTable);
                CopyTable(transData, data.UniqueID, data.ElementTransData);
                CopyTable(symbolVisible, data.UniqueID, data.VData.SymbolVisibleTable);
                CopyTable(floorVisible, data.UniqueID, data.VData.FloorVisibleTable);
                data.Load();
            }
            // 楼层归属要按RevitData解析构件，故在模型建立之后读取
            Dictionary<int, Dictionary<GFloor, HashSet<Element>>> floorBelong = storager.GetFloorBelongData();
            foreach (RevitData data in model.RevitDataCollection)
            {
                CopyTable(floorBelong, data.UniqueID, data.FloorBelongTable);
            }
        }

        /// <summary>
        /// Merges one model's stored table into its live table, overwriting equal keys. A null
        /// store or a missing id leaves the target unchanged. Example: a store of {-1: {A: x}}
        /// copies A -&gt; x into the host's table only.
        /// </summary>
        private static void CopyTable<TKey, TValue>(Dictionary<int, Dictionary<TKey, TValue>> stored, int uniqueId, Dictionary<TKey, TValue> target)
        {
            Dictionary<TKey, TValue> table;
            if (stored == null || !stored.TryGetValue(uniqueId, out table))
                return;
            foreach (KeyValuePair<TKey, TValue> pair in table)
            {
                target[pair.Key] = pair.Value;
            }
        }

        public static Category Category(Element element)
        {
            return element.Category;
        }

        /// <summary>
        /// 族实例的族；系统族的构件(管道、风管等)没有族对象，取其类型
        /// </summary>
        public static Element Family(Element element)
        {
            // Returns an Element, not a tag: the family for a family instance, otherwise the type,
            // which is null for an element without one.
            FamilyInstance instance = element as FamilyInstance;
            if (instance != null && instance.Symbol != null && instance.Symbol.Family != null)
                return instance.Symbol.Family;
            return ElementType(element);
        }

        public static ElementType ElementType(Element element)
        {
            // Null when the element has no type or its type is not an ElementType.
            return element.Document.GetElement(element.GetTypeId()) as ElementType;
        }

        public static List<Element> FilterElementByNORMERIXType(string normerixType, RevitData data)
        {
            // Passes straight through to the given model's own filter.
            return data.FilterElementByNORMERIXType(normerixType);
        }
    }
}
