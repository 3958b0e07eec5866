using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using R2GCommon;
using Revit2GFCModel;

namespace Revit2GFCUI.ExportGFC.WizardUI
{
    /// <summary>
    /// 向导的构件选择页：按 类别 -> 族 -> 类型 列出所选楼层上的构件及其导出构件类型，
    /// 勾选的类型被导出；没有匹配到构件类型的另列出，不能导出。"导出" 选择文件后导出 GFC。
    /// </summary>
    public class Step2 : UserControl, StepBase
    {
        static readonly string m_stepName = "构件选择";
        protected Controller m_controller;
        private TreeView elementTree = new TreeView();
        private TreeView unMatchTree = new TreeView();
        private Button exportBtn = new Button();
        private Button cancelBtn = new Button();
        private bool m_filling;

        public Step2(Controller controller)
        {
            m_controller = controller;
            Label unMatchLabel = new Label { Text = "未匹配构件类型的构件（不导出）", Dock = DockStyle.Top, Height = 20 };
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 150 };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            elementTree.CheckBoxes = true;
            elementTree.Dock = DockStyle.Fill;
            elementTree.AfterCheck += elementTree_AfterCheck;
            unMatchTree.Dock = DockStyle.Fill;
            exportBtn.Name = "exportBtn";
            exportBtn.Text = "导出";
            exportBtn.Location = new Point(10, 6);
            exportBtn.Click += exportBtn_Click;
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Text = "取消";
            cancelBtn.Location = new Point(92, 6);
            cancelBtn.Click += (s, e) => m_controller.onCancel();
            buttons.Controls.Add(exportBtn);
            buttons.Controls.Add(cancelBtn);
            bottom.Controls.Add(unMatchTree);
            bottom.Controls.Add(unMatchLabel);
            Controls.Add(elementTree);
            Controls.Add(bottom);
            Controls.Add(buttons);
        }

        /// <summary>
        /// 按向导上一步选定的楼层取构件；没有选定楼层时没有构件
        /// </summary>
        public void doShow()
        {
            List<RFloor> exportRFloors = m_controller.exportGFCControl.getAllRFloor().Where(r => r.exportflag == 1).ToList();
            m_controller.exportGFCControl.filterExportElementBySelectFloor(exportRFloors);
            m_filling = true;
            fillTree(elementTree, m_controller.exportGFCControl.getElementInfoTreeData(), true);
            fillTree(unMatchTree, m_controller.exportGFCControl.getUnMatchTreeData(), false);
            m_filling = false;
            this.Visible = true;
        }

        public void doHide()
        {
            this.Visible = false;
        }

        public string getStepName()
        {
            return m_stepName;
        }

        /// <summary>
        /// 类型节点显示 "类型名 [导出构件类型]"，有导出构件类型的默认勾选
        /// </summary>
        private void fillTree(TreeView tree, GridTreeNode root, bool check)
        {
            tree.Nodes.Clear();
            foreach (GridTreeNode category in root.childern)
            {
                TreeNode categoryNode = new TreeNode(category.text1) { Tag = category };
                foreach (GridTreeNode family in category.childern)
                {
                    TreeNode familyNode = new TreeNode(family.text1) { Tag = family };
                    foreach (GridTreeNode type in family.childern)
                    {
                        TreeNode typeNode = new TreeNode(type.text1 + " [" + type.text2 + "]") { Tag = type };
                        typeNode.Checked = check && type.text2 != "";
                        familyNode.Nodes.Add(typeNode);
                    }
                    familyNode.Checked = familyNode.Nodes.Cast<TreeNode>().Any(n => n.Checked);
                    categoryNode.Nodes.Add(familyNode);
                }
                categoryNode.Checked = categoryNode.Nodes.Cast<TreeNode>().Any(n => n.Checked);
                categoryNode.Expand();
                tree.Nodes.Add(categoryNode);
            }
        }

        /// <summary>
        /// 勾选类别、族时连带其下各节点；导出的构件在导出时按勾选取(applySelection)
        /// </summary>
        private void elementTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (m_filling)
                return;
            foreach (TreeNode child in e.Node.Nodes)
            {
                if (child.Checked != e.Node.Checked)
                    child.Checked = e.Node.Checked;
            }
        }

        /// <summary>
        /// 把勾选的类型及其导出构件类型交给导出数据：类别编号 -> (类型名_&编号 -> 导出构件类型)
        /// </summary>
        private void applySelection()
        {
            Dictionary<long, Dictionary<string, string>> exportElements = new Dictionary<long, Dictionary<string, string>>();
            foreach (TreeNode categoryNode in elementTree.Nodes)
            {
                Dictionary<string, string> types = new Dictionary<string, string>();
                foreach (TreeNode familyNode in categoryNode.Nodes)
                {
                    foreach (TreeNode typeNode in familyNode.Nodes)
                    {
                        GridTreeNode type = (GridTreeNode)typeNode.Tag;
                        if (typeNode.Checked && type.text2 != "")
                            types[type.text1 + "_&" + type.ID] = type.text2;
                    }
                }
                exportElements[long.Parse(((GridTreeNode)categoryNode.Tag).ID)] = types;
            }
            m_controller.exportGFCControl.filterExportElementBySelectElement(exportElements);
        }

        private void exportBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "GFC文件(*.gfc)|*.gfc";
            dialog.FileName = Global.projName;
            if (dialog.ShowDialog(this) == DialogResult.OK)
                export(dialog.FileName);
        }

        /// <summary>
        /// 按勾选导出到文件，显示结果后关闭向导
        /// </summary>
        public void export(string fileName)
        {
            applySelection();
            m_controller.export(fileName);
            m_controller.mainForm.DialogResult = DialogResult.OK;
            m_controller.mainForm.Close();
        }
    }
}
