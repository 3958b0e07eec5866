// Shared test helper: opens a model (a file, or model XML text) into a stand-in Document, builds the
// ExternalCommandData a command gets, starts the host stand-in on a model with the add-in loaded, and reads
// a written GFC file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RevitHost;
using RevitApplication = Autodesk.Revit.ApplicationServices.Application;

namespace Revit2GFC.Tests
{
    public static class TestModel
    {
        /// <summary>The sample model that ships beside the host.</summary>
        public static string SamplePath
        {
            get { return FindInTree(Path.Combine("stubs", "RevitHost", "sample.xml")); }
        }

        /// <summary>Opens a model file, or model XML text (it starts with '&lt;').</summary>
        public static Document Open(string fileOrXml)
        {
            return Read(fileOrXml, new RevitApplication().OpenDocumentFile);
        }

        /// <summary>What the host hands a command when the document is the active one.</summary>
        public static ExternalCommandData CommandData(Document document)
        {
            UIApplication uiApplication = new UIApplication(document.Application);
            uiApplication.ActiveUIDocument = new UIDocument(document);
            return new ExternalCommandData(uiApplication);
        }

        /// <summary>Starts the host with the add-in (the assembly the tests are built with) on a model, as
        /// RevitHost.exe does; press buttons with host.Press(name).</summary>
        public static Host StartHost(string fileOrXml)
        {
            Host host = new Host();
            host.LoadAddIn(typeof(RevitExport.GALMEDEX.ExportTest).Assembly);
            host.Start();
            Read(fileOrXml, host.Open);
            return host;
        }

        /// <summary>Answers the next file dialog shown on this thread (e.g. 导出's "save as") with this file name,
        /// through the dialog's own file name box and its accept button.</summary>
        public static void AnswerFileDialog(string fileName)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(CommonDialog)).ToList())
                {
                    ComboBox box = form.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null || form.AcceptButton == null) continue;
                    timer.Stop();
                    box.Text = fileName;
                    form.AcceptButton.PerformClick();
                    return;
                }
            };
            timer.Start();
        }

        /// <summary>The repository's root, where the add-in's Config and Images are.</summary>
        public static string RepoRoot
        {
            get { return Path.GetDirectoryName(Path.GetDirectoryName(FindInTree(Path.Combine("Config", "ProductConfig.xml")))); }
        }

        /// <summary>Closes the message boxes a form shows while a test drives it.</summary>
        public static Timer CloseMessageBoxes()
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    box.Close();
            };
            timer.Start();
            return timer;
        }

        public static Control Find(Control root, string name)
        {
            return root.Controls.Find(name, true)[0];
        }

        static Document Read(string fileOrXml, Func<string, Document> open)
        {
            if (!fileOrXml.TrimStart().StartsWith("<")) return open(fileOrXml);
            string path = Path.Combine(Path.GetTempPath(), "model-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, fileOrXml);
            try
            {
                return open(path);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>Looks upwards from this source file, so it works wherever the tests are built.</summary>
        static string FindInTree(string relative, [CallerFilePath] string source = "")
        {
            for (DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(source)); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, relative);
                if (File.Exists(path)) return path;
            }
            throw new FileNotFoundException(relative);
        }
    }

    /// <summary>A written GFC file: records "#n=Type(Field=value,...)", references by number.</summary>
    public class GfcFile
    {
        public class Record { public int Id; public string Type; public Dictionary<string, string> Fields = new Dictionary<string, string>(); }
        public readonly List<Record> All = new List<Record>();

        public GfcFile(string file)
        {
            foreach (string line in File.ReadAllLines(file).Skip(1))
            {
                Match m = Regex.Match(line, @"^#(\d+)=(\w+)\((.*)\)$");
                Record r = new Record { Id = int.Parse(m.Groups[1].Value), Type = m.Groups[2].Value };
                foreach (Match f in Regex.Matches(m.Groups[3].Value, @"(\w+)=('(?:[^']|'')*'|\([^)]*\)|[^,]*)"))
                    r.Fields[f.Groups[1].Value] = f.Groups[2].Value;
                All.Add(r);
            }
        }

        public IEnumerable<Record> OfType(string type) { return All.Where(r => r.Type == type); }
        public bool HasShape(Record r) { return r.Fields.ContainsKey("Shape"); }
        // The per-element record is the one written with its shape.
        public IEnumerable<Record> Placed(string type) { return OfType(type).Where(HasShape); }
        public Record Ref(Record r, string field) { return All.Single(s => s.Id == int.Parse(r.Fields[field])); }
        public string Str(Record r, string field) { return Ref(r, field).Fields["Value"].Trim('\''); }
        public List<string> List(Record r, string field) { return r.Fields[field].Trim('(', ')').Split(',').ToList(); }
        Record Relating(string type, Record r) { return OfType(type).Single(a => List(a, "RelatedObjects").Contains(r.Id.ToString())); }
        public string FloorOf(Record r) { return Str(Ref(Relating("NGfc2RelAggregates", r), "RelatingObject"), "Name"); }
        public string HostOf(Record r) { return Relating("NGfc2RelNests", r).Fields["RelatingObject"]; }
    }
}
