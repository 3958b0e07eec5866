/*
 * Adds queries to a tree list item that scan its owning list's flat item order by index and
 * compare Level values, to find items at a given depth after or before this one; an item outside
 * any list answers false.
 */
using System;
using System.Windows.Forms;
using RevitAPI = Autodesk.Revit.DB;
using RevitAPIUI = Autodesk.Revit.UI;
namespace Revit2GFCUI.ModifyFamilyName
{
    public class MyListItem : TreeListViewItem
    {
        public MyListItem(string text1, int idx) : base(text1, idx)
        {
        }
        public bool HasLevelAfterItem(int level)
        {
            if (TreeListView == null)
            {
                return false;
            }
            int num = base.Level;
            ListView treeListView = base.TreeListView;
            // Stops at the first item at exactly level (true) or shallower (false); e.g. for level
            // 2, following levels 3,2 give true but 3,1 give false.
            for (int i = this.Index + 1; i < treeListView.Items.Count; i++)
            {
                int level2 = ((TreeListViewItem)treeListView.Items[i]).Level;
                if (level2 == level)
                {
                    return true;
                }
                if (level2 < level)
                {
                    return false;
                }
            }
            return false;
        }
        public bool HasLevelBeforeItem(int level)
        {
            if (TreeListView == null)
            {
                return false;
            }
            int num = base.Level;
            ListView treeListView = base.TreeListView;
            // Returns true at the first earlier item no deeper than level, so any such item
            // anywhere above counts.
            for (int i = this.Index - 1; i > -1; i--)
            {
                int level2 = ((TreeListViewItem)treeListView.Items[i]).Level;
                if (level2 <= level)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsInATreeListView
        {
            get
            {
                return TreeListView != null;
            }
        }
    }
}
