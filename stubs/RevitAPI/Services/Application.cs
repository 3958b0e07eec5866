// Stand-in for the Autodesk Revit API: the session (Autodesk.Revit.ApplicationServices) and its document events.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.ApplicationServices
{
    /// <summary>
    /// Document events can only be subscribed through ControlledApplication here; Revit's
    /// Application itself also exposes DocumentOpened, DocumentClosed, DocumentSaving and
    /// DocumentChanged.
    /// </summary>
    public class Application
    {
        internal EventHandler<DocumentOpenedEventArgs> documentOpened;
        internal EventHandler<DocumentClosedEventArgs> documentClosed;
        internal EventHandler<DocumentSavingEventArgs> documentSaving;
        internal EventHandler<DocumentChangedEventArgs> documentChanged;

        // a new session: no extensible-storage schema is in memory yet
        internal Application()
        {
            ControlledApplication = new ControlledApplication(this);
            Autodesk.Revit.DB.ExtensibleStorage.Schema.ClearSession();
        }

        // what the host hands the add-ins' OnStartup (through UIControlledApplication)
        internal ControlledApplication ControlledApplication { get; private set; }

        public event EventHandler<FailuresProcessingEventArgs> FailuresProcessing;

        // Reads a model file of the stand-in's own XML format (stubs/RevitAPI/MODEL-FORMAT.md).
        public Document OpenDocumentFile(string fileName)
        {
            Document doc = ModelReader.Read(fileName);
            doc.Application = this;
            // Only DocumentOpened is raised here; Revit raises DocumentOpening before it as well.
            RaiseDocumentOpened(doc);
            return doc;
        }

        internal void RaiseDocumentOpened(Document doc)
        {
            if (documentOpened != null) documentOpened(this, new DocumentOpenedEventArgs(doc));
        }

        internal void RaiseDocumentSaving(Document doc)
        {
            if (documentSaving != null) documentSaving(this, new DocumentSavingEventArgs(doc));
        }

        internal void CloseDocument(Document doc)
        {
            doc.closed = true;
            Document.Open.Remove(doc);
            if (documentClosed != null) documentClosed(this, new DocumentClosedEventArgs());
        }

        internal void RaiseDocumentChanged(DocumentChangedEventArgs args)
        {
            if (documentChanged != null) documentChanged(this, args);
        }

        internal FailureProcessingResult RaiseFailuresProcessing(Document doc)
        {
            if (FailuresProcessing == null) return FailureProcessingResult.Continue;
            FailuresProcessingEventArgs args = new FailuresProcessingEventArgs(new FailuresAccessor(doc.postedFailures));
            FailuresProcessing(this, args);
            return args.Result;
        }
    }

    // The add-in's view of the session at start-up; its events are the session's events.
    public class ControlledApplication
    {
        readonly Application app;
        internal ControlledApplication(Application app) { this.app = app; }

        public event EventHandler<DocumentOpenedEventArgs> DocumentOpened { add { app.documentOpened += value; } remove { app.documentOpened -= value; } }
        public event EventHandler<DocumentClosedEventArgs> DocumentClosed { add { app.documentClosed += value; } remove { app.documentClosed -= value; } }
        public event EventHandler<DocumentSavingEventArgs> DocumentSaving { add { app.documentSaving += value; } remove { app.documentSaving -= value; } }
        public event EventHandler<DocumentChangedEventArgs> DocumentChanged { add { app.documentChanged += value; } remove { app.documentChanged -= value; } }
    }
}
