using System.Windows.Forms;
using Autodesk.Revit.UI;

namespace Revit2GFCControls.ModelCheckReport
{
    /// <summary>
    /// 报告面板：导出报告的各行(内容、类型、说明)和各类型的数量
    /// </summary>
    public class ExportReportPage : UserControl, IDockablePaneProvider
    {
        private static ExportReportPage _current;

        private ListView _list;

        private ExportReportPage()
        {
            _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            _list.Columns.Add("内容", 160);
            _list.Columns.Add("类型", 140);
            _list.Columns.Add("说明", 400);
            Controls.Add(_list);
        }

        public static ExportReportPage Current()
        {
            if (_current == null)
                _current = new ExportReportPage();
            return _current;
        }

        public ListView.ListViewItemCollection Rows
        {
            get { return _list.Items; }
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
        }
    }
}
