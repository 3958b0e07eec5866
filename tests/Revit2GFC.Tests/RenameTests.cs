// Batch rename of family types (批量修改族名称): ModifyFamilyNameCommand opens ModifyFamilyNameForm, whose tree comes
// from ModifyFimalyNameControler; 修改保存结果 renames through the controller in one transaction.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using R2GCommon;
using Revit2GFCCore.ModifyFimalyName;
using Revit2GFCUI.ModifyFamilyName;
using Xunit;

namespace Revit2GFC.Tests
{
    public class RenameTests
    {
        /// <summary>
        /// Six typed instances in one level: columns 100 to 103 in two families with two types
        /// each, and beams 110 and 111, where only 110 carries the 梁名 parameter, with value KL1.
        /// </summary>
        const string Model = @"<model title='改名'>
  <level id='10' name='L1' elevation='0'/>
  <element id='100' class='FamilyInstance' category='OST_StructuralColumns' level='10' family='柱A' typeName='400'><point at='0 0 0'/></element>
  <element id='101' class='FamilyInstance' category='OST_StructuralColumns' level='10' family='柱A' typeName='500'><point at='9 0 0'/></element>
  <element id='102' class='FamilyInstance' category='OST_StructuralColumns' level='10' family='柱B' typeName='600'><point at='0 9 0'/></element>
  <element id='103' class='FamilyInstance' category='OST_StructuralColumns' level='10' family='柱B' typeName='700'><point at='9 9 0'/></element>
  <element id='110' class='FamilyInstance' category='OST_StructuralFraming' level='10' family='梁' typeName='KL-300x600'>
    <line from='0 0 10' to='9 0 10'/><param name='梁名' value='KL1'/></element>
  <element id='111' class='FamilyInstance' category='OST_StructuralFraming' level='10' family='梁' typeName='L-200x400'><line from='0 9 10' to='9 9 10'/></element>
</model>";

        /// <summary>
        /// Order in which TypeNames reads the instances; every expected array in these tests lists
        /// the columns first, then the beams 110 and 111.
        /// </summary>
        static readonly int[] Ids = { 100, 101, 102, 103, 110, 111 };

        public RenameTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test and points
            // the add-in at the directory that holds Config.
            Global.Current().Init(TestModel.RepoRoot);
        }

        [Fact]
        public void PlusMinusOnlyOpensAndPrefixRenamesExactlyTheTypesTickedByTheirBoxes()
        {
            Document doc = TestModel.Open(Model);
            // The lambda runs once the command's form is showing; the asserts on the document come
            // after Execute has returned.
            RunCommand(doc, form =>
            {
                TreeListView tree = (TreeListView)TestModel.Find(form, "treeListView");
                // 结构柱 (StructuralColumns) and 柱A opened with their +/- boxes
                Click(tree, Row(form, "StructuralColumns").GetBounds(TreeListViewItemBoundsPortion.PlusMinus));
                // 柱A's row only has bounds to click after the category row above it is opened, so
                // the two clicks must stay in this order.
                Click(tree, Row(form, "柱A").GetBounds(TreeListViewItemBoundsPortion.PlusMinus));
                Assert.Empty(tree.CheckedItems);
                // the form draws a type's check box in the 20 px left of its icon
                foreach (string type in new[] { "400", "500" })
                {
                    Rectangle icon = Row(form, type).GetBounds(TreeListViewItemBoundsPortion.Icon);
                    // Click aims at the centre of this 16 by 16 box: an icon at X=60, Y=30 gives a
                    // click at (48, 38).
                    Click(tree, new Rectangle(icon.X - 20, icon.Y, 16, 16));
                    Assert.Contains(type, tree.CheckedItems.Select(i => i.Text));
                }
                // Exactly two ticks, so the prefix must leave the 柱B types 600 and 700 as they
                // are.
                Assert.Equal(2, tree.CheckedItems.Length);
                ((TextBox)TestModel.Find(form, "prefixText")).Text = "新";
                // Handler calls the form's private event handler directly, with no button click.
                Handler(form, "executePrefix_Click", null, EventArgs.Empty);
                Handler(form, "okBtn_Click", null, EventArgs.Empty);
            });
            // Instance 101 has type 500, so it picks up the prefix too; the beams are untouched.
            Assert.Equal(new[] { "新400", "新500", "600", "700", "KL-300x600", "L-200x400" }, TypeNames(doc));
        }

