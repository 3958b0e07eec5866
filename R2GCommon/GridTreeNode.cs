/*
 * A tree node that stores an ID, two text fields, a tag and an expand flag, and keeps its children
 * in insertion order so one can be found by display name.
 */
using System.Collections.Generic;

namespace R2GCommon
{
    /// <summary>
    /// 构件树节点：类别 -> 族 -> 类型。text1 为显示名称，text2 为导出构件类型，ID 为类别或类型的编号
    /// （同名类型的多个编号以 "|&" 连接）。
    /// </summary>
    public class GridTreeNode
    {
        public string ID = "";
        public string text1 = "";
        public string text2 = "";
        public string singleTag = "";
        public bool bExpand = false;
        /// <summary>
        /// addChild does not check for duplicates, so two children may share a display name.
        /// </summary>
        public List<GridTreeNode> childern = new List<GridTreeNode>();

        public void addChild(GridTreeNode child)
        {
            childern.Add(child);
        }

        /// <summary>
        /// 按显示名称查找直接子节点，没有时返回 null
        /// </summary>
        public GridTreeNode findInChildren(string text)
        {
            // When names repeat, the first matching child is returned, compared by exact
            // case-sensitive string equality.
            return childern.Find(x => x.text1 == text);
        }
    }
}
