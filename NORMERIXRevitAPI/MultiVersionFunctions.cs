/*
 * Gathers in one place Revit calls used as helpers: a planar face's normal, a grid's type looked
 * up through its type id, and a name-to-value table of BuiltInCategory.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace NORMERIXRevitAPI
{
    /// <summary>
    /// 不同Revit版本间变化的接口,统一在此调用
    /// </summary>
    public static class MultiVersionFunctions
    {
        /// <summary>
        /// 平面的法向
        /// </summary>
        public static XYZ GetPlanceFaceNormal(this PlanarFace face)
        {
            return face.FaceNormal;
        }

        /// <summary>
        /// 轴网的类型
        /// </summary>
        public static GridType GetGridType(this Grid grid)
        {
            // The as cast yields null when the type id resolves to nothing or to an element that
            // is not a GridType.
            return grid.Document.GetElement(grid.GetTypeId()) as GridType;
        }

        /// <summary>
        /// 类别名(如"OST_Walls")到内置类别的映射,按当前版本的枚举生成
        /// </summary>
        public static Dictionary<string, BuiltInCategory> GetCategoryMap()
        {
            // The table is rebuilt on each call from the enum names the loaded Revit assembly
            // defines, so each name maps to the member of the same name.
            Dictionary<string, BuiltInCategory> categoryMap = new Dictionary<string, BuiltInCategory>();
            foreach (string name in Enum.GetNames(typeof(BuiltInCategory)))
            {
                categoryMap[name] = (BuiltInCategory)Enum.Parse(typeof(BuiltInCategory), name);
            }
            return categoryMap;
        }
    }
}
