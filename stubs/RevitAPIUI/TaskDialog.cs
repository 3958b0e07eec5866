// Stand-in for the Autodesk Revit API (RevitAPIUI.dll): TaskDialog. With no Revit window to own a dialog, Show
// writes the message to the console instead of blocking. Not Autodesk's code.
using System;

namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult
    {
        Close = 8
    }

    public class TaskDialog
    {
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Console.WriteLine("[TaskDialog] " + title + " " + mainInstruction);
            return TaskDialogResult.Close;
        }
    }
}
