/*
 * Shows family names from the controller as an owner-drawn tree, lets the user edit each leaf's
 * new name and apply batch changes, then hands the old and new name pairs back to the controller.
 * The constructor builds the controller from the document, and the tree is filled from its
 * GridTreeNode hierarchy. Leaf rows hold the original name in subitem 0, the editable new name in
 * subitem 1 and the node ID in subitem 2. A floating text box opens over column 1 on a second
 * click and writes back when it loses focus. The replace and prefix buttons change only checked
 * leaves, while the OK button walks every row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Revit2GFCCore.ModifyFimalyName;
using R2GCommon;
using Revit2GFCModel;

namespace Revit2GFCUI.ModifyFamilyName
{
    public partial class ModifyFamilyNameForm : Form
    {
        /// <summary>
        /// Index of the subitem the floating editor reads and writes; 1 is the new-name column,
        /// because subitem 0 is the row's own text.
        /// </summary>
        private int m_curentCell = 1;
        /// <summary>
        /// Row the editor is bound to. Set when the editor opens and cleared once a non-empty edit
        /// is written back.
        /// </summary>
        private MyListItem m_curentItem = null;
        /// <summary>
        /// Index of the last clicked row, so the editor opens only on a second click on the same
        /// row. It starts at 0, so a first click on row 0 can open the editor at once.
        /// </summary>
        private int m_currentIdx;
        /// <summary>
        /// Set when the tree begins scrolling so that the editor's LostFocus does not write back;
        /// reset by the next left click.
        /// </summary>
        private bool m_bIsScroll = false;

        /// <summary>
        /// Expand and collapse glyphs read from the TreeListView resources; drawPlusIcon uses index
        /// 1 for expanded rows and index 0 otherwise.
        /// </summary>
        private ImageList plusMinusImageList;
        private ModifyFimalyNameControler m_control = null;

        /// <summary>
        /// The controller must exist before initUI, because reloadTable reads its tree during
        /// initialisation.
        /// </summary>
        public ModifyFamilyNameForm(Document doc)
        {
            InitializeComponent();

            m_control = new ModifyFimalyNameControler(doc);
            initUI();
        }

        /// <summary>
        /// The editor stays hidden until treeListView_LButtonClick places it over a cell.
        /// </summary>
        private void initUI()
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            lineEdit.LostFocus += new EventHandler(lineEdit_LostFocus);
            lineEdit.KeyUp += new KeyEventHandler(lineEdit_KeyUp);
            lineEdit.Visible = false;

            initTreeListView();
        }

        /// <summary>
        /// Image order matters: addTreeNode gives parents ImageIndex 0 and leaves ImageIndex 1. The
        /// 16x21 image size matches the 21-pixel source height drawIcon uses.
        /// </summary>
        private void initTreeListView()
        {
            ComponentResourceManager resources =
            new ComponentResourceManager(typeof(TreeListView));

            this.plusMinusImageList = new ImageList();
            this.plusMinusImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.plusMinusImageList.ImageSize = new Size(16, 16);
            this.plusMinusImageList.ImageStream =
                ((ImageListStreamer)(resources.GetObject("plusMinusImageList.ImageStream")));
            this.plusMinusImageList.TransparentColor = Color.Transparent;

            treeListView.SmallImageList = new ImageList();
            treeListView.SmallImageList.ImageSize = new Size(16, 21);

            treeListView.CheckBoxes = CheckBoxesTypes.Recursive;
            Bitmap selectImag = new Bitmap(Global.ImgPath + "treeIcon1.png");
            Bitmap pImag = new Bitmap(Global.ImgPath + "treeIcon2.png");
            Bitmap fImag = new Bitmap(Global.ImgPath + "treeIcon3.png");

            treeListView.SmallImageList.Images.Add(selectImag);
            treeListView.SmallImageList.Images.Add(pImag);
            treeListView.SmallImageList.Images.Add(fImag);

            // With OwnerDraw on, the handlers below paint all row content, including lines, icons,
            // borders and selection.
            treeListView.OwnerDraw = true;
            treeListView.DrawItem += treeListView_DrawItem;
            treeListView.DrawSubItem += treeListView_DrawSubItem;
            treeListView.DrawColumnHeader += treeListView_DrawColumnHeader;
            treeListView.LButtonClick += treeListView_LButtonClick;
            treeListView.BeginScroll += treeListView_BeginScroll;

            reloadTable();
        }
        /// <summary>
        /// The root node itself is not shown; each of its children becomes a top-level row, and
        /// deeper levels are added by recursion.
        /// </summary>
        private void reloadTable()
        {
            GridTreeNode node = m_control.getTreeNode();
            for (int i = 0; i < node.childern.Count; i++)
            {
                addTreeNode(node.childern[i], null);
            }
        }
        /// <summary>
        /// Recursive depth-first copy of one node and its subtree. Nodes with children get image 0,
        /// leaves get image 1, and text2 and the ID become subitems 1 and 2.
        /// </summary>
        private void addTreeNode(GridTreeNode nodeData, TreeListViewItem parent)
        {
            int idx = 1;
            if (nodeData.childern.Count > 0)
            {
                idx = 0;
            }

            MyListItem item = new MyListItem(nodeData.text1, idx);
            item.SubItems.Add(nodeData.text2);
            item.SubItems.Add(nodeData.ID.ToString());
      
            if (nodeData.bExpand) 
            {
                item.Expand();
            }
            if (parent != null)
            {
                parent.Items.Add(item);
            }
            else
            {
                treeListView.Items.Add(item);
            }

            for (int i = 0; i < nodeData.childern.Count; i++)
            {
                addTreeNode(nodeData.childern[i], item);
            }
        }

        /// <summary>
        /// Writes the edited text into the bound row and checks that row when the text changed, so
        /// the row is then included in the replace and prefix actions. Empty text shows a message
        /// and returns with the editor still open and bound. After a scroll it returns without
        /// writing anything.
        /// </summary>
        private void lineEdit_LostFocus(object sender, EventArgs e)
        {
            if (m_bIsScroll)
            {
                return;
            }

            string text = lineEdit.Text;
            if (text.CompareTo("") == 0)
            {
                MessageBox.Show("族名称不能为空");
                return;
            }

            if (m_curentItem != null)
            {
                if (m_curentItem.SubItems[m_curentCell].Text.CompareTo(text) != 0)
                {
                    m_curentItem.SubItems[m_curentCell].Text = text;
                    m_curentItem.Checked = true;
                }
                
            }
            lineEdit.Visible = false;
            m_curentItem = null;
        }

        /// <summary>
        /// Enter only hides the editor; this handler writes nothing to the row itself.
        /// </summary>
        private void lineEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)//回车，确定
            {
                lineEdit.Visible = false;
            }
        }

        private void treeListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }
        /// <summary>
        /// Text is drawn in white on selected rows to contrast with the blue fill from
        /// treeListView_DrawItem. Column 0 text is drawn from the item position shifted 16 pixels
        /// right and 5 down. Other columns draw inside the subitem bounds moved down 5 pixels and
        /// made 2 pixels shorter.
        /// </summary>
        private void treeListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {   
            MyListItem item = (MyListItem)e.Item;
            int offset = 16;
            int iTop = 5;
            Color col = Color.Black;
            if (item.Selected)
            {
                col = Color.White;
            }
            if (e.ColumnIndex == 0)
            {
                Point po = item.Position;
                po.X += offset;
                po.Y += 5;
                e.Graphics.DrawString(e.SubItem.Text, new Font("宋体", 10), new System.Drawing.SolidBrush(col), po);
                return;
            }

            Rectangle r = e.SubItem.Bounds;
            r.Height -= 2; r.Y += iTop;
            e.Graphics.DrawString(e.SubItem.Text, new Font("宋体", 10), new System.Drawing.SolidBrush(col), r);
        }
        /// <summary>
        /// Paints borders, connector lines, the type and check icons and the expander glyph. The
        /// selection fill starts 17 pixels right of the item position and spans the item width.
        /// </summary>
        private void treeListView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            MyListItem item = (MyListItem)e.Item;
          
            drawItemBorder(item, e.Graphics);
            drawPlusLine(item, e.Graphics);
           
            drawIcon(item, e.Graphics);
            drawPlusIcon(item, e.Graphics);

            if (item.Selected)
            {
                Point p = item.Position;
                int x = p.X + 17;
                int y = p.Y + 1;
                int width, height;
                width = item.Bounds.Width;
                height = item.Bounds.Height - 2;

                e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(255, 51, 153, 255)), x, y, width, height);
            }
        }

        /// <summary>
        /// The type image is drawn from source y -2, which pushes it 2 pixels down in its box. The
        /// check-state image is loaded from disk on each paint and disposed afterwards. It sits 4
        /// pixels left of the icon box: with the icon at X=40 and a 16-pixel image, it is drawn at
        /// X=20.
        /// </summary>
        private void drawIcon(MyListItem item, Graphics g)
        {
            if (!item.IsInATreeListView)
            {
                return;
            }

            System.Drawing.Imaging.ImageAttributes attr = 
                new System.Drawing.Imaging.ImageAttributes();
            attr.SetColorKey(Color.Transparent, Color.Transparent);

            System.Drawing.Image src = treeListView.SmallImageList.Images[item.ImageIndex];
            int yy = 2;
            Rectangle dstRtg = item.GetBounds (TreeListViewItemBoundsPortion.Icon);
            Rectangle rtg2;
            rtg2 = new Rectangle();

            string str = Global.ImgPath;
            if (item.Checked)
                str += "selected.png";
            else
                str += "unselect.png";

            Image img2 = new Bitmap(str);

            rtg2.X = dstRtg.X - img2.Width - 4;
            rtg2.Y = dstRtg.Y;
            rtg2.Width = 16;
            rtg2.Height = 16;
 
            g.DrawImage(src, dstRtg, 0, -yy, 16, 21 + yy,
                System.Drawing.GraphicsUnit.Pixel, attr);
            g.DrawImage(img2, rtg2, 0, -yy, 16, 16,
                System.Drawing.GraphicsUnit.Pixel, attr);
            img2.Dispose();
            attr.Dispose();
       }
        /// <summary>
        /// Draws dotted tree connectors. The vertical line at the item's own level starts at
        /// mid-height when HasLevelBeforeItem is false and stops short of the bottom when
        /// HasLevelAfterItem is false. A horizontal stub runs to the right edge of the expander
        /// box. Each ancestor level i with HasLevelAfterItem gets a full-height line at
        /// iconWidth*(2i+1)/2 from the row's left; with 16-pixel icons, i=1 gives an offset of 24.
        /// </summary>
        private void drawPlusLine(MyListItem item, Graphics g)
        {
            int idx = item.Level;

            Rectangle middleRc = item.GetBounds(TreeListViewItemBoundsPortion.PlusMinus);
            Rectangle textRc = item.GetBounds(TreeListViewItemBoundsPortion.Entire);
            //当前level的线，用点阵画刷
            System.Drawing.Drawing2D.HatchBrush hatchBrush = new System.Drawing.Drawing2D.HatchBrush(
                System.Drawing.Drawing2D.HatchStyle.Percent50, Color.Gray, this.BackColor);
            Pen dottedPen = new Pen(hatchBrush);

            Point point1 = new Point(middleRc.Right - SystemInformation.SmallIconSize.Width / 2 - 1, textRc.Top);
            Point point2 = new Point(point1.X, textRc.Bottom);
            if (!item.HasLevelBeforeItem(idx))
                point1.Y = point1.Y + SystemInformation.SmallIconSize.Height / 2;

            if (!item.HasLevelAfterItem(idx))
                point2.Y = point2.Y - (SystemInformation.SmallIconSize.Height / 2 + 1);

            // Lines are skipped when column 0 is too narrow for the indent; at level 2 with
            // 16-pixel icons the column must be wider than 48.
            if (this.treeListView.Columns[0].Width > (item.Level + 1) * SystemInformation.SmallIconSize.Width)
                g.DrawLine(dottedPen, point1, point2);

            point1 = new Point(middleRc.Right - SystemInformation.SmallIconSize.Width / 2 - 1,
                item.GetBounds(TreeListViewItemBoundsPortion.Entire).Top + SystemInformation.SmallIconSize.Height / 2);
            point2 = new Point(middleRc.Right + 1, point1.Y);
            if (this.treeListView.Columns[0].Width > (item.Level + 1) * SystemInformation.SmallIconSize.Width)
                g.DrawLine(dottedPen, point1, point2);
            int i;
            for (i = item.Level - 1; i > -1; i--)
            {
                if (item.HasLevelAfterItem(i))
                {
                    Size iconSize = SystemInformation.SmallIconSize;

                    point1 = new Point(iconSize.Width * (2 * i + 1) / 2 + textRc.X, textRc.Top);
                    point2 = new Point(point1.X, textRc.Bottom);
                    // 查看当前的列的宽度是否在当前缩紧的位置后还有超过设定的值
                    if (this.treeListView.Columns[0].Width > (i + 1) * SystemInformation.SmallIconSize.Width)
                        g.DrawLine(dottedPen, point1, point2);
                }
            }
            // 释放画笔
            dottedPen.Dispose();
            hatchBrush.Dispose();
        }
        /// <summary>
        /// Outlines only the first two columns in gray, starting at x=0; the ID column gets no
        /// border.
        /// </summary>
        private void drawItemBorder(MyListItem item, Graphics g)
        {
            Point p = item.Position;
            int numberCol = this.treeListView.Columns[0].Width;
            int nameCol = this.treeListView.Columns[1].Width;

            g.DrawRectangle(new System.Drawing.Pen(Color.Gray, 1), 0, p.Y, numberCol, item.Bounds.Height);
            g.DrawRectangle(new System.Drawing.Pen(Color.Gray, 1), numberCol, p.Y, nameCol, item.Bounds.Height);
       }

        /// <summary>
        /// Only rows with children get a glyph, and only when column 0 is wider than the row's
        /// indent, using the same width test as drawPlusLine.
        /// </summary>
        private void drawPlusIcon(MyListItem item, Graphics g)
        { 
            if (!item.IsInATreeListView)
            {
                return;
            }

            if (item.Items.Count == 0 || this.treeListView.Columns.Count == 0)
            {
                return;
            }

            System.Drawing.Imaging.ImageAttributes attr =
                new System.Drawing.Imaging.ImageAttributes();

            attr.SetColorKey(Color.Transparent, Color.Transparent);
            if (this.treeListView.Columns[0].Width > (item.Level + 1) * SystemInformation.SmallIconSize.Width)
            {
                g.DrawImage(plusMinusImageList.Images[item.IsExpanded ? 1 : 0],
                    item.GetBounds(TreeListViewItemBoundsPortion.PlusMinus),
                    0, 0,
                    SystemInformation.SmallIconSize.Width,
                    SystemInformation.SmallIconSize.Height,
                    System.Drawing.GraphicsUnit.Pixel, attr);
            }
            attr.Dispose();
        }
        /// <summary>
        /// The first click on a row only records its index. A second click on the same leaf inside
        /// the column-1 range opens the editor there. Parent rows never open it.
        /// </summary>
        private void treeListView_LButtonClick(object sender, MouseEventArgs e)
        {
            m_bIsScroll = false;
            MyListItem curentItem = treeListView.GetItemAt(new Point(e.X, e.Y)) as MyListItem;
            if (curentItem == null)
            {
                return;
            }
            if (m_currentIdx != curentItem.Index)
            {
                m_currentIdx = curentItem.Index;
                return;
            }

            Rectangle newVal = curentItem.Bounds;
            Size sz = treeListView.Size;
            int tableWidth = sz.Width;
            // Editor bounds are in form coordinates. With Left=6 and a column 0 width of 410, X
            // becomes 418. A 343-wide column 1 ends at 761, within 778-8, so no clamp applies; at
            // a width of 360 the width is cut to 778-6-418=354.
            newVal.X = treeListView.Left + this.treeListView.Columns[0].Width + 2;
            newVal.Y = treeListView.Top + newVal.Y + 3;
            newVal.Width = this.treeListView.Columns[1].Width;
            if (newVal.X + newVal.Width > (tableWidth - 8))
            {
                newVal.Width = tableWidth - 6 - newVal.X;
            }
            
            if (e.X >= newVal.X && e.X <= (newVal.X + newVal.Width)
                && curentItem.Items.Count < 1)
            {
                m_curentItem = curentItem;
                lineEdit.Visible = true;
                lineEdit.Focus();
                lineEdit.Bounds = newVal;
                lineEdit.Height = newVal.Height - 2;
                lineEdit.Text = m_curentItem.SubItems[m_curentCell].Text;
                lineEdit.SelectAll();
            }
        }
        
        /// <summary>
        /// The editor does not follow scrolled rows, so it is hidden. The flag stops the resulting
        /// LostFocus from writing into the bound row.
        /// </summary>
        private void treeListView_BeginScroll(object sender)
        {
            m_bIsScroll = true;
            lineEdit.Visible = false;
        }

        /// <summary>
        /// Replaces every occurrence of the old text in the new-name column of checked leaves. An
        /// empty old text returns early, since String.Replace rejects an empty search string. An
        /// empty replacement deletes matches: "ABC_01" with "_01" replaced by "" gives "ABC".
        /// </summary>
        private void execute_Click(object sender, EventArgs e)
        {
            TreeListViewItem[] items = treeListView.CheckedItems;
            string oldName = oldNameText.Text;
            string newName = newNameText.Text;

            if (oldName.CompareTo ("") == 0)
            {
                return;
            }
                
            foreach (TreeListViewItem item in items)
            {
                if (item.Items.Count <= 0)
                {
                    string name = item.SubItems[1].Text;
                    item.SubItems[1].Text = name.Replace (oldName, newName);
                }
            }
        }

        /// <summary>
        /// Prepends the prefix to checked leaves' new names. Repeated clicks stack, so prefix "X"
        /// applied twice to "name" gives "XXname".
        /// </summary>
        private void executePrefix_Click(object sender, EventArgs e)
        {
            TreeListViewItem[] items = treeListView.CheckedItems;
            string prefix = prefixText.Text;

            if (prefix.CompareTo("") == 0)
            {
                return;
            }

            foreach (TreeListViewItem item in items)
            {
                if (item.Items.Count <= 0)
                {
                    string name = item.SubItems[1].Text;
                    item.SubItems[1].Text = prefix + name;
                }
            }
        }

        /// <summary>
        /// Every leaf is submitted whatever its checked state, including unchanged names, before
        /// modifyFamilyInfo runs. Setting DialogResult closes the form when it is shown modally.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            // Only top-level rows are listed here; addModifyInfo recurses into their children.
            TreeListViewItem[] allItem = treeListView.Items.ToArray();
            foreach (TreeListViewItem item in allItem)
            {
                addModifyInfo(item);
            }

            m_control.modifyFamilyInfo();
            MessageBox.Show("修改完成");
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Leaves send their original text from subitem 0 and new text from subitem 1; parents only
        /// recurse, so group rows are never submitted.
        /// </summary>
        private void addModifyInfo(TreeListViewItem item)
        {
            if (item.Items.Count == 0)
            {
                string oldName = item.SubItems[0].Text;
                string newName = item.SubItems[1].Text;

                m_control.addModifyInfo(oldName, newName);
            }
            else
            {
                foreach(TreeListViewItem child in item.Items)
                {
                    addModifyInfo(child);
                }
            }
        }
    }
}