        [Fact]
        public void EmptyNameIsRefusedAndChangesNothing()
        {
            Document doc = TestModel.Open(Model);
            RunCommand(doc, form =>
            {
                ((TreeListView)TestModel.Find(form, "treeListView")).ExpandAll();
                TreeListViewItem row = Row(form, "600");
                // 第一次点击记下行，第二次点击在"修改后族名称"列上打开编辑框
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 500, row.Bounds.Y + 2, 0);
                Handler(form, "treeListView_LButtonClick", null, click);
                Handler(form, "treeListView_LButtonClick", null, click);
                TextBox lineEdit = (TextBox)TestModel.Find(form, "lineEdit");
                // The edit box opens with the current name of the row.
                Assert.Equal("600", lineEdit.Text);
                lineEdit.Text = "";
                // Losing focus is where the edit is taken; with an empty name the box stays open
                // and the row keeps 600.
                Handler(form, "lineEdit_LostFocus", lineEdit, EventArgs.Empty);
                Assert.True(lineEdit.Visible);
                Assert.Equal("600", row.SubItems[1].Text);
                // OK still saves, so the unchanged type names below show that nothing was queued
                // for 600.
                Handler(form, "okBtn_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "400", "500", "600", "700", "KL-300x600", "L-200x400" }, TypeNames(doc));
        }

        [Fact]
        public void OnlyANonEmptyChangedNameIsQueuedAndALaterOneReplacesIt()
        {
            ModifyFimalyNameControler control = new ModifyFimalyNameControler(TestModel.Open(Model));
            // An empty new name and a name equal to the old one are both dropped, so
            // findModifyInfo gives null for them.
            control.addModifyInfo("400", "");
            control.addModifyInfo("500", "500");
            Assert.Null(control.findModifyInfo("400"));
            Assert.Null(control.findModifyInfo("500"));
            control.addModifyInfo("600", "6");
            // A second entry for the same old name overwrites the first, so only 66 remains.
            control.addModifyInfo("600", "66");
            Assert.Equal("66", control.findModifyInfo("600").newName);
        }

        [Fact]
        public void MappedCategoryWritesItsNameParameterOtherwiseTheTypeIsRenamed()
        {
            Document doc = TestModel.Open(Model);
            // Types sit three levels below the root (category, family, type), and text1 holds the
            // 梁名 value where a beam has one.
            ModifyFimalyNameControler control = new ModifyFimalyNameControler(doc);
            // 树中梁显示的是"梁名"，保存时也按它查找
            Assert.Contains(control.getTreeNode().childern.SelectMany(c => c.childern).SelectMany(f => f.childern), t => t.text1 == "KL1");
            control.addModifyInfo("400", "C400");           // 柱：类型改名，同类型的构件都跟着变
            control.addModifyInfo("KL1", "KL2");            // 梁：按"梁名"找到，改写"梁名"，类型不变
            control.addModifyInfo("L-200x400", "L-250x500"); // 梁没有"梁名"参数：改类型名
            // All queued renames are applied in one call.
            control.modifyFamilyInfo();
            // Renaming type 400 changes only instance 100; 110 keeps KL-300x600 because its rename
            // went to 梁名.
            Assert.Equal(new[] { "C400", "500", "600", "700", "KL-300x600", "L-250x500" }, TypeNames(doc));
            Assert.Equal("KL2", ElementUtil.GetParaValueByName(doc.GetElement(new ElementId(110)), "梁名", false));
        }

        static IEnumerable<string> TypeNames(Document doc)
        {
            // Resolves each instance to its type and reads the type's name; ToList fixes the names
            // at the moment of the call.
            return Ids.Select(id => doc.GetElement(doc.GetElement(new ElementId(id)).GetTypeId()).Name).ToList();
        }

        static void RunCommand(Document doc, Action<ModifyFamilyNameForm> act)
        {
            // WinForms timers tick on this thread, so they can only fire inside the message loop
            // that runs while the command's form is open.
            using (Timer timer = new Timer { Interval = 50 })
            using (Timer closer = new Timer { Interval = 50 })
            {
                Exception error = null;
                timer.Tick += (s, e) =>
                {
                    ModifyFamilyNameForm form = Application.OpenForms.OfType<ModifyFamilyNameForm>().FirstOrDefault();
                    // Polls until the form is both open and visible, so the controls it drives
                    // already exist.
                    if (form == null || !form.Visible) return;
                    // Stopping before act keeps act from running again when a later tick fires
                    // while act is still pumping messages.
                    timer.Stop();
                    // An exception thrown inside the message loop is kept and the form is closed,
                    // so Execute can return and the failure is rethrown afterwards.
                    try { act(form); }
                    catch (Exception ex) { error = ex; form.Close(); }
                };
                closer.Tick += (s, e) =>
                {
                    // ToList copies the list first, because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                        box.Close();
                };
                timer.Start();
                closer.Start();
                string message = "";
                // Execute returns only once the form has closed; the message is not checked.
                Assert.Equal(Result.Succeeded, new ModifyFamilyNameCommand().Execute(TestModel.CommandData(doc), ref message, new ElementSet()));
                if (error != null) throw new Exception("driving the form failed", error);
            }
        }

        static TreeListViewItem Row(ModifyFamilyNameForm form, string text)
        {
            // Depth-first over every row, collapsed children included, so Row finds rows that are
            // not shown.
            Stack<TreeListViewItem> todo = new Stack<TreeListViewItem>(((TreeListView)TestModel.Find(form, "treeListView")).Items);
            while (todo.Count > 0)
            {
                TreeListViewItem item = todo.Pop();
                // Matches on the first column's text; the first row found wins when texts repeat.
                if (item.Text == text) return item;
                foreach (TreeListViewItem child in item.Items) todo.Push(child);
            }
            throw new InvalidOperationException("no row " + text);
        }

        /// <summary>A left click as the user's: the pointer moves there and the window under it (under Mono the
        /// list's inner row window) gets the button down and up.</summary>
        static void Click(TreeListView tree, Rectangle box)
        {
            // The rows window is read from a private field declared on ListView, so this depends
            // on the runtime's ListView having that field.
            Control rows = (Control)typeof(ListView).GetField("item_control", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            // The box is in the tree's client coordinates; its centre is turned into screen
            // coordinates so the real pointer sits over the target.
            Cursor.Position = tree.PointToScreen(new Point(box.X + box.Width / 2, box.Y + box.Height / 2));
            Point at = rows.PointToClient(Cursor.Position);
            foreach (int message in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(rows, new object[] { Message.Create(rows.Handle, message, (IntPtr)1, (IntPtr)(at.Y << 16 | at.X)) });
        }

        static void Handler(Form form, string name, object sender, EventArgs e)
        {
            // Looks up a non-public instance method by name on the form's runtime type and calls
            // it with the given sender and arguments.
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, e });
        }
    }
}
