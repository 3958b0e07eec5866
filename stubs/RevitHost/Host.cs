// Stand-in for the Revit host (Revit.exe): the host's part and no more. It opens a model file, starts the add-in's
// external applications, raises the document and view events, records the ribbon they build, opens the views the
// user picks, runs a pressed button's command and the external events raised meanwhile, and shuts the applications
// down.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RevitApplication = Autodesk.Revit.ApplicationServices.Application;

namespace RevitHost
{
    public class Host
    {
        readonly List<IExternalApplication> applications = new List<IExternalApplication>();
        bool commandRunning;

        public Host()
        {
            Application = new RevitApplication();
            UIApplication = new UIApplication(Application);
            UIControlledApplication = new UIControlledApplication(Application.ControlledApplication);
        }

        public RevitApplication Application { get; private set; }

        public UIApplication UIApplication { get; private set; }

        public UIControlledApplication UIControlledApplication { get; private set; }

        /// <summary>Everything the host has reported (also written to the console).</summary>
        public readonly List<string> Messages = new List<string>();

        public Document Document
        {
            get { return UIApplication.ActiveUIDocument == null ? null : UIApplication.ActiveUIDocument.Document; }
        }

        /// <summary>The push buttons on the ribbon, tab by tab and panel by panel.</summary>
        public IList<PushButton> Buttons
        {
            get
            {
                return UIControlledApplication.RibbonTabs
                    .SelectMany(tab => UIControlledApplication.GetRibbonPanels(tab))
                    .SelectMany(panel => panel.GetItems())
                    .OfType<PushButton>().ToList();
            }
        }

        public void LoadAddIn(string path)
        {
            LoadAddIn(LoadAssembly(path));
        }

        /// <summary>Takes every IExternalApplication class of the assembly, public or not, as Revit's manifest
        /// would name them.</summary>
        public void LoadAddIn(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
            {
                if (type.IsAbstract || !typeof(IExternalApplication).IsAssignableFrom(type)) continue;
                applications.Add((IExternalApplication)Activator.CreateInstance(type, true));
            }
        }

        public void Start()
        {
            foreach (IExternalApplication application in applications)
            {
                try
                {
                    Report(application.GetType().FullName + " started: " + application.OnStartup(UIControlledApplication));
                }
                catch (Exception ex)
                {
                    // Revit reports an application that throws at start-up and goes on with the others.
                    Report(application.GetType().FullName + " failed to start: " + ex);
                }
            }
        }

        public Document Open(string modelPath)
        {
            View previous = UIApplication.ActiveUIDocument == null ? null : UIApplication.ActiveUIDocument.ActiveView;
            Document document = Application.OpenDocumentFile(modelPath);
            UIApplication.ActiveUIDocument = new UIDocument(document);
            Report("Opened " + modelPath);
            UIControlledApplication.RaiseViewActivated(document, previous, document.ActiveView);
            RunPendingEvents();
            return document;
        }

        /// <summary>The open document's views, as Revit's project browser lists them (no templates).</summary>
        public IList<View> Views
        {
            get
            {
                return new FilteredElementCollector(Document).OfClass(typeof(View)).Cast<View>()
                    .Where(v => !v.IsTemplate).ToList();
            }
        }

        /// <summary>Opens a view as the user does from the project browser: it becomes the active view, the add-ins
        /// are told (ViewActivated with the previous and the new view), then the raised external events run.</summary>
        public void OpenView(View view)
        {
            View previous = UIApplication.ActiveUIDocument.ActiveView;
            UIApplication.ActiveUIDocument.ActiveView = view;
            Report("Opened view " + view.Name);
            UIControlledApplication.RaiseViewActivated(Document, previous, view);
            RunPendingEvents();
        }

        public PushButton FindButton(string name)
        {
            return Buttons.FirstOrDefault(b => b.Name == name || b.ItemText == name);
        }

        /// <summary>Presses a button (by name or text) as the user would: runs its command with the open
        /// document, reports a failure or a missing class, then runs the external events raised meanwhile.</summary>
        public Result Press(string name)
        {
            PushButton button = FindButton(name);
            if (button == null)
            {
                Report("No button \"" + name + "\" on the ribbon.");
                return Result.Failed;
            }
            if (!button.Enabled)
            {
                Report("Button \"" + name + "\" is disabled.");
                return Result.Cancelled;
            }
            Type type;
            try
            {
                type = LoadAssembly(button.AssemblyName).GetType(button.ClassName);
            }
            catch (Exception ex)
            {
                Report("Cannot load " + button.AssemblyName + ": " + ex.Message);
                return Result.Failed;
            }
            if (type == null || !typeof(IExternalCommand).IsAssignableFrom(type))
            {
                Report("Missing class: " + button.ClassName + " is not an external command in " + button.AssemblyName);
                return Result.Failed;
            }
            string message = "";
            Result result;
            try
            {
                commandRunning = true;
                IExternalCommand command = (IExternalCommand)Activator.CreateInstance(type, true);
                result = command.Execute(new ExternalCommandData(UIApplication), ref message, new ElementSet());
            }
            catch (Exception ex)
            {
                message = ex.ToString();
                result = Result.Failed;
            }
            finally
            {
                commandRunning = false;
            }
            Report(button.ItemText + " (" + button.ClassName + "): " + result + (string.IsNullOrEmpty(message) ? "" : " - " + message));
            RunPendingEvents();
            return result;
        }

        /// <summary>Runs the raised external events, unless a command is running (Revit waits until it is idle).</summary>
        public int RunPendingEvents()
        {
            return commandRunning ? 0 : ExternalEvent.ExecutePending(UIApplication);
        }

        /// <summary>Closes the open document and stops the applications, as Revit does on exit.</summary>
        public void Shutdown()
        {
            if (Document != null) Application.CloseDocument(Document);
            foreach (IExternalApplication application in applications)
                application.OnShutdown(UIControlledApplication);
        }

        void Report(string text)
        {
            Console.WriteLine(text);
            Messages.Add(text);
        }

        /// <summary>An assembly already loaded from this path is reused, so its types stay the same types.</summary>
        static Assembly LoadAssembly(string path)
        {
            string full = Path.GetFullPath(path);
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!assembly.IsDynamic && string.Equals(assembly.Location, full, StringComparison.OrdinalIgnoreCase))
                    return assembly;
            }
            return Assembly.LoadFrom(full);
        }
    }
}
