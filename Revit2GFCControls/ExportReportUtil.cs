/*
 * A static front end to the report pane. It clears or appends rows of content, type and
 * description in ExportReportPage's list, and shows or hides the dockable pane. Rows built from
 * check results carry the CheckResult in their Tag, which the page uses to locate the element;
 * count rows carry no Tag.
 */
using Autodesk.Revit.UI;
using ModelCheck;
using Revit2GFCModel;
using Revit2GFCControls.ModelCheckReport;

namespace Revit2GFCControls
{
    /// <summary>
    /// 导出报告：报告面板中的行
    /// </summary>
    public static class ExportReportUtil
    {
        /// <summary>
        /// 清空报告
        /// </summary>
        public static void Resert()
        {
            ExportReportPage.Current().Rows.Clear();
        }

        public static void AddResult(CheckResult check)
        {
            // The item is tagged after the list adds it, using the item that Add returns.
            ListViewItemFor(check.Content, check.NORMERIXType, check.Descript).Tag = check;
        }

        /// <summary>
        /// 一种类型导出的构件数量
        /// </summary>
        public static void AddNORMERIXType(string normerixType, int count)
        {
            // A count of 12 gives a row with the quantity label as content, the type name, and 12
            // as the description.
            ListViewItemFor("数量", normerixType, count.ToString());
        }

        /// <summary>
        /// 隐藏报告面板
        /// </summary>
        public static void CloseReport()
        {
            DockablePane pane = ReportPane();
            if (pane != null)
                pane.Hide();
        }

        /// <summary>
        /// 显示报告面板：导出结束时
        /// </summary>
        public static void ShowReport()
        {
            DockablePane pane = ReportPane();
            if (pane != null)
                pane.Show();
        }

        private static DockablePane ReportPane()
        {
            // Until the UI application is set there is no pane, so ShowReport and CloseReport do
            // nothing.
            if (Revit2GFCUI.Revit2GFCUI.uiApp == null)
                return null;
            // The pane id is derived from the product name, so the pane found follows the
            // configured product.
            return Revit2GFCUI.Revit2GFCUI.uiApp.GetDockablePane(
                ModelCheckReport.Utility.Globals.GetCurrentPaneId(RevitModel.Current().ProductName));
        }

        private static System.Windows.Forms.ListViewItem ListViewItemFor(string content, string type, string descript)
        {
            return ExportReportPage.Current().Rows.Add(new System.Windows.Forms.ListViewItem(new string[] { content, type, descript }));
        }
    }
}
