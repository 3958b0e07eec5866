/*
 * Drives the model-check command against small XML models. RunCheck uses a WinForms timer to press
 * 检查 once the ModelCheckForm is visible while ModelCheckCommand runs, and the findings land in the
 * shared CheckModelData.g_CheckModelData.DicErrs, keyed by CheckKind. RightClick selects rows of
 * the ShowCheckErrsForm tree and fires a right-button mouse-down through reflection to read the
 * context menu. Choosing 查看 or 修复 raises external events that ExternalEvent.ExecutePending runs.
 * The last test calls FamilyInfoManager directly to show how an element's kind is chosen.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ModelCheck;
using Xunit;

namespace Revit2GFC.Tests
{
    public class ModelCheckTests
    {
        // 10 holds 11 (columns on level 1); walls 20 and 21 lie on one line and overlap from x=10 to 20
        const string Model = @"<model>
  <level id='1' name='1F' elevation='0'/>
  <level id='2' name='2F' elevation='10'/>
  <element id='10' class='FamilyInstance' category='OST_StructuralColumns' level='1' family='矩形柱' typeName='600x600'>
    <point at='0 0 0'/><box min='-1 -1 0' max='1 1 10'/></element>
  <element id='11' class='FamilyInstance' category='OST_StructuralColumns' level='1' family='矩形柱' typeName='300x300'>
    <point at='0 0 0'/><box min='-0.5 -0.5 1' max='0.5 0.5 9'/></element>
  <element id='20' class='Wall' category='OST_Walls' level='1' family='基本墙' typeName='200'>
    <line from='0 5 0' to='20 5 0'/><box min='0 4.7 0' max='20 5.3 10'/></element>
  <element id='21' class='Wall' category='OST_Walls' level='1' family='基本墙' typeName='200'>
    <line from='10 5 0' to='30 5 0'/><box min='10 4.7 0' max='30 5.3 10'/></element>
  {0}
</model>";

        /// <summary>
        /// The verbatim model is written with single quotes, which Replace turns into double
        /// quotes. Extra elements are spliced in at the literal {0}, and callers convert their own
        /// quotes the same way.
        /// </summary>
        static Document Open(string extra = "")
        {
            return TestModel.Open(Model.Replace('\'', '"').Replace("{0}", extra));
        }

        /// <summary>Runs the model-check command, pressing 检查 in its dialog; error windows of earlier runs are closed.</summary>
        static Result RunCheck(ExternalCommandData data)
        {
            // Windows from earlier runs are closed so the tests' Single() over ShowCheckErrsForm
            // finds only this run's window.
            foreach (Form old in Application.OpenForms.OfType<ShowCheckErrsForm>().ToList())
                old.Close();
            Timer timer = new Timer { Interval = 50 };
            // Each tick runs on the UI message loop while Execute is still running, and polls
            // every 50 ms until the dialog is visible. Stopping the timer before the click keeps a
            // later tick from pressing again.
            timer.Tick += (s, e) =>
            {
                ModelCheckForm dialog = Application.OpenForms.OfType<ModelCheckForm>().FirstOrDefault();
                if (dialog == null || !dialog.Visible) return;
                timer.Stop();
                ((Button)dialog.Controls.Find("btnCheck", true)[0]).PerformClick();
            };
            timer.Start();
            string message = "";
            return new ModelCheckCommand().Execute(data, ref message, null);
        }

        static int[] Ids(ErrDictionary err)
        {
            return err.Elements.Select(e => e.Id.IntegerValue).ToArray();
        }

        /// <summary>Selects the errors' rows alone and right-clicks the last; the items of the menu it opens.</summary>
        static ToolStripItem[] RightClick(TreeListView tree, params ErrDictionary[] errs)
        {
            // Clearing first leaves only the given errors' rows selected.
            tree.SelectedItems.Clear();
            TreeListViewItem row = null;
            foreach (ErrDictionary err in errs)
            {
                // Error rows are children of the top-level items, and each is found by its Tag
                // being the error object. The last one found is the row that gets clicked.
                row = tree.Items.ToArray().SelectMany(k => k.Items).Single(r => r.Tag == err);
                row.Selected = true;
            }
            // OnMouseDown is protected, so it is invoked by reflection with a right-button event 5
            // px inside the row's bounds. The menu is read afterwards from ContextMenuStrip.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Right, 1, row.Bounds.X + 5, row.Bounds.Y + 5, 0) });
            return tree.ContextMenuStrip.Items.Cast<ToolStripItem>().ToArray();
        }

        [Fact]
        public void CheckFindsTheContainedColumnAndOverlappingWallsAndRepairDeletesTheContainedOne()
        {
            Document doc = Open();
            ExternalCommandData data = TestModel.CommandData(doc);

            Assert.Equal(Result.Succeeded, RunCheck(data));
            var errs = CheckModelData.g_CheckModelData.DicErrs;
            // Column 11's box (±0.5, z 1 to 9) lies wholly inside column 10's box (±1, z 0 to 10).
            // Walls 20 (x 0 to 20) and 21 (x 10 to 30) share x 10 to 20.
            ErrDictionary inside = errs[CheckKind.SameKindInside].Single();
            Assert.Equal(new[] { 10, 11 }, Ids(inside));
            Assert.Equal(new[] { 20, 21 }, Ids(errs[CheckKind.SameKindIntersects].Single()));

            // 查看 then 修复 from the right-click menu of the error's row; the host runs the raised events.
            // The walls' row (手动修复) is not offered 修复.
            TreeListView tree = Application.OpenForms.OfType<ShowCheckErrsForm>().Single().Controls.OfType<TreeListView>().Single();
            Assert.DoesNotContain(RightClick(tree, errs[CheckKind.SameKindIntersects].Single()), i => i.Text == "修复");
            ToolStripItem[] menu = RightClick(tree, inside);
            menu.Single(i => i.Text == "查看").PerformClick();
            // The selection changes only after the pending external event has run.
            ExternalEvent.ExecutePending(data.Application);
            Assert.Equal(new[] { 10, 11 }, data.Application.ActiveUIDocument.Selection.GetElementIds().Select(i => i.IntegerValue));
            // The repair deletes the contained column 11 and keeps its container 10.
            menu.Single(i => i.Text == "修复").PerformClick();
            ExternalEvent.ExecutePending(data.Application);
            Assert.Null(doc.GetElement(new ElementId(11)));
            Assert.NotNull(doc.GetElement(new ElementId(10)));

            // The rerun is read through the same errs reference: the inside error has gone with
            // 11, and the wall overlap remains.
            RunCheck(data);
            Assert.False(errs.ContainsKey(CheckKind.SameKindInside));
            Assert.Single(errs[CheckKind.SameKindIntersects]);
        }

        [Fact]
        public void RepairOfSeveralSelectedErrorsRepairsEach()
        {
            // 31 lies inside 30 as 11 inside 10
            Document doc = Open(@"<element id='30' class='FamilyInstance' category='OST_StructuralColumns' level='1' family='矩形柱' typeName='600x600'>
    <point at='20 20 0'/><box min='19 19 0' max='21 21 10'/></element>
  <element id='31' class='FamilyInstance' category='OST_StructuralColumns' level='1' family='矩形柱' typeName='300x300'>
    <point at='20 20 0'/><box min='19.5 19.5 1' max='20.5 20.5 9'/></element>".Replace('\'', '"'));
            ExternalCommandData data = TestModel.CommandData(doc);

            RunCheck(data);
            TreeListView tree = Application.OpenForms.OfType<ShowCheckErrsForm>().Single().Controls.OfType<TreeListView>().Single();
            // Both SameKindInside errors, 10/11 and 30/31, are selected together, and one 修复
            // repairs each of them.
            RightClick(tree, CheckModelData.g_CheckModelData.DicErrs[CheckKind.SameKindInside].ToArray()).Single(i => i.Text == "修复").PerformClick();
            ExternalEvent.ExecutePending(data.Application);
            Assert.Null(doc.GetElement(new ElementId(11)));
            Assert.Null(doc.GetElement(new ElementId(31)));
        }

        [Fact]
        public void ContainedElementIsReportedOnlyOnTheSameLevelAndWithASolid()
        {
            // 12: inside 10 but on level 2; 13: no solid, its point inside 10
            Document doc = Open(@"<element id='12' class='FamilyInstance' category='OST_StructuralColumns' level='2' family='矩形柱' typeName='300x300'>
    <point at='0 0 0'/><box min='-0.4 -0.4 2' max='0.4 0.4 8'/></element>
  <element id='13' class='FamilyInstance' category='OST_StructuralColumns' level='1' family='矩形柱' typeName='300x300'>
    <point at='0.2 0.2 5'/></element>".Replace('\'', '"'));

            RunCheck(TestModel.CommandData(doc));
            // Column 12 lies inside 10's box but on level 2, and column 13 has only a point and no
            // box, so neither is paired with 10.
            Assert.Equal(new[] { 10, 11 }, Ids(CheckModelData.g_CheckModelData.DicErrs[CheckKind.SameKindInside].Single()));
        }

        [Fact]
        public void AnElementInsideTwoOthersIsReportedWithEach()
        {
            // 15 overlaps 10 and also holds 11
            Document doc = Open(@"<element id='15' class='FamilyInstance' category='OST_StructuralColumns' level='1' family='矩形柱' typeName='500x500'>
    <point at='1 0 0'/><box min='-0.6 -0.6 0' max='3 0.6 10'/></element>".Replace('\'', '"'));

            RunCheck(TestModel.CommandData(doc));
            // Column 15 (x −0.6 to 3) overlaps 10 without holding it, but it holds 11, so 11 is
            // reported once with each container, with the container listed first.
            Assert.Equal(new[] { "10,11", "15,11" },
                CheckModelData.g_CheckModelData.DicErrs[CheckKind.SameKindInside].Select(e => string.Join(",", Ids(e))));
        }

        [Fact]
        public void ElementKindComesFromTheStoredMappingThenTypeAndFamilyKeywordsThenTheCategory()
        {
            Document doc = TestModel.Open(@"<model>
  <element id='1' class='FamilyInstance' category='OST_StructuralColumns' family='构造柱-矩形' typeName='240x240'><point at='0 0 0'/></element>
  <element id='2' class='FamilyInstance' category='OST_StructuralColumns' family='矩形柱' typeName='500x500'><point at='5 0 0'/></element>
  <element id='3' class='Wall' category='OST_Walls' family='基本墙' typeName='外墙保温 50'><line from='0 0 0' to='9 0 0'/></element>
  <element id='4' class='Wall' category='OST_Walls' family='基本墙' typeName='内墙 200'><line from='0 9 0' to='9 9 0'/></element>
  <element id='5' class='FamilyInstance' category='OST_GenericModel' family='常规' typeName='a'><point at='0 0 0'/></element>
</model>".Replace('\'', '"'));
            // The stored mapping is cleared and given one entry for element 4's symbol before
            // Start, so that entry is the only stored rule.
            FilterOperator.FilterFamilyInfo(doc);
            FamilyInfoManager.Symbol2GCLStorage.Clear();
            FamilyInfoManager.Symbol2GCLStorage[FamilyInfoManager.GetSymbolTag(doc.GetElement(new ElementId(4)))] = "墙面";
            FamilyInfoManager.Start();

            string[] kinds = new[] { 1, 2, 3, 4, 5 }.Select(i => FamilyInfoManager.GetGCLRule(doc.GetElement(new ElementId(i)))).ToArray();
            // Element 1 gets 构造柱 from its family name and element 3 gets 保温墙 from the 保温 in its
            // type name. Element 4's stored 墙面 wins over its 内墙 type name. Element 2 falls back to
            // 柱 from its category. Element 5, a generic model, gets no kind.
            Assert.Equal(new[] { "构造柱", "柱", "保温墙", "墙面", "" }, kinds);
        }
    }
}
