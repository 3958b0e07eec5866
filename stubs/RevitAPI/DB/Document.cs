// Stand-in for the Autodesk Revit API: Document, transactions and the failure accessors they raise.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        internal Application Application;
        internal readonly SortedDictionary<int, Element> elements = new SortedDictionary<int, Element>();
        internal readonly Dictionary<int, Category> categoryById = new Dictionary<int, Category>();
        readonly Settings settings = new Settings();
        internal readonly Guid episode = Guid.NewGuid();
        internal string title = "Project1", pathName = "";
        internal bool isFamily, isLinked, closed;
        internal View activeView;
        internal ProjectInfo projectInfo;
        internal readonly List<FailureMessageAccessor> postedFailures = new List<FailureMessageAccessor>();
        int nextId = 1;

        // undo log of the open transaction(s); change sets of the open transaction
        internal readonly List<Action> undoLog = new List<Action>();
        internal Transaction openTransaction;
        // ids changed by the transactions committed in each open group (for the group's rollback)
        internal readonly List<HashSet<ElementId>[]> groupChanges = new List<HashSet<ElementId>[]>();
        internal int openGroups { get { return groupChanges.Count; } }
        internal readonly HashSet<ElementId> added = new HashSet<ElementId>(), deleted = new HashSet<ElementId>(), modified = new HashSet<ElementId>();

        // documents open in this session (schema erasure reaches all of them)
        internal static readonly List<Document> Open = new List<Document>();

        internal Document() { Open.Add(this); }

        public string Title { get { return title; } }
        public View ActiveView { get { return activeView; } }
        public bool IsFamilyDocument { get { return isFamily; } }
        public bool IsLinked { get { return isLinked; } }
        public bool IsValidObject { get { return !closed; } }
        public ProjectInfo ProjectInformation { get { return projectInfo; } }
        public Settings Settings { get { return settings; } }

        /// <summary>
        /// A null id gives null in this stub, while Revit's Document.GetElement throws
        /// ArgumentNullException for a null id.
        /// </summary>
        public Element GetElement(ElementId id)
        {
            Element e;
            return id != null && elements.TryGetValue(id.IntegerValue, out e) ? e : null;
        }

        /// <summary>Revit brings geometry up to date with the open transaction's changes; the stand-in computes
        /// geometry when it is read, so there is nothing left to do.</summary>
        public void Regenerate()
        {
            RequireTransaction();
        }

        // deletes the element and what it hosts (doors, windows, openings), as Revit does
        public ICollection<ElementId> Delete(ElementId elementId)
        {
            Element e = GetElement(elementId);
            if (e == null) throw new ArgumentException("The element does not exist in the document.");
            RequireTransaction();
            List<ElementId> res = new List<ElementId>();
            DeleteWithDependents(e, res);
            return res;
        }

        void DeleteWithDependents(Element e, List<ElementId> res)
        {
            Remove(e);
            undoLog.Add(() => { elements[e.id.IntegerValue] = e; e.deleted = false; deleted.Remove(e.id); });
            if (!added.Remove(e.id)) deleted.Add(e.id);
            modified.Remove(e.id);
            res.Add(e.id);
            // Only family instances and openings hosted by the deleted element are followed here,
            // while Revit also deletes other dependents of an element, such as the tags placed on
            // it.
            foreach (Element d in elements.Values.Where(x => (x is FamilyInstance && ((FamilyInstance)x).hostId == e.id)
                || (x is Opening && ((Opening)x).hostId == e.id)).ToList())
                DeleteWithDependents(d, res);
        }

        internal IEnumerable<Element> LiveElements { get { return elements.Values; } }

        internal void RequireTransaction()
        {
            // This stub throws System.InvalidOperationException, while Revit throws its own
            // ModificationOutsideTransactionException when a document is changed with no
            // transaction open.
            if (openTransaction == null) throw new InvalidOperationException("Modification of the document is forbidden: no transaction is open.");
        }

        // Adds an element. Outside of a transaction only the model reader and tests may do this.
        internal T Add<T>(T e, int id = 0) where T : Element
        {
            e.doc = this;
            e.id = new ElementId(id > 0 ? id : nextId);
            nextId = Math.Max(nextId, e.id.IntegerValue + 1);
            if (e.uniqueId == null) e.uniqueId = episode.ToString() + "-" + e.id.IntegerValue.ToString("x8");
            if (e.location != null) e.location.owner = e;
            elements[e.id.IntegerValue] = e;
            if (openTransaction != null)
            {
                undoLog.Add(() => { Remove(e); added.Remove(e.id); });
                added.Add(e.id);
            }
            return e;
        }

        void Remove(Element e) { elements.Remove(e.id.IntegerValue); e.deleted = true; }

        internal void Modify(Element e, Action undo)
        {
            RequireTransaction();
            undoLog.Add(undo);
            if (!added.Contains(e.id)) modified.Add(e.id);
        }

        internal Category GetCategory(BuiltInCategory bic)
        {
            Category c;
            if (!categoryById.TryGetValue((int)bic, out c))
            {
                c = new Category { id = new ElementId(bic), name = CategoryNames.Name(bic), type = CategoryNames.Type(bic) };
                categoryById[(int)bic] = c;
                settings.categories.items.Add(c);
            }
            return c;
        }

        internal void UndoTo(int mark)
        {
            for (int i = undoLog.Count - 1; i >= mark; i--) undoLog[i]();
            undoLog.RemoveRange(mark, undoLog.Count - mark);
        }
    }

    static class CategoryNames
    {
        internal static string Name(BuiltInCategory bic)
        {
            string s = bic.ToString();
            return s.StartsWith("OST_") ? s.Substring(4) : s;
        }

        // datums are annotation categories in Revit
        internal static CategoryType Type(BuiltInCategory bic)
        {
            return bic == BuiltInCategory.OST_Grids || bic == BuiltInCategory.OST_Levels ? CategoryType.Annotation : CategoryType.Model;
        }
    }

    public class Transaction : IDisposable
    {
        readonly Document doc;
        string name;
        TransactionStatus status = TransactionStatus.Uninitialized;
        int mark;

        public Transaction(Document document) { doc = document; }
        public Transaction(Document document, string name) { doc = document; this.name = name; }

        public TransactionStatus Start()
        {
            if (status != TransactionStatus.Uninitialized) throw new InvalidOperationException("The transaction has already been started.");
            if (doc.openTransaction != null) throw new InvalidOperationException("Another transaction is already open in the document.");
            if (string.IsNullOrEmpty(name)) throw new InvalidOperationException("The transaction has no name.");
            doc.openTransaction = this;
            mark = doc.undoLog.Count;
            doc.added.Clear(); doc.deleted.Clear(); doc.modified.Clear();
            status = TransactionStatus.Started;
            return status;
        }

        public TransactionStatus Start(string transactionName) { name = transactionName; return Start(); }

        public TransactionStatus Commit()
        {
            RequireStarted();
            FailureProcessingResult result = FailureProcessingResult.Continue;
            if (doc.Application != null) result = doc.Application.RaiseFailuresProcessing(doc);
            bool errorsLeft = doc.postedFailures.Any(f => f.GetSeverity() >= FailureSeverity.Error);
            doc.postedFailures.Clear();
            if (result == FailureProcessingResult.ProceedWithRollBack || errorsLeft) return RollBack();
            doc.openTransaction = null;
            status = TransactionStatus.Committed;
            List<ElementId> a = doc.added.ToList(), d = doc.deleted.ToList(), m = doc.modified.ToList();
            doc.added.Clear(); doc.deleted.Clear(); doc.modified.Clear();
            foreach (HashSet<ElementId>[] g in doc.groupChanges) { g[0].UnionWith(a); g[1].UnionWith(d); g[2].UnionWith(m); }
            if (doc.openGroups == 0) doc.undoLog.Clear();
            if (doc.Application != null && (a.Count + d.Count + m.Count) > 0)
                doc.Application.RaiseDocumentChanged(new DocumentChangedEventArgs(doc, a, d, m));
            return status;
        }

        public TransactionStatus RollBack()
        {
            RequireStarted();
            doc.UndoTo(mark);
            doc.openTransaction = null;
            doc.added.Clear(); doc.deleted.Clear(); doc.modified.Clear();
            status = TransactionStatus.RolledBack;
            return status;
        }

        void RequireStarted()
        {
            if (status != TransactionStatus.Started) throw new InvalidOperationException("The transaction has not been started.");
        }

        public TransactionStatus GetStatus() { return status; }
        public bool HasStarted() { return status == TransactionStatus.Started; }

        public void Dispose()
        {
            if (status == TransactionStatus.Started) RollBack();
        }
    }

    public class TransactionGroup : IDisposable
    {
        readonly Document doc;
        string name;
        TransactionStatus status = TransactionStatus.Uninitialized;
        int mark;

        public TransactionGroup(Document document) { doc = document; }

        public void SetName(string name) { this.name = name; }

        public TransactionStatus Start()
        {
            if (status != TransactionStatus.Uninitialized) throw new InvalidOperationException("The group has already been started.");
            if (doc.openTransaction != null) throw new InvalidOperationException("A transaction is open in the document.");
            mark = doc.undoLog.Count;
            doc.groupChanges.Add(new[] { new HashSet<ElementId>(), new HashSet<ElementId>(), new HashSet<ElementId>() });
            status = TransactionStatus.Started;
            return status;
        }

        TransactionStatus End(bool commit)
        {
            if (status != TransactionStatus.Started) throw new InvalidOperationException("The group has not been started.");
            if (doc.openTransaction != null) throw new InvalidOperationException("A transaction is still open in the group.");
            HashSet<ElementId>[] changes = doc.groupChanges[doc.groupChanges.Count - 1];
            doc.groupChanges.RemoveAt(doc.groupChanges.Count - 1);
            bool undone = !commit && doc.undoLog.Count > mark;
            if (!commit) doc.UndoTo(mark);
            else foreach (HashSet<ElementId>[] g in doc.groupChanges) for (int i = 0; i < 3; i++) g[i].UnionWith(changes[i]);
            if (doc.openGroups == 0) doc.undoLog.Clear();
            status = commit ? TransactionStatus.Committed : TransactionStatus.RolledBack;
            // undoing committed transactions is a change of the document too: what was added is gone again
            if (undone && doc.Application != null)
                doc.Application.RaiseDocumentChanged(new DocumentChangedEventArgs(doc,
                    changes[1].Except(changes[0]).Where(id => doc.GetElement(id) != null).ToList(),
                    changes[0].Except(changes[1]).ToList(),
                    changes[2].Where(id => doc.GetElement(id) != null).ToList()));
            return status;
        }

        public TransactionStatus Commit() { return End(true); }
        public TransactionStatus RollBack() { return End(false); }
        public TransactionStatus GetStatus() { return status; }

        public void Dispose()
        {
            if (status == TransactionStatus.Started && doc.openTransaction == null) RollBack();
        }
    }

    public class FailureMessageAccessor
    {
        readonly FailureSeverity severity;
        internal FailureMessageAccessor(FailureSeverity severity) { this.severity = severity; }
        public FailureSeverity GetSeverity() { return severity; }
    }

    public class FailuresAccessor
    {
        internal readonly List<FailureMessageAccessor> messages;
        internal FailuresAccessor(List<FailureMessageAccessor> messages) { this.messages = messages; }

        public IList<FailureMessageAccessor> GetFailureMessages() { return new List<FailureMessageAccessor>(messages); }
        public void DeleteAllWarnings() { messages.RemoveAll(m => m.GetSeverity() == FailureSeverity.Warning); }
        /// <summary>
        /// This stub only drops the message from the list, while Revit applies the failure's
        /// current resolution type, which can change the document.
        /// </summary>
        public void ResolveFailure(FailureMessageAccessor failure) { messages.Remove(failure); }
    }
}
