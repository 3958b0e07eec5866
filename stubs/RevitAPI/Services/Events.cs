// Stand-in for the Autodesk Revit API: event argument classes of Autodesk.Revit.DB.Events.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.Events
{
    public class DocumentChangedEventArgs : EventArgs
    {
        readonly Document doc;
        readonly List<ElementId> added, deleted, modified;

        internal DocumentChangedEventArgs(Document doc, List<ElementId> added, List<ElementId> deleted, List<ElementId> modified)
        {
            this.doc = doc; this.added = added; this.deleted = deleted; this.modified = modified;
        }

        public Document GetDocument() { return doc; }
        public ICollection<ElementId> GetDeletedElementIds() { return new List<ElementId>(deleted); }

        /// <summary>
        /// Only the filtered overloads exist here; Revit also has parameterless GetAddedElementIds
        /// and GetModifiedElementIds.
        /// </summary>
        public ICollection<ElementId> GetAddedElementIds(ElementFilter filter) { return Filter(added, filter); }
        public ICollection<ElementId> GetModifiedElementIds(ElementFilter filter) { return Filter(modified, filter); }

        List<ElementId> Filter(List<ElementId> ids, ElementFilter filter)
        {
            return ids.Select(doc.GetElement).Where(e => e != null && filter.Passes(e)).Select(e => e.Id).ToList();
        }
    }

    public class DocumentOpenedEventArgs : EventArgs
    {
        internal DocumentOpenedEventArgs(Document document) { Document = document; }
        public Document Document { get; private set; }
    }

    public class DocumentClosedEventArgs : EventArgs
    {
        /// <summary>
        /// This carries nothing here, unlike Revit, whose closed-event arguments give the
        /// DocumentId.
        /// </summary>
        internal DocumentClosedEventArgs() { }
    }

    public class DocumentSavingEventArgs : EventArgs
    {
        internal DocumentSavingEventArgs(Document document) { Document = document; }
        public Document Document { get; private set; }
    }

    public class FailuresProcessingEventArgs : EventArgs
    {
        readonly FailuresAccessor accessor;
        internal FailureProcessingResult Result = FailureProcessingResult.Continue;

        internal FailuresProcessingEventArgs(FailuresAccessor accessor) { this.accessor = accessor; }

        public FailuresAccessor GetFailuresAccessor() { return accessor; }
        public void SetProcessingResult(FailureProcessingResult result) { Result = result; }
    }
}
