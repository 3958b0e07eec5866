/*
 * A fixed-size dialog that the check code drives through three calls: SetProgressMax opens a
 * stage, Step advances it, and AddInfo appends a line of text. Cancelling only writes the static
 * CheckerManager.g_CheckCancel flag, so stopping the check is left to whatever code reads that
 * flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModelCheck
{
    /// <summary>
    /// 检查进度窗体：检查信息、进度条和取消按钮。检查在界面线程上运行，Step处理挂起的消息，取消才能被点到
    /// </summary>
    public class OutPutInfosForm : Form
    {
        TextBox textInfo = new TextBox();
        ProgressBar progress = new ProgressBar();
        Button btnCancel = new Button();

        public OutPutInfosForm()
        {
            this.Text = "模型检查";
            this.ClientSize = new Size(480, 300);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;

            textInfo.Multiline = true;
            textInfo.ReadOnly = true;
            textInfo.ScrollBars = ScrollBars.Vertical;
            textInfo.SetBounds(8, 8, 464, 220);
            progress.SetBounds(8, 236, 464, 20);
            btnCancel.Text = "取消";
            btnCancel.SetBounds(392, 266, 80, 25);
            btnCancel.Click += btnCancel_Click;
            this.Controls.AddRange(new Control[] { textInfo, progress, btnCancel });
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The flag is static and shared by all checks, and this form never clears it; the
            // added line confirms that the click was received.
            CheckerManager.g_CheckCancel = true;
            AddInfo("正在取消...");
        }

        public void AddInfo(string info)
        {
            textInfo.AppendText(info + Environment.NewLine);
        }

        /// <summary>
        /// 开始新的一段进度
        /// </summary>
        public void SetProgressMax(int max)
        {
            // Value is reset after Maximum is set, so each new stage starts from an empty bar.
            progress.Maximum = max;
            progress.Value = 0;
        }

        public void Step(int step)
        {
            // Clamping to Maximum keeps an overshooting step from raising ProgressBar's
            // out-of-range exception: at 95 of 100, Step(10) gives 100 rather than 105.
            progress.Value = Math.Min(progress.Value + step, progress.Maximum);
            Application.DoEvents();
        }
    }
}
