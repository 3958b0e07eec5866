/*
 * Tree view with three-state check marks drawn as state images: index 0 is unchecked, 1 is
 * checked, 2 is part-checked. Clicking a node's state image toggles it, copies the new state to
 * all its descendants, and recomputes each ancestor from its direct children. Adding a node under
 * a parent recomputes the ancestors the same way. A context menu checks all, unchecks all or
 * inverts the tree through the public methods.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ModelCheck
{
    class TreeViewEx : TreeView
    {
        private ContextMenuStrip contextMenuStrip1=new ContextMenuStrip();  
        public TreeViewEx()
            : base()
        {
            // The built-in check boxes are off because the state images take their place.
            this.CheckBoxes = false;
            this.ItemHeight = 19;
            this.Indent = 19;

            ImageList imageListTreeViewItem = new ImageList();
            // The order of these images fixes the index meanings that GetNodeState and every other
            // method here rely on.
            imageListTreeViewItem.Images.Add(Properties.Resources.Unchecked);
            imageListTreeViewItem.Images.Add(Properties.Resources.Checked);
            imageListTreeViewItem.Images.Add(Properties.Resources.PartChecked);
            this.StateImageList = imageListTreeViewItem;

            this.NodeMouseClick += TreeViewEx_NodeMouseClick;
            this.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.Items.Clear();
            AddContextMenu("全选", contextMenuStrip1.Items, menu_AllSelect);
            AddContextMenu("全消", contextMenuStrip1.Items,menu_AllUnselect);
            AddContextMenu("反选", contextMenuStrip1.Items, menu_ReverseSelect);

        }

        /// <summary>
        /// Any index outside 0..2 reads as Unchecked, including the default of a node added with no
        /// state.
        /// </summary>
        public static CheckState GetNodeState(TreeNode node)
        {
            if (node == null)
            {
                throw new InvalidOperationException("GetNodeState函数参数为空");
            }
            CheckState state = CheckState.Unchecked;

            switch (node.StateImageIndex)
            {
                case 0:
                    state = CheckState.Unchecked;
                    break;
                case 1:
                    state = CheckState.Checked;
                    break;
                case 2:
                    state = CheckState.PartChecked;
                    break;
                default:
                    break;
            }

            return state;

        }
        public void CheckNode(TreeNode node)
        {
            if (node == null)
            {
                return;
            }
            // Only this node changes; callers propagate to relatives themselves.
            node.StateImageIndex = 1;
        }
        public void UncheckNode(TreeNode node)
        {
            if (node == null)
            {
                return;
            }
            node.StateImageIndex = 0;
        }
        public void PartChecked(TreeNode node)
        {
            if (node == null)
            {
                return;
            }
            node.StateImageIndex = 2;
        }
        public  TreeNode AddNodeEx(string strText, bool bCheck, TreeNode parent = null)
        {
            TreeNode item = new TreeNode(strText);

            if (bCheck)
            {
                item.StateImageIndex = 1;
            }
            else
            {
                item.StateImageIndex = 0;
            }
            if (parent != null)
            {
                parent.Nodes.Add(item);
                // Recomputes the parent chain so a parent reflects its new child; root nodes have
                // no ancestors to update.
                SetCheckStateAsChildren(item);
            }
            else
            {
                this.Nodes.Add(item);
            }

            return item;
        }

        /// <summary>
        /// Leaves StateImageIndex at its default, which GetNodeState reads as unchecked and the
        /// ancestor count counts as neither checked nor part-checked.
        /// </summary>
        public TreeNode AddNodeEx(string strText,TreeNode parent=null)
        {
            TreeNode item = new TreeNode(strText);

            if (parent != null)
            {
                parent.Nodes.Add(item);
                SetCheckStateAsChildren(item);
            }
            else
            {
                this.Nodes.Add(item);
            }

            return item;
        }
        protected void TreeViewEx_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
             TreeNode item = e.Node;
            Rectangle bounds = item.Bounds;
            // Only clicks within 15 pixels left of the label, where the state image is drawn,
            // toggle the node; with bounds.X = 60, X from 46 to 59 counts.
            if (e.X < bounds.X&&e.X>bounds.X-15)
            {
                // Part-checked becomes checked. An index outside 0..2 keeps its value here but is
                // still copied to descendants below.
                switch (item.StateImageIndex)
                {
                    case 1:
                        UncheckNode(item);
                        break;
                    case 0:
                    case 2:
                        CheckNode(item);
                        break;
                }

                this.SelectedNode = item;
                SetCheckStateAsChildren(item);
                SetCheckStateAsParent(item);
            }
        }
        /// <summary>
        /// 根据item状态设置父节点的状态
        /// </summary>
        /// <param name="node"></param>
        private void SetCheckStateAsChildren(TreeNode node)
        {
            if (node == null)
            {
                return;
            }
            // Walks up to the root, recomputing each ancestor from its direct children only,
            // because a change at one level can change the next.
            TreeNode parent = node.Parent;
            while (parent != null)
            {
                int nChidrenCount = parent.Nodes.Count;

                int nCheckedCount = 0;
                int nPartCheckedCount = 0;
                foreach (TreeNode child in parent.Nodes)
                {
                    if (child.StateImageIndex == 1)
                        nCheckedCount++;
                    else if (child.StateImageIndex == 2)
                        nPartCheckedCount++;
                }
                // With 3 children, 2 checked and 1 unchecked, the count is 2 < 3, so the parent
                // becomes 2; with all 3 checked it becomes 1. A single part-checked child alone
                // also yields 2.
                if (nCheckedCount == 0 && nPartCheckedCount == 0)
                    parent.StateImageIndex = 0;
                else if (nCheckedCount == nChidrenCount)
                    parent.StateImageIndex = 1;
                else if (nPartCheckedCount > 0 || nCheckedCount < nChidrenCount)
                    parent.StateImageIndex = 2;

                parent = parent.Parent;
            }
        }

        /// <summary>
        /// 根据item状态设置子节点的状态
        /// </summary>
        /// <param name="node"></param>
        private void SetCheckStateAsParent(TreeNode node)
        {
            // Recursively copies the node's index to every descendant, depth first, stopping at
            // leaves.
            if (node == null || node.Nodes.Count<1)
            {
                return;
            }
            foreach (TreeNode item in node.Nodes)
             {
                item.StateImageIndex = node.StateImageIndex;
                SetCheckStateAsParent(item);
            }
        }

        #region 菜单响应函数
        //全选
        private void menu_AllSelect(object sender, EventArgs e)
        {
            CheckAll();
        }
        //全消
        private void menu_AllUnselect(object sender, EventArgs e)
        {
            UnCheckAll();
        }
        //反选
        private void menu_ReverseSelect(object sender, EventArgs e)
        {
            ReverseCheck();
        }

        #endregion

        #region 菜单项
        /// <summary>
        /// 增加右键菜单
        /// </summary>
        /// <param name="text"></param>
        /// <param name="cms"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        private ToolStripMenuItem AddContextMenu(string text,
                                 ToolStripItemCollection cms,
                                 EventHandler callback)
        {
            // "-" adds a separator, while null or empty text adds nothing; both cases return null.
            if (text == "-")
            {
                var separator = new ToolStripSeparator();
                cms.Add(separator);
                return null;
            }

            if (!string.IsNullOrEmpty(text))
            {
                var myMenuItem = new ToolStripMenuItem(text);
                if (callback != null)
                {
                    myMenuItem.Click += callback;
                }
                cms.Add(myMenuItem);
                myMenuItem.Font = new Font("微软雅黑", 9f, FontStyle.Regular);
                return myMenuItem;
            }

            return null;
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Roots have no ancestors, so checking each root and copying its state down leaves the
        /// whole tree checked.
        /// </summary>
        public void CheckAll()
        {
            foreach (TreeNode item in this.Nodes)
            {
                CheckNode(item);
                SetCheckStateAsParent(item);
            }
        }
        public void UnCheckAll()
        {
            foreach (TreeNode item in this.Nodes)
            {
                UncheckNode(item);
                SetCheckStateAsParent(item);
            }
        }
        public void ReverseCheck()
        {
            foreach (TreeNode item in this.Nodes)
            {
                ReverseCheck(item);
            }
            
        }

        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="node"></param>
        private void ReverseCheck(TreeNode node)
        {
            if (node == null)
            {
                return;
            }

            // A checked or unchecked node flips and its whole subtree takes the new state. A
            // part-checked node keeps its own index while each child subtree inverts separately.
            // For example, children checked and unchecked become unchecked and checked, and the
            // parent stays 2.
            if (GetNodeState(node) == CheckState.Checked)
            {
                UncheckNode(node);
                SetCheckStateAsParent(node);
                return;
            }
            if (GetNodeState(node) == CheckState.Unchecked)
            {
                CheckNode(node);
                SetCheckStateAsParent(node);
                return;
            }

            if (GetNodeState(node) == CheckState.PartChecked)
            {
                foreach (TreeNode item in node.Nodes)
                {
                    ReverseCheck(item);
                }
                return;
            }

        }
        #endregion
    }
}
