using System.Collections.Generic;
using Autodesk.Revit.DB;
using Revit2GFCModel;

namespace ModelCheck
{
    /// <summary>
    /// 模型的类别→族→类型→图元目录，以及类型对应的算量(GCL)构件
    /// </summary>
    public static class FamilyInfoManager
    {
        public static IDictionary<FamilyTag, IList<FamilyTag>> Category2Family = new Dictionary<FamilyTag, IList<FamilyTag>>();
        public static IDictionary<FamilyTag, IList<FamilyTag>> Family2Symbol = new Dictionary<FamilyTag, IList<FamilyTag>>();
        public static IDictionary<FamilyTag, IList<Element>> Symbol2Element = new Dictionary<FamilyTag, IList<Element>>();
        /// <summary>
        /// 文档中保存的类型→算量构件映射（构件映射窗体设置），优先于默认规则
        /// </summary>
        public static IDictionary<FamilyTag, string> Symbol2GCLStorage = new Dictionary<FamilyTag, string>();
        /// <summary>
        /// Start生成的类型→算量构件表
        /// </summary>
        public static IDictionary<FamilyTag, string> Symbol2GCL = new Dictionary<FamilyTag, string>();

        /// <summary>
        /// 默认规则：{类别, 算量构件, 关键字...}；先在类型名、再在族名中找关键字，都找不到时取该类别没有关键字的一行
        /// </summary>
        internal static readonly object[][] DefaultRules =
        {
            new object[] { BuiltInCategory.OST_StructuralColumns, "构造柱", "构造柱" },
            new object[] { BuiltInCategory.OST_StructuralColumns, "柱墩", "柱墩" },
            new object[] { BuiltInCategory.OST_StructuralColumns, "柱帽", "柱帽" },
            new object[] { BuiltInCategory.OST_StructuralColumns, "柱" },
            new object[] { BuiltInCategory.OST_Columns, "构造柱", "构造柱" },
            new object[] { BuiltInCategory.OST_Columns, "柱" },
            new object[] { BuiltInCategory.OST_Walls, "保温层", "保温层" },
            new object[] { BuiltInCategory.OST_Walls, "保温墙", "保温" },
            new object[] { BuiltInCategory.OST_Walls, "墙面", "墙面" },
            new object[] { BuiltInCategory.OST_Walls, "踢脚", "踢脚" },
            new object[] { BuiltInCategory.OST_Walls, "墙裙", "墙裙" },
            new object[] { BuiltInCategory.OST_Walls, "面层", "面层" },
            new object[] { BuiltInCategory.OST_Walls, "幕墙", "幕墙" },
            new object[] { BuiltInCategory.OST_Walls, "栏板", "栏板" },
            new object[] { BuiltInCategory.OST_Walls, "压顶", "压顶" },
            new object[] { BuiltInCategory.OST_Walls, "墙" },
            new object[] { BuiltInCategory.OST_StructuralFraming, "连梁", "连梁" },
            new object[] { BuiltInCategory.OST_StructuralFraming, "圈梁", "圈梁" },
            new object[] { BuiltInCategory.OST_StructuralFraming, "基础梁", "基础梁" },
            new object[] { BuiltInCategory.OST_StructuralFraming, "梁" },
            new object[] { BuiltInCategory.OST_Floors, "楼地面", "楼地面", "地面" },
            new object[] { BuiltInCategory.OST_Floors, "楼面", "楼面" },
            new object[] { BuiltInCategory.OST_Floors, "面层", "面层" },
            new object[] { BuiltInCategory.OST_Floors, "筏板基础", "筏板" },
            new object[] { BuiltInCategory.OST_Floors, "基础垫层", "基础垫层" },
            new object[] { BuiltInCategory.OST_Floors, "垫层", "垫层" },
            new object[] { BuiltInCategory.OST_Floors, "散水", "散水" },
            new object[] { BuiltInCategory.OST_Floors, "保温层", "保温" },
            new object[] { BuiltInCategory.OST_Floors, "板" },
            new object[] { BuiltInCategory.OST_StructuralFoundation, "承台", "承台" },
            new object[] { BuiltInCategory.OST_StructuralFoundation, "集水坑", "集水坑" },
            new object[] { BuiltInCategory.OST_StructuralFoundation, "条形基础", "条形" },
            new object[] { BuiltInCategory.OST_StructuralFoundation, "筏板基础", "筏板" },
            new object[] { BuiltInCategory.OST_StructuralFoundation, "基础垫层", "垫层" },
            new object[] { BuiltInCategory.OST_StructuralFoundation, "桩", "桩" },
            new object[] { BuiltInCategory.OST_StructuralFoundation, "独立基础" },
            new object[] { BuiltInCategory.OST_Doors, "门" },
            new object[] { BuiltInCategory.OST_Windows, "天窗", "天窗" },
            new object[] { BuiltInCategory.OST_Windows, "飘窗", "飘窗" },
            new object[] { BuiltInCategory.OST_Windows, "窗" },
            new object[] { BuiltInCategory.OST_Roofs, "挑檐", "挑檐" },
            new object[] { BuiltInCategory.OST_Roofs, "雨棚", "雨棚" },
            new object[] { BuiltInCategory.OST_Roofs, "屋面" },
            new object[] { BuiltInCategory.OST_Ceilings, "天棚", "天棚" },
            new object[] { BuiltInCategory.OST_Ceilings, "吊顶" },
            new object[] { BuiltInCategory.OST_Stairs, "楼梯" },
            new object[] { BuiltInCategory.OST_Ramps, "坡道" },
        };

        /// <summary>
        /// 为目录中的每个类型定下算量构件：有保存的映射用保存的，否则按默认规则
        /// </summary>
        public static void Start()
        {
            Symbol2GCL.Clear();
            foreach (var cat in Category2Family)
            {
                foreach (var fam in cat.Value)
                {
                    IList<FamilyTag> symbols;
                    if (!Family2Symbol.TryGetValue(fam, out symbols))
                        continue;
                    foreach (var syb in symbols)
                    {
                        string rule;
                        if (!Symbol2GCLStorage.TryGetValue(syb, out rule))
                            rule = GetDefaultRule((BuiltInCategory)cat.Key.Id, fam.Name, syb.Name);
                        Symbol2GCL[syb] = rule;
                    }
                }
            }
        }

        static string GetDefaultRule(BuiltInCategory category, string familyName, string symbolName)
        {
            string rule = FindRule(category, symbolName) ?? FindRule(category, familyName);
            if (rule != null)
                return rule;
            foreach (object[] row in DefaultRules)
            {
                if ((BuiltInCategory)row[0] == category && row.Length == 2)
                    return (string)row[1];
            }
            return "";
        }

        static string FindRule(BuiltInCategory category, string name)
        {
            foreach (object[] row in DefaultRules)
            {
                if ((BuiltInCategory)row[0] != category)
                    continue;
                for (int i = 2; i < row.Length; i++)
                {
                    if (name.Contains((string)row[i]))
                        return (string)row[1];
                }
            }
            return null;
        }

        /// <summary>
        /// 图元所属类型的算量构件；不在目录中的图元为""
        /// </summary>
        public static string GetGCLRule(Element element)
        {
            string rule;
            FamilyTag symbol = GetSymbolTag(element);
            if (symbol != null && Symbol2GCL.TryGetValue(symbol, out rule))
                return rule;
            return "";
        }

        public static FamilyTag GetSymbolTag(Element element)
        {
            ElementType type = element.Document.GetElement(element.GetTypeId()) as ElementType;
            if (type == null)
                return null;
            return new FamilyTag(type.Name, type.Id.IntegerValue);
        }
    }
}
