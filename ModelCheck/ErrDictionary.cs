using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ModelCheck
{
    /// <summary>
    /// 一条检查错误：标题、描述、修复方式、相关图元，以及检查器提供的修复函数
    /// </summary>
    public class ErrDictionary
    {
        public string Title = "";
        public string Descript = "";
        // 检查器未指定时为Null
        public Repair Repair = Repair.Null;
        // 修复时以Elements调用，返回修复结果文字
        public HandleError Hander;
        public List<Element> Elements = new List<Element>();

        public void AddElement(params Element[] elements)
        {
            Elements.AddRange(elements);
        }
    }
}
