using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Revit2GFCAddInUI.WizardUI
{
    /// <summary>
    /// 选择把当前楼层设置复制到哪些楼层；确定时把勾选结果写回各行的bChoosed
    /// </summary>
    public class GFloorSelect : Form
    {
        private List<FloorChooseInfo> m_data;
        private CheckedListBox floorList = new CheckedListBox();
        private Button okBtn = new Button();
        private Button cancelBtn = new Button();

        public GFloorSelect(ref List<FloorChooseInfo> data)
        {
            m_data = data;
            this.Text = "复制到其他楼层";
            this.ClientSize = new Size(260, 320);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            floorList.Location = new Point(10, 10);
            floorList.Size = new Size(240, 260);
            floorList.CheckOnClick = true;
            foreach (FloorChooseInfo info in m_data)
            {
                floorList.Items.Add(info.FloorName, info.bChoosed);
            }

            okBtn.Text = "确定";
            okBtn.Location = new Point(94, 285);
            okBtn.Click += okBtn_Click;
            cancelBtn.Text = "取消";
            cancelBtn.Location = new Point(175, 285);
            cancelBtn.DialogResult = DialogResult.Cancel;

            this.Controls.Add(floorList);
            this.Controls.Add(okBtn);
            this.Controls.Add(cancelBtn);
            this.AcceptButton = okBtn;
            this.CancelButton = cancelBtn;
        }

        private void okBtn_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < m_data.Count; ++i)
            {
                m_data[i].bChoosed = floorList.GetItemChecked(i);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
