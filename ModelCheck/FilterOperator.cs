using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Revit2GFCModel;

namespace ModelCheck
{
    /// <summary>
    /// 从文档收集检查所需的构件、楼层和视图中的图元
    /// </summary>
    public static class FilterOperator
    {
        /// <summary>
        /// 按类别→族→类型→图元重新填写FamilyInfoManager；只收集有类型的模型构件
        /// </summary>
        public static void FilterFamilyInfo(Document doc)
        {
            FamilyInfoManager.Category2Family.Clear();
            FamilyInfoManager.Family2Symbol.Clear();
            FamilyInfoManager.Symbol2Element.Clear();
            foreach (Element element in new FilteredElementCollector(doc).WhereElementIsNotElementType())
            {
                Category cat = element.Category;
                ElementType type = doc.GetElement(element.GetTypeId()) as ElementType;
                if (cat == null || cat.CategoryType != CategoryType.Model || type == null)
                    continue;
                FamilyTag catTag = new FamilyTag(cat.Name, cat.Id.IntegerValue);
                // 系统族没有族图元，以类别Id标识
                FamilySymbol symbol = type as FamilySymbol;
                FamilyTag famTag = symbol != null ? new FamilyTag(symbol.Family.Name, symbol.Family.Id.IntegerValue)
                    : new FamilyTag(type.FamilyName, cat.Id.IntegerValue);
                FamilyTag sybTag = new FamilyTag(type.Name, type.Id.IntegerValue);
                AddTo(FamilyInfoManager.Category2Family, catTag, famTag);
                AddTo(FamilyInfoManager.Family2Symbol, famTag, sybTag);
                AddTo(FamilyInfoManager.Symbol2Element, sybTag, element);
            }
        }

        static void AddTo<T>(IDictionary<FamilyTag, IList<T>> dic, FamilyTag key, T value)
        {
            IList<T> list;
            if (!dic.TryGetValue(key, out list))
            {
                list = new List<T>();
                dic.Add(key, list);
            }
            if (!list.Contains(value))
                list.Add(value);
        }

        /// <summary>
        /// 文档中的楼层，按标高从低到高加入levels
        /// </summary>
        public static void FilterLevels(Document doc, ref List<Level> levels)
        {
            levels.AddRange(new FilteredElementCollector(doc).OfClass(typeof(Level)).Cast<Level>().OrderBy(l => l.Elevation));
        }

        /// <summary>
        /// 视图中可见的图元
        /// </summary>
        public static IList<Element> FilterElementOfView(Document doc, ElementId viewId)
        {
            return new FilteredElementCollector(doc, viewId).WhereElementIsNotElementType().ToElements();
        }
    }
}
