// Project settings (工程设置): ProjectSetCommand opens the wizard frame with Step1 (楼层转化); what it
// sets is stored in the document and read back on the next run.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using R2GCommon;
using Revit2GFCControls;
using Revit2GFCModel;
using Revit2GFCUI;
using RevitHost;
using Xunit;

namespace Revit2GFC.Tests
{
    public class ProjectSettingsTests
    {
        // Levels at 0, 3.6 m (twice) and 7.2 m (elevations in feet); by default Step1 picks L1, L3 and L4.
        const string Model = "<model title=\"Storeys\">" +
            "  <level id=\"11\" name=\"L1\" elevation=\"0\"/>" +
            "  <level id=\"12\" name=\"L2\" elevation=\"11.811023622\"/>" +
            "  <level id=\"13\" name=\"L3\" elevation=\"11.811023622\"/>" +
            "  <level id=\"14\" name=\"L4\" elevation=\"23.622047244\"/>" +
            "</model>";

        [Fact]
        public void ChosenStoreysAreStoredAndRestoredOnTheNextRun()
        {
            Host host = TestModel.StartHost(Model);
            try
            {
                Press(host, form =>
                {
                    // All default ticks are cleared first, so after this only L1 (11) and L4 (14)
                    // are ticked when finish is pressed.
                    foreach (CheckBox box in LevelBoxes(form).Where(b => b.Checked)) Click(box);
                    Click(LevelBoxes(form).First(b => (int)b.Tag == 11));
                    Click(LevelBoxes(form).First(b => (int)b.Tag == 14));
                    ((Button)TestModel.Find(form, "finishBtn")).PerformClick();
                });
                Assert.False(StoragerManager.GetInstance(host.Document).GetIsFirstOpen());
                // The stored storeys come highest first, with an added 基础层 entry last. Two picked
                // levels therefore give three storeys, which is also the row count the second run
                // finds in the grid.
                Assert.Equal(new[] { "L4", "L1", "基础层" }, NavigationPage.Utility.GetSavedFloors().Select(f => f.Description));

                int[] restored = null;
                int storeys = 0;
                Press(host, form =>
                {
                    // The second press shows the wizard again from stored data. Only the boxes for
                    // the two levels chosen in the first run should be ticked.
                    restored = LevelBoxes(form).Where(b => b.Checked).Select(b => (int)b.Tag).ToArray();
                    storeys = ((DataGridView)TestModel.Find(form, "floorGridView")).Rows.Count;
                    form.Close();
                });
                Assert.Equal(new[] { 11, 14 }, restored);
                Assert.Equal(3, storeys);
            }
            finally { host.Shutdown(); }
        }

        [Fact]
        public void AStoreyKeepsItsExportChoiceWhenAnotherLevelIsDropped()
        {
            Host host = TestModel.StartHost(Model);
            string[] rows = null;
            try
            {
                Press(host, form =>
                {
                    DataGridView grid = (DataGridView)TestModel.Find(form, "floorGridView");
                    // By default L1, L3 and L4 are picked. L1's export cell is set to false before
                    // L4 is dropped. The expected rows L3, L1 False, 基础层 show that the grid is
                    // rebuilt without L4 while L1 keeps its choice.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["floorName"].Value == "L1").Cells["isExport"].Value = false;
                    Click(LevelBoxes(form).First(b => (int)b.Tag == 14));
                    rows = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["floorName"].Value + " " + r.Cells["isExport"].Value).ToArray();
                    form.Close();
                });
            }
            finally { host.Shutdown(); }
            // The rows were copied inside the callback, so they can be checked after the host is
            // shut down.
            Assert.Equal(new[] { "L3 True", "L1 False", "基础层 True" }, rows);
        }

        [Fact]
        public void ControllerStaysWithinItsSteps()
        {
            // The Controller gets no first argument and two test pages. Going back from the first
            // step and going forward twice both stop at the ends, and the form's title, buttons
            // and page visibility follow the current step.
            Controller controller = new Controller(null, new List<StepBase> { new Page("A"), new Page("B") });
            using (NavigationPage.WizardFrom form = new NavigationPage.WizardFrom(controller, true))
            {
                form.Show();
                controller.goPrev();
                Assert.True(controller.isFirstStep);
                Assert.Equal("A", form.Text);
                Assert.False(TestModel.Find(form, "prevBtn").Enabled);
                controller.goNext();
                controller.goNext();
                Assert.True(controller.isLastStep);
                Assert.Equal("B", form.Text);
                Assert.True(TestModel.Find(form, "finishBtn").Enabled);
                Assert.True(((Page)controller.stepList[1]).Visible && !((Page)controller.stepList[0]).Visible);
            }
        }

