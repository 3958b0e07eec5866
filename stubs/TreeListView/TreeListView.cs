// Stand-in for the TreeListView control (a tree of rows in a details ListView, declared in namespace
// System.Windows.Forms) that 006 ShowCheckErrsForm and 008 ModifyFamilyNameForm use. The original is a bundled
// third-party control that no package registry serves; this is own code written from those two callers, with
// only the members they call. Rows shown are the expanded part of the tree, kept in the base ListView's Items.

namespace System.Windows.Forms
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    public enum CheckBoxesTypes
    {
        None,
        Recursive   // 勾选一项时其子项随之勾选
    }

    public enum TreeListViewItemBoundsPortion
    {
        Entire,
        Icon,
        PlusMinus
    }

    public delegate void TreeListViewScrollHandler(object sender);

    public class TreeListView : ListView
    {
        const int WM_HSCROLL = 0x114, WM_VSCROLL = 0x115, WM_MOUSEWHEEL = 0x20A;

        readonly TreeListViewItemCollection items;
        readonly ImageList plusMinusImageList = new ImageList();
        CheckBoxesTypes checkBoxes = CheckBoxesTypes.None;
        bool updating;

        public event MouseEventHandler LButtonClick;
        public event TreeListViewScrollHandler BeginScroll;

        public TreeListView()
        {
            items = new TreeListViewItemCollection(this);
            View = View.Details;
            FullRowSelect = true;
            // 展开/折叠图标（0为+，1为-），没有勾选框时作为行的状态图标显示
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TreeListView));
            plusMinusImageList.ImageStream = (ImageListStreamer)resources.GetObject("plusMinusImageList.ImageStream");
            StateImageList = plusMinusImageList;
        }

        public new TreeListViewItemCollection Items
        {
            get { return items; }
        }

        public new CheckBoxesTypes CheckBoxes
        {
            get { return checkBoxes; }
            set
            {
                checkBoxes = value;
                // 勾选框也用状态图标，两者不能同时显示
                StateImageList = value == CheckBoxesTypes.None ? plusMinusImageList : null;
                base.CheckBoxes = value != CheckBoxesTypes.None;
                Rebuild();
            }
        }

        public TreeListViewItemCollection.TreeListViewItemCollectionComparer Comparer { get; set; }

        public new SelectedTreeListViewItemCollection SelectedItems
        {
            get { return new SelectedTreeListViewItemCollection(this); }
        }

        /// <summary>树中所有勾选的项，包括折叠起来的</summary>
        public new TreeListViewItem[] CheckedItems
        {
            get
            {
                List<TreeListViewItem> list = new List<TreeListViewItem>();
                CollectChecked(items, list);
                return list.ToArray();
            }
        }

        static void CollectChecked(TreeListViewItemCollection collection, List<TreeListViewItem> list)
        {
            foreach (TreeListViewItem item in collection)
            {
                if (item.Checked)
                    list.Add(item);
                CollectChecked(item.Items, list);
            }
        }

        public TreeListViewItem GetItemAt(Point p)
        {
            return base.GetItemAt(p.X, p.Y) as TreeListViewItem;
        }

        public void ExpandAll()
        {
            SetExpanded(items, true);
            Rebuild();
        }

        public void CollapseAll()
        {
            SetExpanded(items, false);
            Rebuild();
        }

        static void SetExpanded(TreeListViewItemCollection collection, bool expanded)
        {
            foreach (TreeListViewItem item in collection)
            {
                item.expanded = expanded;
                SetExpanded(item.Items, expanded);
            }
        }

        /// <summary>按树重排显示的行：展开项的子项跟在其后，同级按Comparer排序</summary>
        internal void Rebuild()
        {
            updating = true;
            BeginUpdate();
            base.Items.Clear();
            AddRows(items);
            EndUpdate();
            updating = false;
        }

        void AddRows(TreeListViewItemCollection collection)
        {
            IEnumerable<TreeListViewItem> rows = collection;
            if (Comparer != null && Comparer.SortOrder != SortOrder.None)
                rows = System.Linq.Enumerable.OrderBy(collection, x => x, Comparer<TreeListViewItem>.Create((x, y) => Comparer.Compare(x, y)));
            foreach (TreeListViewItem item in rows)
            {
                // 有勾选框时+/-占一格，列表自己的勾选框在其后，即项画勾选框处
                item.IndentCount = checkBoxes == CheckBoxesTypes.None ? item.Level : item.Level + 1;
                if (checkBoxes == CheckBoxesTypes.None)
                    item.StateImageIndex = item.Items.Count == 0 ? -1 : (item.IsExpanded ? 1 : 0);
                base.Items.Add(item);
                if (item.IsExpanded)
                    AddRows(item.Items);
            }
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            if (!updating && checkBoxes == CheckBoxesTypes.Recursive)
            {
                updating = true;
                SetChecked(((TreeListViewItem)e.Item).Items, e.Item.Checked);
                updating = false;
            }
            base.OnItemChecked(e);
        }

        static void SetChecked(TreeListViewItemCollection collection, bool check)
        {
            foreach (TreeListViewItem item in collection)
            {
                item.Checked = check;
                SetChecked(item.Items, check);
            }
        }

        // 点在+/-上展开或折叠
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeListViewItem item = GetItemAt(e.Location);
            if (e.Button == MouseButtons.Left && item != null && item.Items.Count > 0
                && item.GetBounds(TreeListViewItemBoundsPortion.PlusMinus).Contains(e.Location))
            {
                if (item.IsExpanded)
                    item.Collapse();
                else
                    item.Expand();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && LButtonClick != null)
                LButtonClick(this, e);
        }

        protected override void WndProc(ref Message m)
        {
            if ((m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL || m.Msg == WM_MOUSEWHEEL) && BeginScroll != null)
                BeginScroll(this);
            base.WndProc(ref m);
        }
    }

    /// <summary>选中的行</summary>
    public class SelectedTreeListViewItemCollection : ListView.SelectedListViewItemCollection
    {
        public SelectedTreeListViewItemCollection(TreeListView owner) : base(owner)
        {
        }
    }
}
