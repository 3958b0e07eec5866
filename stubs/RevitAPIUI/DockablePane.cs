// Stand-in for the Autodesk Revit API (RevitAPIUI.dll): dockable panes, kept as registered records with their title,
// the content the add-in gave and a shown flag; the host draws the shown ones. Not Autodesk's code.
using System;

namespace Autodesk.Revit.UI
{
    public class DockablePaneId
    {
        public DockablePaneId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; private set; }

        public override bool Equals(object obj)
        {
            DockablePaneId other = obj as DockablePaneId;
            return other != null && other.Guid == Guid;
        }

        public override int GetHashCode()
        {
            return Guid.GetHashCode();
        }
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public class DockablePaneProviderData
    {
        /// <summary>The pane's content. Revit takes a WPF FrameworkElement; Mono has no WPF, so any object.</summary>
        public object FrameworkElement { get; set; }
    }

    public class DockablePane
    {
        bool shown = true;

        public DockablePane(DockablePaneId id, string title, object content)
        {
            Id = id;
            Title = title;
            Content = content;
        }

        public DockablePaneId Id { get; private set; }

        /// <summary>Host side: the title and the content (DockablePaneProviderData.FrameworkElement) it was registered with.</summary>
        public string Title { get; private set; }

        public object Content { get; private set; }

        /// <summary>Host side: how often Show was called; a pane comes to the front each time it is shown.</summary>
        public int ShowCount { get; private set; }

        public void Show()
        {
            shown = true;
            ShowCount++;
        }

        public void Hide()
        {
            shown = false;
        }

        public bool IsShown()
        {
            return shown;
        }
    }
}
