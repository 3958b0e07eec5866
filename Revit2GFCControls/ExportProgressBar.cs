/*
 * A progress window without title-bar buttons, handed out as a single instance: instanceSingle
 * creates it when absent or disposed, and releaseSingle closes it, disposes it and drops the
 * reference. Callers set the range, then push the position and tip text, each of which is
 * repainted at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Revit2GFCControls
{
    /// <summary>
    /// 导出时的进度窗口(单例，非模态)
    /// </summary>
    public class ExportProgressBar : Form
    {
        private static ExportProgressBar _instance;

        private ProgressBar _bar;
        private Label _tip;

        private ExportProgressBar()
        {
            Text = "导出";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            // With no control box, the window has no close button for the user.
            ControlBox = false;
            ClientSize = new Size(420, 70);
            _tip = new Label { Location = new Point(10, 8), Size = new Size(400, 20) };
            _bar = new ProgressBar { Location = new Point(10, 34), Size = new Size(400, 22) };
            Controls.Add(_tip);
            Controls.Add(_bar);
        }

        public static ExportProgressBar instanceSingle()
        {
            // Checking IsDisposed means a window that was closed and disposed elsewhere is
            // replaced by a new one rather than handed out.
            if (_instance == null || _instance.IsDisposed)
                _instance = new ExportProgressBar();
            return _instance;
        }

        public static void releaseSingle()
        {
            if (_instance != null)
            {
                _instance.Close();
                _instance.Dispose();
                _instance = null;
            }
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public void SetMin(int v)
        {
            _bar.Minimum = v;
        }

        public void SetMax(int v)
        {
            _bar.Maximum = v;
        }

        /// <summary>
        /// 超出范围的位置取最近的端点
        /// </summary>
        public void SetPos(int v)
        {
            // Clamping avoids the out-of-range exception that ProgressBar.Value raises; with a
            // range of 0 to 100, -5 shows 0 and 130 shows 100.
            if (v < _bar.Minimum) v = _bar.Minimum;
            if (v > _bar.Maximum) v = _bar.Maximum;
            _bar.Value = v;
            // Refresh paints right away instead of waiting for the message loop.
            _bar.Refresh();
        }

        public void SetTipText(string text)
        {
            _tip.Text = text;
            _tip.Refresh();
        }

        public void UpdateProgressBar(int pos, string tip)
        {
            // The tip is updated before the bar, and each repaints on its own.
            SetTipText(tip);
            SetPos(pos);
        }
    }
}
