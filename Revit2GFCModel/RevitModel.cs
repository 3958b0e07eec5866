/*
 * Lazily created, process-wide singleton holding the current document, its RevitData list and the
 * project settings read from storage. ResetSettings applies the same defaults at construction and
 * on Clear, which RevitController.Start calls before refilling everything. The static helpers
 * build type and family tags and decide which elements count as tracked by comparing each
 * element's category with the configured Categories.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Revit2GFCModel
{
    /// <summary>
    /// 当前打开的Revit工程的模型(单例)：当前文档、主模型和各链接模型的RevitData、
    /// StoragerManager存取的工程设置、文档是否改变的标志和跟踪的类别
    /// </summary>
    public class RevitModel
    {
        private static RevitModel _current;

        private RevitModel()
        {
            Categories = new List<BuiltInCategory>();
            RevitDataCollection = new List<RevitData>();
            RevitLinks = new List<ElementId>();
            ProductName = string.Empty;
            // Shared with Clear, so a fresh model and a cleared model look the same.
            ResetSettings();
        }

        public static RevitModel Current()
        {
            // Created on the first call; every later call returns the same instance.
            if (_current == null)
                _current = new RevitModel();
            return _current;
        }

        /// <summary>
        /// 产品名(GQI/GCL/GARTADOR/GMP)，决定文档中扩展存储的schema
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 跟踪改变的Revit类别(ProductConfig.xml中配置)
        /// </summary>
        public List<BuiltInCategory> Categories { get; set; }

        public Document CurDocument { get; set; }

        /// <summary>
        /// 第0项为主模型，其后为链接模型
        /// </summary>
        public List<RevitData> RevitDataCollection { get; private set; }

        public List<ElementId> RevitLinks { get; private set; }

        /// <summary>
        /// 文档自上次导出后是否发生了改变
        /// </summary>
        public bool DocumentChanged { get; set; }

        public bool IsFirstSetProject { get; set; }

        public Dictionary<string, string> ProjectInfoSettingTable { get; set; }

        public double WallRefValue { get; set; }

        public double GroundRefValue { get; set; }

        public bool BreakByFloor { get; set; }

        public double FloorBelongValue { get; set; }

        public Dictionary<string, string> ChildParentTable { get; set; }

        public Dictionary<string, IList<string>> WallAttchElementTable { get; set; }

        public Dictionary<string, List<int>> NoParentElemTable { get; set; }

        /// <summary>
        /// 清除模型数据和工程设置，待重新读取；当前文档、文档是否改变、产品名和跟踪类别保留
        /// </summary>
        public void Clear()
        {
            RevitDataCollection.Clear();
            RevitLinks.Clear();
            ResetSettings();
        }

        private void ResetSettings()
        {
            // These defaults hold until Start reads the stored values. The tables start empty,
            // never null.
            IsFirstSetProject = true;
            ProjectInfoSettingTable = new Dictionary<string, string>();
            WallRefValue = -1.0;
            GroundRefValue = -1.0;
            BreakByFloor = true;
            FloorBelongValue = -1.0;
            ChildParentTable = new Dictionary<string, string>();
            WallAttchElementTable = new Dictionary<string, IList<string>>();
            NoParentElemTable = new Dictionary<string, List<int>>();
        }

        public static RevitData FindRevtiDataById(int uniqueId)
        {
            // Null when no model has that id; -1 finds the host.
            return Current().RevitDataCollection.FirstOrDefault(data => data.UniqueID == uniqueId);
        }

        /// <summary>
        /// 构件的族类型标识；没有类型的构件用InvalidData.ID
        /// </summary>
        public static FamilyTag ElementType(Element element)
        {
            // An element whose type id resolves to no element gets null here, which maps to the
            // ("", -1) tag.
            Element type = element.Document.GetElement(element.GetTypeId());
            if (type == null)
                return new FamilyTag(string.Empty, InvalidData.ID);
            return new FamilyTag(type.Name, type.Id.IntegerValue);
        }

        /// <summary>
        /// 族实例的族标识；其他构件没有族对象，为空名称和InvalidData.ID
        /// </summary>
        public static FamilyTag Family(Element element)
        {
            FamilyInstance instance = element as FamilyInstance;
            if (instance != null && instance.Symbol != null && instance.Symbol.Family != null)
                return new FamilyTag(instance.Symbol.Family.Name, instance.Symbol.Family.Id.IntegerValue);
            // Every element that is not a family instance with a family gets this same tag, so all
            // such tags compare equal.
            return new FamilyTag(string.Empty, InvalidData.ID);
        }

        /// <summary>
        /// 是否为跟踪类别的构件实例
        /// </summary>
        internal static bool IsTracked(Element element)
        {
            // Types themselves are never tracked, only instances.
            if (element == null || element.Category == null || element is ElementType)
                return false;
            int categoryId = element.Category.Id.IntegerValue;
            // An empty Categories list tracks nothing.
            return Current().Categories.Any(c => (int)c == categoryId);
        }
    }
}
