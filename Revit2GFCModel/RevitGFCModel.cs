/*
 * Collects the structure export's elements by category and carries its ExportData. Every access to
 * the floors returns the shared FloorModel.Current() instance rather than a private copy.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Revit2GFCModel.Floor;

namespace Revit2GFCModel
{
    /// <summary>
    /// 结构导出(GARTADOR)用的模型：文档中配置类别的构件、导出数据和楼层
    /// </summary>
    public class RevitGFCModel
    {
        private Document m_doc;
        private List<Element> m_allElement = new List<Element>();

        public RevitGFCModel(Document doc)
        {
            m_doc = doc;
            exportData = new ExportData();
        }

        public ExportData exportData { get; private set; }

        /// <summary>
        /// 楼层(与MEP导出共用的楼层模型)
        /// </summary>
        public FloorModel GFloorManager
        {
            get { return FloorModel.Current(); }
        }

        public IList<Element> AllElement
        {
            get { return m_allElement; }
        }

        public Document GetDocument()
        {
            return m_doc;
        }

        /// <summary>
        /// 读取给定类别的全部构件实例
        /// </summary>
        public void ReadElements(List<BuiltInCategory> categories)
        {
            // Each call replaces the previous read; an empty category list leaves AllElement
            // empty.
            m_allElement.Clear();
            foreach (Element element in new FilteredElementCollector(m_doc).WhereElementIsNotElementType())
            {
                // Elements without a category are skipped first. The rest are matched by the
                // integer value of the category id, e.g. BuiltInCategory.OST_Walls matches walls.
                if (element.Category != null && categories.Any(c => (int)c == element.Category.Id.IntegerValue))
                {
                    m_allElement.Add(element);
                }
            }
        }
    }
}
