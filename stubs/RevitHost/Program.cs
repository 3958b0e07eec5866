// Stand-in for the Revit host (Revit.exe): RevitHost.exe <model.xml> [button] [--addin <Revit2GFC.dll>].
// The add-in is Revit2GFC.dll beside the exe unless --addin names another.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Autodesk.Revit.UI;

namespace RevitHost
{
    /// <summary>
    /// Strips --addin and its path, loads and starts the add-in, opens the model, runs the ribbon
    /// form until closed, then shuts down.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string addIn = null;
            List<string> rest = new List<string>(args);
            int at = rest.IndexOf("--addin");
            if (at >= 0 && at + 1 < rest.Count)
            {
                addIn = rest[at + 1];
                rest.RemoveRange(at, 2);
            }
            if (rest.Count < 1)
            {
                Console.Error.WriteLine("usage: RevitHost.exe <model.xml> [button] [--addin <Revit2GFC.dll>]");
                return 2;
            }
            if (string.IsNullOrEmpty(addIn))
                addIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Revit2GFC.dll");

            Host host = new Host();
            host.LoadAddIn(addIn);
            host.Start();
            host.Open(rest[0]);
            RibbonForm form = new RibbonForm(host, rest.Count > 1 ? rest[1] : null);
            System.Windows.Forms.Application.Run(form);
            host.Shutdown();
            return form.PressResult == Result.Succeeded ? 0 : 1;
        }
    }
}
