/*
 * Collects a model-check setup from the user and writes it into the global
 * CheckModelData.g_CheckModelData object. The constructor builds the dialog in a fixed order: the
 * check-item list, then the level tree, then the category/family/type tree filled from the
 * dictionaries that FilterOperator.FilterFamilyInfo loads into FamilyInfoManager. It then reads
 * stored family info from the document and calls FamilyInfoManager.Start. When Check is pressed,
 * the shared data is cleared and refilled with all levels, the chosen levels, the elements under
 * the ticked type nodes and the ticked check items, and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Revit2GFCModel;

namespace ModelCheck
{
    public partial class ModelCheckForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the listLevel field itself, the list that FilterOperator.FilterLevels fills in
        /// initLevelTreeView, so callers hold the same list instance.
        /// </summary>
        public IList<Level> Levels
        {
            get
            {
                return listLevel;
            }
        }

        const string strSelect = "选择";
        const string strContent = "检查项";
        const string strPricision = "检查精度(mm)";
        const string strDescript = "描述";

        /// <summary>
        /// Level of the active plan view. It is only used for the result when rbCurrentLevel is
        /// checked, and it is not reset when the user switches back to tree selection.
        /// </summary>
        Level curLevel = null;

        List<Level> listLevel = new List<Level>();

        /// <summary>
        /// Revit document given to the constructor. It is used for level and family filtering, for
        /// reading the active view and by the mapping dialog.
        /// </summary>
        Document m_doc = null;

        IDictionary<string, IDictionary<string, IList<Element>>> FamilyInfos;

        /// <summary>
        /// Does not call InitializeComponent, so an instance built this way would have no controls;
        /// being private, it can only be reached from inside the class.
        /// </summary>
        private ModelCheckForm()
        {
        }

        public ModelCheckForm(Document doc)
        {
            InitializeComponent();

            this.m_doc = doc;
            // The list view, tree views and radio buttons only exist after InitializeComponent, so
            // the init calls must come after it.
            initListView();
            initLevelTreeView();
            // initFamilyTreeView runs FilterFamilyInfo first, which fills the FamilyInfoManager
            // dictionaries that the tree is built from.
            initFamilyTreeView();

            IDictionary<FamilyTag, IList<FamilyTag>> categoryFamily = null;
            IDictionary<FamilyTag, IList<FamilyTag>> familyElement = null;
            FamilyInfoStorge storge = new FamilyInfoStorge(m_doc);
            // Read fills its arguments by ref, including FamilyInfoManager.Symbol2GCLStorage, so
            // the stored mapping is in place before Start is called.
            storge.Read(ref categoryFamily, ref familyElement, ref  FamilyInfoManager.Symbol2GCLStorage);

            FamilyInfoManager.Start();
            
        }

        /// <summary>
        /// Creates two read-only columns, 200 and 500 wide, and one row per CheckModelContent. Each
        /// row is checked by default and its Tag holds the content object, which GetCheckedContents
        /// later reads back.
        /// </summary>
        void initListView()
        {
            listViewContents.BackColor = System.Drawing.Color.White;
            // Replaces the designer's EditFont, which used charset 134, with the same face and
            // size at charset 0.
            listViewContents.EditFont = new System.Drawing.Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            listViewContents.FullRowSelect = true;

            //构造列
            ColumnHeaderEx columnHeader_Content = new ColumnHeaderEx(ListViewColumnStyleEx.ReadOnly);
            columnHeader_Content.Width = 200;
            columnHeader_Content.Text = strContent;
            columnHeader_Content.TextAlign = HorizontalAlignment.Left;
            listViewContents.Columns.Add(columnHeader_Content);

            ColumnHeaderEx columnHeader_description = new ColumnHeaderEx(ListViewColumnStyleEx.ReadOnly);
            columnHeader_description.Width = 500;
            columnHeader_description.Text = strDescript;
            columnHeader_description.TextAlign = HorizontalAlignment.Left;
            listViewContents.Columns.Add(columnHeader_description);

            //构造行
            int i = 0;
            // i starts counting at 1, so rows 2, 4, 6 and so on are shaded light gray and the
            // first row stays white.
            foreach (CheckModelContent content in CheckModelContent.Contents)
            {
                i++;
                var item = listViewContents.Items.Add(content.Content);
                item.Tag = content;
                item.Checked = true;

                if (i % 2 == 0)
                {
                    item.BackColor = System.Drawing.Color.LightGray;
                }


                // Added after the item text, so the description lands in the second column.
                item.SubItems.Add(content.Descript);
            }
        }

        /// <summary>
        /// 初始化检查对象列表
        /// </summary>
        void initFamilyTreeView()
        {
            // 获取模型构件分类族类型

            FilterOperator.FilterFamilyInfo(m_doc);

            // Builds a three-level tree of category, family and type. All nodes are created with
            // the check flag true, and only type nodes found in Symbol2Element get the element
            // list as their Tag.
            foreach (var cat in FamilyInfoManager.Category2Family)
            {
                //分类树节点
                TreeNode catTN = treeViewElement.AddNodeEx(cat.Key.Name,true);

                foreach (var fam in cat.Value)
                {
                    TreeNode famTN = treeViewElement.AddNodeEx(fam.Name, true, catTN);

                    if (FamilyInfoManager.Family2Symbol.ContainsKey(fam))
                    {
                        var symbols = FamilyInfoManager.Family2Symbol[fam];
                        foreach (var syb in symbols)
                        {
                            TreeNode sybTN = treeViewElement.AddNodeEx(syb.Name, true, famTN);

                            // A type missing from Symbol2Element keeps a null Tag, so
                            // GetCheckedElements adds nothing for it.
                            if (FamilyInfoManager.Symbol2Element.ContainsKey(syb))
                            {
                                var eles = FamilyInfoManager.Symbol2Element[syb];
                              sybTN.Tag = eles;
                            }
                        }
                    }
                }
            }
        }
        void initLevelTreeView()
        {

            // Fills listLevel by ref with the document's levels; both the tree and the Levels
            // property read this list.
            FilterOperator.FilterLevels(m_doc, ref listLevel);

            //判断当前视图是否为楼层平面视图

            Autodesk.Revit.DB.View view = m_doc.ActiveView;
            // A plan view selects current-level mode and locks the tree. If the view has no
            // GenLevel, tree selection is restored. For any other view the current-level radio is
            // disabled, and no shown code enables it again.
            if (view is ViewPlan)
            {
                rbSelectLevel.Checked = false;
                rbCurrentLevel.Checked = true;
                curLevel = view.GenLevel;
                enableLevelSelect(false);
                if (curLevel == null)
                {
                    rbSelectLevel.Checked = true;
                    rbCurrentLevel.Checked = false;
                    enableLevelSelect(true);
                }
            }
            else
            {
                rbSelectLevel.Checked = true;
                rbCurrentLevel.Checked = false;
                rbCurrentLevel.Enabled = false;
                enableLevelSelect(true);
            }

            //创建Node[]根节点
            TreeNode rootNode = this.treeViewLevel.AddNodeEx("楼层", (TreeNode)null);
            //绑定数据
            if (curLevel == null)
            {
                // With no current level, every level node starts checked.
                foreach (var level in listLevel)
                {
                    TreeNode node = this.treeViewLevel.AddNodeEx(level.Name, true, rootNode);
                    node.Tag = level;
                }
            }
            else
            {
                foreach (var level in listLevel)
                {
                    bool select = false;
                    // Compares element ids, not object references. For example, if curLevel has id
                    // 311, only the node for level 311 starts checked.
                    if (curLevel != null && curLevel.Id.IntegerValue == level.Id.IntegerValue)
                    {
                        select = true;
                    }
                    TreeNode node = this.treeViewLevel.AddNodeEx(level.Name, select, rootNode);
                    node.Tag = level;
                }
            }
            //展开全部节点
            this.treeViewLevel.ExpandAll();
        }

        private void listViewContents_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting DialogResult on a modal form is what hands Cancel to the caller.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Refills the global Elements list by walking up to three levels of treeViewElement. A
        /// node's subtree is searched only when that node is Checked or PartChecked, so an
        /// unchecked category or family hides everything below it.
        /// </summary>
        private void GetCheckedElements()
        {
            // 获取构件类型
            CheckModelData.g_CheckModelData.Elements.Clear();
            foreach (TreeNode node in treeViewElement.Nodes)
            {
                // PartChecked lets a category with only some ticked types still reach those types.
                if (TreeViewEx.GetNodeState(node) == CheckState.Checked || TreeViewEx.GetNodeState(node) == CheckState.PartChecked)
                {
                    // 获取下层的构件类型
                    if (node.Tag is IList<Element>)
                        CheckModelData.g_CheckModelData.Elements.AddRange(node.Tag as IList<Element>);
                    if (node.Nodes.Count > 0)
                    {
                        foreach (TreeNode childnode in node.Nodes)
                        {
                            if (TreeViewEx.GetNodeState(childnode) == CheckState.Checked || TreeViewEx.GetNodeState(childnode) == CheckState.PartChecked)
                            {
                                // 获取下层的构件类型
                                if (childnode.Tag is IList<Element>)
                                    CheckModelData.g_CheckModelData.Elements.AddRange(childnode.Tag as IList<Element>);
                                if (childnode.Nodes.Count > 0)
                                {
                                    foreach (TreeNode gradnode in childnode.Nodes)
                                    {
                                        if (TreeViewEx.GetNodeState(gradnode) == CheckState.Checked || TreeViewEx.GetNodeState(gradnode) == CheckState.PartChecked)
                                        {
                                            // 获取下层的构件类型
                                            if (gradnode.Tag is IList<Element>)
                                                CheckModelData.g_CheckModelData.Elements.AddRange(gradnode.Tag as IList<Element>);
                                        }
                                    }
                            }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refills the global Levels list, either from the single current level or from the checked
        /// nodes of the level tree.
        /// </summary>
        private void GetCheckedLevels()
        {
            // 获取楼层
            CheckModelData.g_CheckModelData.Levels.Clear();
            // If current-level mode is on but curLevel is null, the method falls through and uses
            // the tree's check states instead.
            if (rbCurrentLevel.Checked && curLevel != null)
            {
                CheckModelData.g_CheckModelData.Levels.Add(curLevel);
                return;
            }
            foreach (TreeNode node in treeViewLevel.Nodes)
            {
                if (TreeViewEx.GetNodeState(node) == CheckState.Checked || TreeViewEx.GetNodeState(node) == CheckState.PartChecked)
                {

                    // The root node "楼层" has no Level tag, so only its children add levels.
                    if (node.Tag is Level)
                        CheckModelData.g_CheckModelData.Levels.Add(node.Tag as Level);
                    if (node.Nodes.Count > 0)
                    {
                        foreach (TreeNode childnode in node.Nodes)
                        {
                            if (TreeViewEx.GetNodeState(childnode) == CheckState.Checked || TreeViewEx.GetNodeState(childnode) == CheckState.PartChecked)
                            {
                                // 获取下层的楼层
                                if (childnode.Tag is Level)
                                    CheckModelData.g_CheckModelData.Levels.Add(childnode.Tag as Level);
                            }
                    }
                }
            }
        }
        }
        /// <summary>
        /// Refills allLevels with every level in the document, whatever the user selected.
        /// </summary>
        private void GetAllLevels()
        {
            CheckModelData.g_CheckModelData.allLevels.Clear();
            FilterOperator.FilterLevels(m_doc, ref CheckModelData.g_CheckModelData.allLevels);
        }
        /// <summary>
        /// Adds each checked row's CheckModelContent to the global Contents list and sets that
        /// object's Checked flag to true.
        /// </summary>
        private void GetCheckedContents()
        {
            CheckModelData.g_CheckModelData.Contents.Clear();
            // 获取检查内容
            foreach (ListViewItem lvitem in listViewContents.Items)
            {
                if (lvitem.Checked && lvitem.Tag is CheckModelContent)
                {
                    (lvitem.Tag as CheckModelContent).Checked = true;
                    CheckModelData.g_CheckModelData.Contents.Add(lvitem.Tag as CheckModelContent);
                }
            }
        }

        /// <summary>
        /// Clear resets the whole shared object first, and each Get method then clears and fills
        /// its own list. The DialogResult of OK is what the caller reads after the form closes.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            CheckModelData.g_CheckModelData.Clear();
            this.GetAllLevels();
            this.GetCheckedLevels();
            this.GetCheckedElements();
            this.GetCheckedContents();
            this.Close();
            this.DialogResult = DialogResult.OK;
        }

        private void treeViewElement_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Opens the mapping-rules dialog modally, centred over this form; nothing is read back
        /// from it here.
        /// </summary>
        private void btnModelMap_Click(object sender, EventArgs e)
        {
            GCLRulesForm form = new GCLRulesForm(m_doc);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
        }

        #region 楼层选择
        /// <summary>
        /// Rejects any active view that is not a plan and flips the radios back. If the plan has no
        /// GenLevel, curLevel becomes null and GetCheckedLevels uses the locked tree's states.
        /// </summary>
        private void rbCurrentLevel_Click(object sender, EventArgs e)
        {
            Autodesk.Revit.DB.View view = m_doc.ActiveView;
            if (!(view is ViewPlan))
            {
                MessageBox.Show("当期视图非平面视图,无法选择当前楼层,请转到平面视图", "提示");
                rbCurrentLevel.Checked = false;
                rbSelectLevel.Checked = true;
                return;
            }
            curLevel = view.GenLevel;
            enableLevelSelect(false);
        }

        /// <summary>
        /// Re-checks every level, replacing any earlier tree state such as the single pre-checked
        /// current level.
        /// </summary>
        private void rbSelectLevel_Click(object sender, EventArgs e)
        {
            treeViewLevel.CheckAll();
            enableLevelSelect(true);
        }

        private void btnLevelCheckAll_Click(object sender, EventArgs e)
        {
            treeViewLevel.CheckAll();
        }

        private void btnLevelClear_Click(object sender, EventArgs e)
        {
            treeViewLevel.UnCheckAll();
        }

        private void btnLevelReverseCheck_Click(object sender, EventArgs e)
        {
            treeViewLevel.ReverseCheck();
        }

        #endregion

        #region 构件选择

        private void btnCategoryCheckAll_Click(object sender, EventArgs e)
        {
            treeViewElement.CheckAll();
        }

        private void btnCategoryClear_Click(object sender, EventArgs e)
        {
            treeViewElement.UnCheckAll();
        }

        private void btnCategoryReverseCheck_Click(object sender, EventArgs e)
        {
            treeViewElement.ReverseCheck();
        }

        #endregion

        /// <summary>
        /// Enables or disables the level tree and its three buttons together; the radio buttons are
        /// left as they are.
        /// </summary>
        private void enableLevelSelect(bool enable = true)
        {
            this.treeViewLevel.Enabled = enable;
            this.btnLevelCheckAll.Enabled = enable;
            this.btnLevelClear.Enabled = enable;
            this.btnLevelReverseCheck.Enabled = enable;
        }

        /// <summary>
        /// Opens the precision dialog modally, centred over this form, and reads no result from it.
        /// </summary>
        private void btnPrecision_Click(object sender, EventArgs e)
        {
            CheckPrecisionForm form = new CheckPrecisionForm();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
        }


    }
}
