// Stand-in for the Autodesk Revit API (RevitAPIUI.dll): what an IExternalApplication gets at start-up. It records
// the ribbon (tabs, panels, buttons) and the dockable panes the add-in registers, for the host to show.
// Not Autodesk's code.
using System;
using System.Collections.Generic;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        readonly List<string> tabs = new List<string>();
        readonly Dictionary<string, List<RibbonPanel>> panels = new Dictionary<string, List<RibbonPanel>>();
        readonly Dictionary<DockablePaneId, DockablePane> panes = new Dictionary<DockablePaneId, DockablePane>();

        public UIControlledApplication(ControlledApplication controlledApplication)
        {
            ControlledApplication = controlledApplication;
        }

        public ControlledApplication ControlledApplication { get; private set; }

        public event EventHandler<ViewActivatedEventArgs> ViewActivated;

        /// <summary>Host side: the ribbon tabs in the order they were created.</summary>
        public IList<string> RibbonTabs
        {
            get { return tabs.AsReadOnly(); }
        }

        public void CreateRibbonTab(string tabName)
        {
            if (tabs.Contains(tabName)) throw new ArgumentException("The tab \"" + tabName + "\" already exists.", "tabName");
            tabs.Add(tabName);
            panels[tabName] = new List<RibbonPanel>();
        }

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            if (!tabs.Contains(tabName)) throw new ArgumentException("There is no tab \"" + tabName + "\".", "tabName");
            RibbonPanel panel = new RibbonPanel(panelName);
            panels[tabName].Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels(string tabName)
        {
            if (!tabs.Contains(tabName)) throw new ArgumentException("There is no tab \"" + tabName + "\".", "tabName");
            return new List<RibbonPanel>(panels[tabName]);
        }

        /// <summary>Revit asks the provider for the pane's content when the pane is registered.</summary>
        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            DockablePaneProviderData data = new DockablePaneProviderData();
            provider.SetupDockablePane(data);
            panes[id] = new DockablePane(id, title, data.FrameworkElement);
        }

        /// <summary>Host side: the registered panes.</summary>
        public IEnumerable<DockablePane> DockablePanes
        {
            get { return panes.Values; }
        }

        /// <summary>The registered pane with this id, or null when none is registered.</summary>
        public DockablePane GetDockablePane(DockablePaneId id)
        {
            DockablePane pane;
            return id != null && panes.TryGetValue(id, out pane) ? pane : null;
        }

        /// <summary>Host side: tells the add-ins that a view became active.</summary>
        public void RaiseViewActivated(Document document, View previousActiveView, View currentActiveView)
        {
            EventHandler<ViewActivatedEventArgs> handler = ViewActivated;
            if (handler != null) handler(this, new ViewActivatedEventArgs(document, previousActiveView, currentActiveView));
        }
    }
}

namespace Autodesk.Revit.UI.Events
{
    public class ViewActivatedEventArgs : EventArgs
    {
        public ViewActivatedEventArgs(Document document, View previousActiveView, View currentActiveView)
        {
            Document = document;
            PreviousActiveView = previousActiveView;
            CurrentActiveView = currentActiveView;
        }

        public Document Document { get; private set; }

        public View PreviousActiveView { get; private set; }

        public View CurrentActiveView { get; private set; }
    }
}
