/*
 * A dockable singleton pane with two checked lists: floors on top and family types below. LoadData
 * rebuilds both lists and their parallel row lists from the models, entering any missing state as
 * visible. A user check writes 1 or 0 straight into the models' visibility tables and raises an
 * external event, whose handler hides or unhides elements in the active view. UpLoad only persists
 * those tables, which are already current.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Revit2GFCModel;
using Revit2GFCModel.Floor;
using View = Autodesk.Revit.DB.View;

namespace Revit2GFCControls.ElementVisibility
{
    /// <summary>
    /// 构件显隐面板：列出工程设置的楼层和当前模型的族类型，勾选的为显示；
    /// 不勾选的族类型和楼层上的构件在当前视图中隐藏。
    /// 状态存于各RevitData.VData，由StoragerManager存入文档。
    /// </summary>
    public class ElementVisibilityPage : UserControl, IDockablePaneProvider
    {
        private static ElementVisibilityPage _current;

        private CheckedListBox _floors;
        private CheckedListBox _symbols;
        /// <summary>
        /// 楼层列表各行对应的楼层
        /// </summary>
        private List<GFloor> _floorRows = new List<GFloor>();
        /// <summary>
        /// 列表各行对应的模型和族类型
        /// </summary>
        private List<KeyValuePair<RevitData, FamilyTag>> _rows = new List<KeyValuePair<RevitData, FamilyTag>>();
        /// <summary>
        /// Set while LoadData fills the lists, so any ItemCheck raised during filling is neither
        /// recorded nor allowed to trigger a view update.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// 面板是非模态的，视图的显隐在外部事件中修改
        /// </summary>
        private ExternalEvent _applyEvent;

        private ElementVisibilityPage()
        {
            _floors = new CheckedListBox { Dock = DockStyle.Top, Height = 120, CheckOnClick = true };
            _symbols = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            // ItemCheck fires before the checked state changes, so the new state is read from
            // e.NewValue. e.Index addresses the parallel row lists, which must stay in step with
            // the list items.
            _floors.ItemCheck += (s, e) => Check(() => SetFloorVisible(_floorRows[e.Index], e.NewValue == CheckState.Checked ? 1 : 0));
            _symbols.ItemCheck += (s, e) => Check(() => _rows[e.Index].Key.VData.SymbolVisibleTable[_rows[e.Index].Value] = e.NewValue == CheckState.Checked ? 1 : 0);
            Controls.Add(_symbols);
            // Adding the fill list first and the top-docked list second lets docking put the floor
            // list at the top and give the type list the remaining space.
            Controls.Add(_floors);
            // Created once with the pane. Raise only queues the handler, which Revit runs later in
            // a context where the document may be changed.
            _applyEvent = ExternalEvent.Create(new ApplyVisibilityHandler());
        }

        public static ElementVisibilityPage Current()
        {
            if (_current == null)
                _current = new ElementVisibilityPage();
            return _current;
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
        }

        /// <summary>
        /// 按当前模型重新列出楼层和族类型；没有记录的为显示(1)；当前视图按勾选显隐
        /// </summary>
        public void LoadData()
        {
            _loading = true;
            _floorRows.Clear();
            _floors.Items.Clear();
            // Floors are listed against the first model only; the other models receive the same
            // floor states through SetFloorVisible.
            RevitData main = RevitModel.Current().RevitDataCollection.FirstOrDefault();
            if (main != null)
            {
                foreach (GFloor floor in NavigationPage.Utility.GetSavedFloors())
                {
                    // A floor with no entry in the first model is set visible in every model,
                    // overwriting any entry the other models had for it.
                    if (!main.VData.FloorVisibleTable.ContainsKey(floor))
                        SetFloorVisible(floor, 1);
                    _floorRows.Add(floor);
                    // Each row shows the floor description, and its check comes from the first
                    // model's table, so a stored 0 shows unchecked.
                    _floors.Items.Add(floor.Description, main.VData.FloorVisibleTable[floor] == 1);
                }
            }
            _rows.Clear();
            _symbols.Items.Clear();
            // Type rows are built for every model in turn, so the same type name can appear once
            // per model.
            foreach (RevitData data in RevitModel.Current().RevitDataCollection)
            {
                foreach (FamilyTag tag in data.SymbolTable.Keys)
                {
                    if (!data.VData.SymbolVisibleTable.ContainsKey(tag))
                        data.VData.SymbolVisibleTable[tag] = 1;
                    _rows.Add(new KeyValuePair<RevitData, FamilyTag>(data, tag));
                    _symbols.Items.Add(tag.Name, data.VData.SymbolVisibleTable[tag] == 1);
                }
            }
            _loading = false;
            // Raised once after both lists are built, so the view matches the loaded states even
            // when the user changes nothing.
            _applyEvent.Raise();
        }

        /// <summary>
        /// 勾选状态改动时已记入模型；save时存入当前文档
        /// </summary>
        public void UpLoad(bool save)
        {
            // With save false nothing happens, since every check was already written into the
            // models.
            if (save && RevitModel.Current().CurDocument != null)
            {
                StoragerManager manager = StoragerManager.GetInstance(RevitModel.Current().CurDocument);
                manager.SetSymbolVisibleTable();
                manager.SetFloorVisibleTable();
            }
        }

        /// <summary>
        /// 用户改了勾选：记入模型，并让当前视图按勾选显隐
        /// </summary>
        private void Check(System.Action record)
        {
            // The state is recorded before the event is raised, so the handler reads the new
            // state.
            if (_loading)
                return;
            record();
            _applyEvent.Raise();
        }

        /// <summary>
        /// 楼层是工程的，各模型记同一状态
        /// </summary>
        private static void SetFloorVisible(GFloor floor, int visible)
        {
            // Writing the same floor key into every model keeps the handler's result right
            // whichever model's document is active.
            foreach (RevitData data in RevitModel.Current().RevitDataCollection)
            {
                data.VData.FloorVisibleTable[floor] = visible;
            }
        }

        /// <summary>
        /// 在当前视图中隐藏不勾选的族类型的构件和不勾选的楼层(按构件的标高)上的构件，显示其余被隐藏的跟踪构件
        /// </summary>
        private class ApplyVisibilityHandler : IExternalEventHandler
        {
            public void Execute(UIApplication app)
            {
                if (app.ActiveUIDocument == null)
                    return;
                Document doc = app.ActiveUIDocument.Document;
                View view = app.ActiveUIDocument.ActiveView;
                // Only the model whose document is active is used; when no model matches, or there
                // is no active view, the handler ends without changes.
                RevitData data = RevitModel.Current().RevitDataCollection.FirstOrDefault(d => d.Document == doc);
                if (data == null || view == null)
                    return;
                // Unchecked floors become a set of level ids, taken from the RevitId of each entry
                // with value 0 and compared below with each element's LevelId.
                HashSet<int> hiddenLevels = new HashSet<int>(data.VData.FloorVisibleTable.Where(kv => kv.Value == 0).Select(kv => kv.Key.RevitId));
                // A collector bound to the view returns the elements visible in it, so only those
                // can be added to the hide list.
                HashSet<ElementId> shown = new HashSet<ElementId>(new FilteredElementCollector(doc, view.Id).ToElementIds());
                List<ElementId> hide = new List<ElementId>();
                List<ElementId> unhide = new List<ElementId>();
                // Every non-type element in the document is scanned, and only tracked ones are
                // considered.
                foreach (Element element in new FilteredElementCollector(doc).WhereElementIsNotElementType())
                {
                    if (!RevitModel.IsTracked(element))
                        continue;
                    int visible;
                    // An element counts as hidden when its type is unchecked or its level belongs
                    // to an unchecked floor, and a type with no table entry counts as visible. For
                    // example, a checked type on an unchecked floor is hidden.
                    bool hidden = (data.VData.SymbolVisibleTable.TryGetValue(RevitModel.ElementType(element), out visible) && visible == 0)
                        || (element.LevelId != ElementId.InvalidElementId && hiddenLevels.Contains(element.LevelId.IntegerValue));
                    // Each list gets only elements whose state must change, so elements already
                    // hidden or already shown are left alone.
                    if (hidden && shown.Contains(element.Id))
                        hide.Add(element.Id);
                    else if (!hidden && element.IsHidden(view))
                        unhide.Add(element.Id);
                }
                // With nothing to change, no transaction is opened, so no undo entry is added.
                if (hide.Count == 0 && unhide.Count == 0)
                    return;
                using (Transaction tran = new Transaction(doc, "构件显隐"))
                {
                    tran.Start();
                    // Unhiding runs before hiding within one transaction, so both changes apply as
                    // a single step.
                    if (unhide.Count > 0)
                        view.UnhideElements(unhide);
                    if (hide.Count > 0)
                        view.HideElements(hide);
                    tran.Commit();
                }
            }

            public string GetName()
            {
                return "构件显隐";
            }
        }
    }
}