        [Fact]
        public void SameElevationCannotBePickedTwice()
        {
            Host host = TestModel.StartHost(Model);
            bool otherChecked = true;
            int[] picked = null;
            try
            {
                using (TestModel.CloseMessageBoxes())
                {
                    Press(host, form =>
                    {
                        // L2 and L3 share the elevation 11.811 ft (3.6 m). One of them is ticked
                        // first if neither is, since by default only L3 is. Clicking the other
                        // must leave it unticked, so only one of the pair stays picked; the
                        // message shown is closed by CloseMessageBoxes.
                        CheckBox first = LevelBoxes(form).First(b => (int)b.Tag == 12);
                        CheckBox twin = LevelBoxes(form).First(b => (int)b.Tag == 13);
                        if (!first.Checked && !twin.Checked) Click(first);
                        CheckBox other = first.Checked ? twin : first;
                        Click(other);
                        otherChecked = other.Checked;
                        picked = LevelBoxes(form).Where(b => ((int)b.Tag == 12 || (int)b.Tag == 13) && b.Checked).Select(b => (int)b.Tag).ToArray();
                        form.Close();
                    });
                }
            }
            finally { host.Shutdown(); }
            Assert.False(otherChecked);
            Assert.Single(picked);
        }

        /// <summary>
        /// The minimal step used by the Controller test: doShow and doHide only toggle Visible,
        /// which the test checks to see which step is current.
        /// </summary>
        class Page : UserControl, StepBase
        {
            readonly string m_name;
            public Page(string name) { m_name = name; }
            public void doShow() { Visible = true; }
            public void doHide() { Visible = false; }
            public string getStepName() { return m_name; }
        }

        /// <summary>Presses 工程设置; act drives the wizard once it is shown (from a timer, since ShowDialog blocks).</summary>
        static void Press(Host host, Action<NavigationPage.WizardFrom> act)
        {
            // This Windows Forms timer ticks on the UI thread. host.Press blocks in ShowDialog,
            // but the dialog's message loop keeps the ticks running, and a tick every 50 ms polls
            // for the wizard.
            using (Timer timer = new Timer { Interval = 50 })
            {
                Exception error = null;
                bool shown = false;
                timer.Tick += (s, e) =>
                {
                    NavigationPage.WizardFrom form = Application.OpenForms.OfType<NavigationPage.WizardFrom>().FirstOrDefault();
                    // The form may not exist yet, or may not be visible yet; the check waits for a
                    // later tick. Stopping the timer once the form is found makes act run only
                    // once.
                    if (form == null || !form.Visible) return;
                    timer.Stop();
                    shown = true;
                    // An exception from act is stored and the form is closed, so ShowDialog
                    // returns and Press can finish. The error is then thrown again, wrapped, after
                    // Press returns.
                    try { act(form); }
                    catch (Exception ex) { error = ex; form.Close(); }
                };
                timer.Start();
                Assert.Equal(Result.Succeeded, host.Press("ProjectSetBtn"));
                // If the wizard never became visible, act never ran; this fails the test instead
                // of letting it pass with nothing checked.
                Assert.True(shown, "the wizard was not shown");
                if (error != null) throw new Exception("driving the wizard failed", error);
            }
        }

        static List<CheckBox> LevelBoxes(Control form)
        {
            // Each level's CheckBox sits in levelContentPanel, and the tests read its Tag as the
            // int id of the level, 11 to 14.
            return TestModel.Find(form, "levelContentPanel").Controls.OfType<CheckBox>().ToList();
        }

        /// <summary>A user's click: CheckBox toggles itself in OnClick, then raises Click.</summary>
        static void Click(Control control)
        {
            // OnClick is protected, and CheckBox has no public PerformClick, so it is called
            // through reflection on Control. The call still dispatches to CheckBox's override,
            // which toggles the box when AutoCheck is on.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
