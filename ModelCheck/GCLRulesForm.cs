using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Revit2GFCModel;

namespace ModelCheck
{
    /// <summary>
    /// 设置构件映射：列出模型中的类型及其算量构件，改动的类型存为映射，写入文档
    /// </summary>
    class GCLRulesForm : System.Windows.Forms.Form
    {
        Document m_doc;
        ListView listRules = new ListView();
        ComboBox cmbRule = new ComboBox();

        public GCLRulesForm(Document doc)
        {
            m_doc = doc;
            this.Text = "设置构件映射";
            this.ClientSize = new Size(640, 460);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;

            listRules.View = System.Windows.Forms.View.Details;
            listRules.FullRowSelect = true;
            listRules.GridLines = true;
            listRules.SetBounds(8, 8, 624, 376);
            listRules.Columns.Add("类别", 120);
            listRules.Columns.Add("族", 180);
            listRules.Columns.Add("类型", 180);
            listRules.Columns.Add("算量构件", 120);
            foreach (var cat in FamilyInfoManager.Category2Family)
            {
                foreach (var fam in cat.Value)
                {
                    if (!FamilyInfoManager.Family2Symbol.ContainsKey(fam))
                        continue;
                    foreach (var syb in FamilyInfoManager.Family2Symbol[fam])
                    {
                        string rule;
                        FamilyInfoManager.Symbol2GCL.TryGetValue(syb, out rule);
                        var item = listRules.Items.Add(cat.Key.Name);
                        item.SubItems.Add(fam.Name);
                        item.SubItems.Add(syb.Name);
                        item.SubItems.Add(rule ?? "");
                        item.Tag = syb;
                    }
                }
            }

            cmbRule.Items.AddRange(FamilyInfoManager.DefaultRules.Select(r => r[1]).Distinct().ToArray());
            cmbRule.SetBounds(8, 394, 180, 25);
            Button btnSet = new Button();
            btnSet.Text = "设置";
            btnSet.SetBounds(196, 393, 75, 25);
            btnSet.Click += btnSet_Click;
            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.SetBounds(476, 426, 75, 25);
            btnOK.Click += btnOK_Click;
            Button btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(557, 426, 75, 25);
            this.Controls.AddRange(new Control[] { listRules, cmbRule, btnSet, btnOK, btnCancel });
            this.CancelButton = btnCancel;
        }

        // 选中的类型改为下拉框中的算量构件
        private void btnSet_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listRules.SelectedItems)
            {
                item.SubItems[3].Text = cmbRule.Text;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listRules.Items)
            {
                FamilyTag syb = item.Tag as FamilyTag;
                string rule;
                if (!FamilyInfoManager.Symbol2GCL.TryGetValue(syb, out rule) || rule != item.SubItems[3].Text)
                    FamilyInfoManager.Symbol2GCLStorage[syb] = item.SubItems[3].Text;
            }
            FamilyInfoManager.Start();

            Transaction t = new Transaction(m_doc, "设置构件映射");
            t.Start();
            new FamilyInfoStorge(m_doc).Write(FamilyInfoManager.Category2Family, FamilyInfoManager.Family2Symbol, FamilyInfoManager.Symbol2GCLStorage);
            t.Commit();
            this.DialogResult = DialogResult.OK;
        }
    }
}
