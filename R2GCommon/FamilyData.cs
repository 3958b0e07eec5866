/*
 * FamilyDataFunc builds a FamilyData for an element from its category and from its type element
 * or, when it has none, from the element itself. A static map from category id to a parameter name
 * is filled once by the static constructor through init. It lets a category show that parameter's
 * value in place of the type name.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace R2GCommon
{
    /// <summary>
    /// 构件的类别、族、类型名称及编号
    /// </summary>
    public class FamilyData
    {
        public int CategoryId;
        public string CategoryName = "";
        public string FamilyName = "";
        public int SymbolId;
        public string SymbolName = "";
    }

    public static class FamilyDataFunc
    {
        /// <summary>
        /// 类别编号 -> 作为构件名称的参数名（批量改名时改写该参数而不是类型名）
        /// </summary>
        public static Dictionary<int, string> m_CategoryNameMapping = new Dictionary<int, string>();

        static FamilyDataFunc()
        {
            init();
        }

        public static void init()
        {
            // Writing by key means calling init again resets the same entry instead of adding a
            // duplicate.
            m_CategoryNameMapping[(int)BuiltInCategory.OST_StructuralFraming] = "梁名";
        }

        /// <summary>
        /// 类型取自构件的类型元素；没有类型的构件以自身名称作类型名、类型编号为构件编号。
        /// 类别有作为名称的参数且其值不空时，显示的类型名取该参数值（与批量改名查找时一致）。
        /// </summary>
        public static FamilyData GetCategoryAndElementType(Element element)
        {
            FamilyData data = new FamilyData();
            // Without a category, CategoryId stays 0 and CategoryName stays empty, and no name
            // mapping is found for id 0.
            if (element.Category != null)
            {
                data.CategoryId = element.Category.Id.IntegerValue;
                data.CategoryName = element.Category.Name;
            }
            ElementType type = element.Document.GetElement(element.GetTypeId()) as ElementType;
            if (type != null)
            {
                data.FamilyName = type.FamilyName;
                data.SymbolName = type.Name;
                data.SymbolId = type.Id.IntegerValue;
            }
            else
            {
                // An element whose type id resolves to no ElementType gets its own name as the
                // symbol name and its own id as SymbolId.
                data.SymbolName = element.Name;
                data.SymbolId = element.Id.IntegerValue;
            }
            string paraName;
            if (m_CategoryNameMapping.TryGetValue(data.CategoryId, out paraName))
            {
                // The search covers the instance first and then its type; an empty or missing
                // value keeps the type name set above.
                string value = ElementUtil.GetParaValueByName(element, paraName, true);
                if (!string.IsNullOrEmpty(value))
                    data.SymbolName = value;
            }
            return data;
        }
    }
}
