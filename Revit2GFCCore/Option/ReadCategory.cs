/*
 * Turns the category names listed in ProjectOption into Revit BuiltInCategory values, using a
 * name-to-category map that is fetched once and cached in static fields.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using NORMERIXRevitAPI;

namespace Revit2GFCCore.Option
{
    public class ReadCategory
    {
        private static bool m_bIsFirstLoad = true;
        private static Dictionary<string, BuiltInCategory> categoryMap = null;
        /// <summary>
        /// Does its work on the first call only; the flag is cleared before the map is fetched, so
        /// later calls never fetch it again.
        /// </summary>
        private static void init()
        {
            if (!m_bIsFirstLoad)
            {
                return;
            }
            m_bIsFirstLoad = false;
            // 获取类型映射
            categoryMap = MultiVersionFunctions.GetCategoryMap();
        }

        public static List<BuiltInCategory> readCategory()
        {
            init();
            List<BuiltInCategory> ret = new List<BuiltInCategory>();

            ProjectOption oOption = ProjectOption.Instance();

            List<string> categoryList = oOption.GetProjectCategory();
            // The order and any duplicates of the configured list carry through. A name that is
            // absent from the map makes the indexer throw KeyNotFoundException, and that name is
            // skipped.
            foreach (string category in categoryList)
            {
                try
                {
                    ret.Add(categoryMap[category]);
                }
                catch (KeyNotFoundException)
                {
                    // 没有找到该种类
                }
            }
            return ret;
        }
    }
}
