// Stand-in for the TreeListView control's item and child collection (see TreeListView.cs): a ListViewItem that
// holds child items, a level and an expanded state. Own code written from the callers in 006 ShowCheckErrsForm
// and 008 ModifyFamilyName (MyListItem derives from it and is cast from ListViewItem).

namespace System.Windows.Forms
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;

    public class TreeListViewItem : ListViewItem
    {
        readonly TreeListViewItemCollection items;
        internal TreeListViewItemCollection owner;
        internal bool expanded;

        public TreeListViewItem()
        {
            items = new TreeListViewItemCollection(this);
        }

        public TreeListViewItem(string text, int imageIndex) : base(text, imageIndex)
        {
            items = new TreeListViewItemCollection(this);
        }

        public TreeListViewItemCollection Items
        {
            get { return items; }
        }

        internal TreeListViewItem Parent
        {
            get { return owner == null ? null : owner.OwnerItem; }
        }

        /// <summary>所在的TreeListView，折叠起来不显示时也是；还没加入时为null</summary>
        public TreeListView TreeListView
        {
            get
            {
                if (owner == null)
                    return null;
                return owner.OwnerItem == null ? owner.OwnerView : owner.OwnerItem.TreeListView;
            }
        }

        /// <summary>第一层为0</summary>
        public int Level
        {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        public bool IsExpanded
        {
            get { return expanded; }
        }

        public void Expand()
        {
            expanded = true;
            if (TreeListView != null)
                TreeListView.Rebuild();
        }

        public void Collapse()
        {
            expanded = false;
            if (TreeListView != null)
                TreeListView.Rebuild();
        }

        /// <summary>图标的左上角，即缩进、+/-和勾选框之后</summary>
        public new Point Position
        {
            get { return GetBounds(TreeListViewItemBoundsPortion.Icon).Location; }
        }

        /// <summary>
        /// 行内各部分：缩进Level格后为+/-，有勾选框时再留一格给勾选框，然后是图标
        /// </summary>
        public Rectangle GetBounds(TreeListViewItemBoundsPortion portion)
        {
            Rectangle entire = GetBounds(ItemBoundsPortion.Entire);
            int w = SystemInformation.SmallIconSize.Width;
            Rectangle plusMinus = new Rectangle(entire.X + Level * w, entire.Y, w, entire.Height);
            switch (portion)
            {
                case TreeListViewItemBoundsPortion.PlusMinus:
                    return plusMinus;
                case TreeListViewItemBoundsPortion.Icon:
                    int check = TreeListView != null && TreeListView.CheckBoxes != CheckBoxesTypes.None ? w + 4 : 0;
                    return new Rectangle(plusMinus.Right + check, entire.Y, w, entire.Height);
            }
            return entire;
        }
    }

    /// <summary>TreeListView的第一层项，或一项的子项</summary>
    public class TreeListViewItemCollection : IEnumerable<TreeListViewItem>
    {
        readonly List<TreeListViewItem> list = new List<TreeListViewItem>();
        internal readonly TreeListView OwnerView;
        internal readonly TreeListViewItem OwnerItem;

        internal TreeListViewItemCollection(TreeListView owner)
        {
            OwnerView = owner;
        }

        internal TreeListViewItemCollection(TreeListViewItem owner)
        {
            OwnerItem = owner;
        }

        public int Count
        {
            get { return list.Count; }
        }

        public TreeListViewItem Add(TreeListViewItem item)
        {
            list.Add(item);
            item.owner = this;
            // 只有会显示出来时才重排行
            TreeListView view = OwnerItem == null ? OwnerView : OwnerItem.TreeListView;
            if (view != null && (OwnerItem == null || (OwnerItem.IsExpanded && OwnerItem.ListView != null)))
                view.Rebuild();
            return item;
        }

        public TreeListViewItem[] ToArray()
        {
            return list.ToArray();
        }

        public IEnumerator<TreeListViewItem> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }

        /// <summary>按一列的文字排序同级项</summary>
        public class TreeListViewItemCollectionComparer : IComparer
        {
            public int Column { get; set; }

            public SortOrder SortOrder { get; set; }

            public int Compare(object x, object y)
            {
                if (SortOrder == SortOrder.None)
                    return 0;
                int result = string.Compare(ColumnText(x), ColumnText(y), StringComparison.CurrentCulture);
                return SortOrder == SortOrder.Ascending ? result : -result;
            }

            string ColumnText(object item)
            {
                ListViewItem lvi = (ListViewItem)item;
                return Column < lvi.SubItems.Count ? lvi.SubItems[Column].Text : "";
            }
        }
    }
}
