/*
 * A singleton dockable pane wrapping a three-column list view whose items ExportReportUtil fills
 * through Rows. Selecting a row tagged with a locatable CheckResult raises two external events in
 * order. The template handler is given the active view first. The element handler is then given
 * that view and the element's id under the ViewElement request.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using ModelCheck;
using Revit2GFCModel;

namespace Revit2GFCControls.ModelCheckReport
{
    /// <summary>
    /// 报告面板：导出报告的各行(内容、类型、说明)和各类型的数量
    /// </summary>
    public class ExportReportPage : UserControl, IDockablePaneProvider
    {
        private static ExportReportPage _current;

        private ListView _list;

        #region 查看图元：面板是非模态的，经外部事件改动文档
        private CheckElementsExternEventHander _hander;
        private ExternalEvent _externEvent;
        private DisableViewTempExternEventHander _disableTemp;
        private ExternalEvent _disableViewTempEvent;
        #endregion

        private ExportReportPage()
        {
            // Details view with full-row selection, so a click anywhere on a row selects it.
            _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            _list.Columns.Add("内容", 160);
            _list.Columns.Add("类型", 140);
            _list.Columns.Add("说明", 400);
            _list.ItemSelectionChanged += List_ItemSelectionChanged;
            Controls.Add(_list);

            _hander = new CheckElementsExternEventHander(Request.ViewElement);
            _externEvent = ExternalEvent.Create(_hander);
            _disableTemp = new DisableViewTempExternEventHander();
            _disableViewTempEvent = ExternalEvent.Create(_disableTemp);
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

        /// <summary>
        /// 选中能定位的行：同模型检查的查看，在活动视图中选中并显示该图元
        /// </summary>
        private void List_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            CheckResult check = e.Item.Tag as CheckResult;
            // This event also fires on deselection, so only newly selected rows tagged with a
            // locatable result go on; count rows do nothing.
            if (!e.IsSelected || check == null || !check.CanLocation)
                return;
            // The view is taken from the model's current document.
            Autodesk.Revit.DB.View view = RevitModel.Current().CurDocument.ActiveView;
            _disableTemp.View = view;
            _disableViewTempEvent.Raise();

            // The handlers are shared and reused, so each selection overwrites their fields,
            // including a request still waiting to run.
            _hander.Request = Request.ViewElement;
            _hander.View = view;
            // The result's integer CurElement becomes the single ElementId to view.
            _hander.Ids = new List<Autodesk.Revit.DB.ElementId> { new Autodesk.Revit.DB.ElementId(check.CurElement) };
            _externEvent.Raise();
        }
    }
}
