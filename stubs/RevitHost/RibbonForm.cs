// Stand-in for the Revit host (Revit.exe): its main window, reduced to the ribbon, the project browser's views and
// the dockable panes. Each tab the add-in created is a tab page, each panel a group of buttons; double-clicking a
// view opens it; each shown pane is a tab on the right with the add-in's control. A timer runs the external events
// raised meanwhile and follows the buttons' Enabled state and the panes. Given a button name, the window presses it
// once shown and closes afterwards.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.UI;

namespace RevitHost
{
    public class RibbonForm : Form
    {
        readonly Host host;
        readonly string pressName;
        readonly Dictionary<Button, PushButton> buttons = new Dictionary<Button, PushButton>();
        readonly TextBox log = new TextBox();
        readonly ListBox views = new ListBox { Dock = DockStyle.Left, Width = 160, DisplayMember = "Name" };
        readonly TabControl panes = new TabControl { Dock = DockStyle.Right, Width = 420 };
        readonly Dictionary<DockablePane, TabPage> paneTabs = new Dictionary<DockablePane, TabPage>();
        readonly Timer idle = new Timer();
        int shown;

        public RibbonForm(Host host, string pressName)
        {
            this.host = host;
            this.pressName = pressName;
            PressResult = Result.Succeeded;
            Text = "Revit (host stand-in) - " + (host.Document == null ? "" : host.Document.Title);
            Size = new Size(1200, 600);

            TabControl ribbon = new TabControl { Dock = DockStyle.Top, Height = 130 };
            foreach (string tab in host.UIControlledApplication.RibbonTabs)
            {
                TabPage page = new TabPage(tab);
                FlowLayoutPanel panels = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (RibbonPanel panel in host.UIControlledApplication.GetRibbonPanels(tab))
                    panels.Controls.Add(CreatePanel(panel));
                page.Controls.Add(panels);
                ribbon.TabPages.Add(page);
            }
            log.Multiline = true;
            log.ReadOnly = true;
            log.ScrollBars = ScrollBars.Vertical;
            log.Dock = DockStyle.Fill;
            if (host.Document != null)
                views.Items.AddRange(host.Views.ToArray());
            views.DoubleClick += delegate
            {
                if (views.SelectedItem != null) host.OpenView((Autodesk.Revit.DB.View)views.SelectedItem);
                Follow();
            };
            Controls.Add(log);
            Controls.Add(panes);
            Controls.Add(views);
            Controls.Add(ribbon);

            idle.Interval = 200;
            idle.Tick += delegate { host.RunPendingEvents(); Follow(); };
            Follow();
        }

        /// <summary>The pressed command's result when the window was given a button name.</summary>
        public Result PressResult { get; private set; }

        GroupBox CreatePanel(RibbonPanel panel)
        {
            GroupBox box = new GroupBox { Text = panel.Name, MinimumSize = new Size(120, 90) };
            FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            foreach (RibbonItem item in panel.GetItems())
            {
                PushButton pushButton = item as PushButton;
                if (pushButton == null) continue;
                Button button = new Button { Text = pushButton.ItemText, AutoSize = true, MinimumSize = new Size(80, 50) };
                button.Click += delegate { host.Press(pushButton.Name); Follow(); };
                buttons.Add(button, pushButton);
                row.Controls.Add(button);
            }
            box.Controls.Add(row);
            box.Width = row.GetPreferredSize(Size.Empty).Width + box.Padding.Horizontal + 6;
            return box;
        }

        /// <summary>Brings the buttons' state and the host's messages up to date.</summary>
        void Follow()
        {
            for (; shown < host.Messages.Count; shown++)
                log.AppendText(host.Messages[shown] + Environment.NewLine);
            foreach (KeyValuePair<Button, PushButton> pair in buttons)
                pair.Key.Enabled = pair.Value.Enabled;
            foreach (DockablePane pane in host.UIControlledApplication.DockablePanes)
            {
                Control content = pane.Content as Control;
                TabPage tab;
                bool drawn = paneTabs.TryGetValue(pane, out tab);
                if (content != null && pane.IsShown() && !drawn)
                {
                    tab = new TabPage(pane.Title) { Tag = 0 };
                    content.Dock = DockStyle.Fill;
                    tab.Controls.Add(content);
                    panes.TabPages.Add(tab);
                    paneTabs.Add(pane, tab);
                    drawn = true;
                }
                else if (drawn && !pane.IsShown())
                {
                    tab.Controls.Remove(content);
                    panes.TabPages.Remove(tab);
                    paneTabs.Remove(pane);
                    drawn = false;
                }
                if (drawn && (int)tab.Tag != pane.ShowCount)
                {
                    tab.Tag = pane.ShowCount;
                    panes.SelectedTab = tab;
                }
            }
            panes.Visible = paneTabs.Count > 0;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Autodesk.Windows.ComponentManager.ApplicationWindow = Handle;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            idle.Start();
            if (pressName != null)
                BeginInvoke(new Action(delegate { PressResult = host.Press(pressName); Close(); }));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            idle.Stop();
            base.OnFormClosed(e);
        }
    }
}
