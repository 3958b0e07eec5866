/*
 * Wraps a raw window handle as an IWin32Window, so WinForms dialogs can be shown with the Revit
 * main window as their owner.
 */
using System;
using System.Windows.Forms;

namespace Revit2GFCControls
{
    /// <summary>
    /// 以Revit主窗口句柄作为窗体的所有者
    /// </summary>
    public class RevitWindow : IWin32Window
    {
        private IntPtr _handle;

        public RevitWindow(IntPtr handle)
        {
            _handle = handle;
        }

        public IntPtr Handle
        {
            get { return _handle; }
        }
    }
}
