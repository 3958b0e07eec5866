using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModelCheck
{
    /// <summary>
    /// 精度设置：检查时判断贴合/重叠所用的距离误差（CheckModelContent.g_Precision，界面为毫米）
    /// </summary>
    class CheckPrecisionForm : Form
    {
        const double mmPerFoot = 304.8;
        NumericUpDown numPrecision = new NumericUpDown();

        public CheckPrecisionForm()
        {
            this.Text = "精度设置";
            this.ClientSize = new Size(260, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;

            Label label = new Label();
            label.Text = "检查精度(mm)";
            label.SetBounds(8, 14, 100, 20);
            numPrecision.DecimalPlaces = 1;
            numPrecision.Minimum = 0;
            numPrecision.Maximum = 10000;
            numPrecision.Value = (decimal)Math.Round(CheckModelContent.g_Precision * mmPerFoot, 1);
            numPrecision.SetBounds(112, 12, 140, 20);
            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.SetBounds(92, 54, 75, 25);
            btnOK.Click += btnOK_Click;
            Button btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(177, 54, 75, 25);
            this.Controls.AddRange(new Control[] { label, numPrecision, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CheckModelContent.g_Precision = (double)numPrecision.Value / mmPerFoot;
            this.DialogResult = DialogResult.OK;
        }
    }
}
