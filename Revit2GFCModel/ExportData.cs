/*
 * Holds the element groups for structure export. addElement files each element under a key built
 * from its type name and type id. The add and remove export calls pick whole groups into
 * exportElements. GetElementByExportType then walks every category's group-to-export-type mapping
 * and gathers the picked groups that map to the requested type.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using R2GCommon;

namespace Revit2GFCModel
{
    /// <summary>
    /// 导出数据。构件按 "类型名_&类型编号" 分组：allElements 为参与导出的全部构件，exportElements 为用户
    /// 勾选要导出的组；exportCategoryMapping 为 类别编号 -> (组名 -> 导出构件类型)。
    /// </summary>
    public class ExportData
    {
        public Dictionary<string, List<Element>> allElements = new Dictionary<string, List<Element>>();
        public Dictionary<string, List<Element>> exportElements = new Dictionary<string, List<Element>>();
        public Dictionary<long, Dictionary<string, string>> exportCategoryMapping = new Dictionary<long, Dictionary<string, string>>();
        public GridTreeNode familyInfoRootNode = new GridTreeNode();
        public GridTreeNode unMatchFamilyInfoRootNode = new GridTreeNode();
        public double minLevelValue = 0;
        /// <summary>
        /// 标高合并的容差（米）
        /// </summary>
        public double levelDeviation = 0.5;
        public bool isBreakAsFloorHeight = false;

        public static string GetElementKey(Element element)
        {
            FamilyData data = FamilyDataFunc.GetCategoryAndElementType(element);
            // Example: a type named "Column 600" with id 4567 gives "Column 600_&4567". The id
            // keeps same-named types apart.
            return data.SymbolName + "_&" + data.SymbolId;
        }

        public void addElement(Element element)
        {
            string key = GetElementKey(element);
            List<Element> list;
            // A group is created on first use; later elements of the same type append to the same
            // list.
            if (!allElements.TryGetValue(key, out list))
            {
                list = new List<Element>();
                allElements.Add(key, list);
            }
            list.Add(element);
        }

        public void clearElement()
        {
            allElements.Clear();
            // The export picks are cleared too, since they refer to groups of allElements.
            exportElements.Clear();
        }

        /// <summary>
        /// 没有构件的组名被忽略
        /// </summary>
        public void addExportElement(string familyName)
        {
            List<Element> list;
            if (allElements.TryGetValue(familyName, out list))
                exportElements[familyName] = list;
        }

        public void removeExportElement(string familyName)
        {
            exportElements.Remove(familyName);
        }

        public void clearExportElement()
        {
            exportElements.Clear();
        }

        /// <summary>
        /// 映射为该导出类型且被勾选导出的全部构件
        /// </summary>
        public List<Element> GetElementByExportType(string exportType)
        {
            List<Element> result = new List<Element>();
            foreach (Dictionary<string, string> mapping in exportCategoryMapping.Values)
            {
                foreach (KeyValuePair<string, string> pair in mapping)
                {
                    List<Element> list;
                    // A group listed in several categories with this export type is added once for
                    // each such mapping.
                    if (pair.Value == exportType && exportElements.TryGetValue(pair.Key, out list))
                        result.AddRange(list);
                }
            }
            return result;
        }
    }
}
