// Stand-in for the Autodesk Revit API (RevitAPIUI.dll): TaskDialog. With no Revit window to own a dialog, Show
// writes the message to the console and keeps it in Messages instead of blocking. Not Autodesk's code.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2,
        Yes = 6,
        No = 7,
        Close = 8
    }

    public class TaskDialog
    {
        /// <summary>Host side: every message shown so far, as "title main instruction".</summary>
        public static readonly List<string> Messages = new List<string>();

        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            string text = title + " " + mainInstruction;
            lock (Messages) Messages.Add(text);
            Console.WriteLine("[TaskDialog] " + text);
            return TaskDialogResult.Close;
        }
    }
}
