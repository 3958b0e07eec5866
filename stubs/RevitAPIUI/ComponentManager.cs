// Stand-in for Autodesk.Windows.ComponentManager (AdWindows.dll, shipped with Revit): the handle of Revit's main
// window, which the add-in uses as the owner of its own windows. The host sets it to its window; until then a
// hidden window of the stand-in's own is the owner. Not Autodesk's code.
using System;
using System.Windows.Forms;

namespace Autodesk.Windows
{
    public class ComponentManager
    {
        static IntPtr applicationWindow;

        public static IntPtr ApplicationWindow
        {
            get
            {
                if (applicationWindow == IntPtr.Zero) applicationWindow = new Form().Handle;
                return applicationWindow;
            }
            set { applicationWindow = value; }
        }
    }
}
