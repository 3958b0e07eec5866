using System;
using System.Drawing;
using System.Windows.Forms;
using Revit2GFCUI;

namespace Revit2GFCAddInUI.WizardUI
{
    /// <summary>
    /// 楼层归属设置：构件归属楼层的判断值和是否按层高打断构件，确定后写入导出控制器
    /// </summary>
    public class FloorBelongFrm : Form
    {
        private Controller m_controller;
        private NumericUpDown minLevelValue = new NumericUpDown();
        private CheckBox breakAsFloorHeight = new CheckBox();
        private Button okBtn = new Button();
        private Button cancelBtn = new Button();

        public FloorBelongFrm(Controller c)
        {
            m_controller = c;
            this.Text = "楼层归属设置";
            this.ClientSize = new Size(300, 130);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            Label label = new Label();
            label.Text = "楼层归属判断值(m)";
            label.Location = new Point(12, 17);
            label.AutoSize = true;

            minLevelValue.Location = new Point(150, 14);
            minLevelValue.Width = 130;
            minLevelValue.DecimalPlaces = 3;
            minLevelValue.Minimum = -1000;
            minLevelValue.Maximum = 1000;
            minLevelValue.Increment = 0.1M;
            minLevelValue.Value = Convert.ToDecimal(m_controller.exportGFCControl.getMinLevelValue());

            breakAsFloorHeight.Text = "按层高打断构件";
            breakAsFloorHeight.Location = new Point(12, 50);
            breakAsFloorHeight.AutoSize = true;
            breakAsFloorHeight.Checked = m_controller.exportGFCControl.bIsBreakAsFloorHeight();

            okBtn.Text = "确定";
            okBtn.Location = new Point(124, 92);
            okBtn.Click += okBtn_Click;
            cancelBtn.Text = "取消";
            cancelBtn.Location = new Point(205, 92);
            cancelBtn.DialogResult = DialogResult.Cancel;

            this.Controls.Add(label);
            this.Controls.Add(minLevelValue);
            this.Controls.Add(breakAsFloorHeight);
            this.Controls.Add(okBtn);
            this.Controls.Add(cancelBtn);
            this.AcceptButton = okBtn;
            this.CancelButton = cancelBtn;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            m_controller.exportGFCControl.setMinLevelValue(Convert.ToDouble(minLevelValue.Value));
            m_controller.exportGFCControl.setBreakAsFloorHeight(breakAsFloorHeight.Checked);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
