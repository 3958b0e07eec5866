/*
 * Keeps the plugin's shared model state in step with the active Revit project by responding to
 * application events, through one instance shared by the whole application. Subscribe attaches
 * five handlers: document opened, closed, saving and changed, and view activated. Each handler
 * returns at once when Enable is false or the document is a family document, and runs its main
 * work inside a try whose catch discards any exception. Opening a document or switching to a
 * different view re-initialises global paths and config, loads the document's plugin data through
 * Revit2GFCControlsAPI.DocumnetInit, and enables or disables the ribbon buttons from the stored
 * first-open flag. Each model change is split into added, deleted and modified element ids, queued
 * as responses in a ChangedResponseFactory, run, and used to turn on
 * RevitModel.Current().DocumentChanged. Saving stores document data and uploads the element
 * visibility page, and closing closes the export report.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using Revit2GFCModel;
using Revit2GFCCore;
using Autodesk.Revit.DB.Events;
using Revit2GFCControls.DocumentChanged;
using System.IO;
using System.Reflection;
using Autodesk.Revit.UI.Events;
using Revit2GFCControls;
using R2GCommon;
using Revit2GFCControls.ElementVisibility;

namespace Revit2GFCUI
{
    /// <summary>
    /// The constructor is private, so GetInstance is the only way to reach an instance, and every
    /// handler shares uiApp, _enable and IsFamilyDocument through that single object.
    /// </summary>
    public class ApplicationEventResponse
    {

        private static ApplicationEventResponse g_EventResponse;
        private ApplicationEventResponse()
        {

        }
        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call,
        /// so Subscribe and UnSubscribe work on one set of handler registrations.
        /// </summary>
        public static ApplicationEventResponse GetInstance()
        {
            if (g_EventResponse == null)
            {
                g_EventResponse = new ApplicationEventResponse();
            }
            return g_EventResponse;
        }

        /// <summary>
        /// Set by Subscribe and UnSubscribe; the opened, saving, closed and view handlers do their
        /// work only while it is non-null, and the opened and view handlers use it to look up
        /// dockable panes.
        /// </summary>
        Autodesk.Revit.UI.UIControlledApplication uiApp;

        /// <summary>
        /// Starts true; while false every handler returns on its first line, so events still arrive
        /// but change nothing, not even IsFamilyDocument.
        /// </summary>
        private bool _enable = true;
        public bool Enable
        {
            get { return _enable; }
            set { _enable = value; }
        }

        /// <summary>
        /// Each call attaches every handler once more, so Subscribe and UnSubscribe have to be
        /// called in pairs for a handler to run exactly once per event.
        /// </summary>
        public void Subscribe(Autodesk.Revit.UI.UIControlledApplication application)
        {
            uiApp = application;
            // The four document events are taken from ControlledApplication, while ViewActivated
            // is raised by the UI application itself, so both objects are needed.
            uiApp.ControlledApplication.DocumentOpened += new EventHandler<Autodesk.Revit.DB.Events.DocumentOpenedEventArgs>(ControlledApplication_DocumentOpened);
            uiApp.ViewActivated += new EventHandler<Autodesk.Revit.UI.Events.ViewActivatedEventArgs>(UIControlledApplication_ViewActivated);
            uiApp.ControlledApplication.DocumentClosed += new EventHandler<Autodesk.Revit.DB.Events.DocumentClosedEventArgs>(ControlledApplication_DocumentClosed);
            uiApp.ControlledApplication.DocumentSaving += new EventHandler<Autodesk.Revit.DB.Events.DocumentSavingEventArgs>(ControlledApplication_DocumentSaving);
            uiApp.ControlledApplication.DocumentChanged += new EventHandler<Autodesk.Revit.DB.Events.DocumentChangedEventArgs>(ControlledApplication_DocumentChanged);
        }

        /// <summary>
        /// Removing with a new delegate works because C# delegate removal compares target and
        /// method, so each -= detaches one earlier registration of the same handler.
        /// </summary>
        public void UnSubscribe(Autodesk.Revit.UI.UIControlledApplication application)
        {
            uiApp = application;
            uiApp.ControlledApplication.DocumentOpened -= new EventHandler<Autodesk.Revit.DB.Events.DocumentOpenedEventArgs>(ControlledApplication_DocumentOpened);
            uiApp.ViewActivated -= new EventHandler<Autodesk.Revit.UI.Events.ViewActivatedEventArgs>(UIControlledApplication_ViewActivated);
            uiApp.ControlledApplication.DocumentClosed -= new EventHandler<Autodesk.Revit.DB.Events.DocumentClosedEventArgs>(ControlledApplication_DocumentClosed);
            uiApp.ControlledApplication.DocumentSaving -= new EventHandler<Autodesk.Revit.DB.Events.DocumentSavingEventArgs>(ControlledApplication_DocumentSaving);
            uiApp.ControlledApplication.DocumentChanged -= new EventHandler<Autodesk.Revit.DB.Events.DocumentChangedEventArgs>(ControlledApplication_DocumentChanged);
        }

        /// <summary>
        /// Written by the opened, saving, changed and view handlers from their own document and
        /// read alone by the close handler, so it reflects the document of whichever of those
        /// events ran last.
        /// </summary>
        public bool IsFamilyDocument { get; set; }

        /// <summary>
        /// Works in three passes over one change set (added, then deleted, then modified), queues a
        /// response for each in one factory, runs them together, and then applies level, link and
        /// type checks. Every assignment to DocumentChanged in this handler sets it to true, so a
        /// change event can mark the model changed but never clears the flag.
        /// </summary>
        void ControlledApplication_DocumentChanged(object sender, Autodesk.Revit.DB.Events.DocumentChangedEventArgs e)
        {
            if (!_enable) return;
            // IsFamilyDocument is updated before the family check and outside the try, so the
            // close handler later sees whether the last changed document was a family.
            IsFamilyDocument = e.GetDocument().IsFamilyDocument;
            if (IsFamilyDocument) return;
            try
            {
                // categoryFilters is used three ways below: inside the combined OR filter for
                // added ids, inside the first OR filter, and alone for modified ids.
                List<Autodesk.Revit.DB.ElementFilter> categoryFilters = new List<Autodesk.Revit.DB.ElementFilter>();
                // Tracked categories come from RevitModel.Current().Categories; an empty list
                // leaves categoryFilters empty, and constructing a LogicalOrFilter from an empty
                // list throws, which the outer catch swallows so nothing is recorded for this
                // change.
                foreach (Autodesk.Revit.DB.BuiltInCategory item in Revit2GFCModel.RevitModel.Current().Categories)
                {
                    categoryFilters.Add(new ElementCategoryFilter(item));
                }
                Autodesk.Revit.DB.LogicalOrFilter orf = new Autodesk.Revit.DB.LogicalOrFilter(categoryFilters);
                {
                    // filters collects criteria beyond the tracked categories: each annotation or
                    // analytical category of the document, mapped to its top-level category, plus
                    // import and link instances by class.
                    List<ElementFilter> filters = new List<ElementFilter>();
                    foreach (Category item in e.GetDocument().Settings.Categories)
                    {
                        Category cat = item;
                        if (cat.CategoryType == CategoryType.Annotation || cat.CategoryType == CategoryType.AnalyticalModel)
                        {
                            // Category -2000301 is excluded by its raw integer id before walking
                            // to the root parent, so that category and its children add no filter
                            // even though they are annotation or analytical.
                            if (cat.Id.IntegerValue == -2000301) continue;

                            // Filters are built on the top-level category, so a subcategory
                            // contributes its parent's BuiltInCategory; several subcategories of
                            // one parent add duplicate filters, which the OR filter tolerates.
                            while (cat.Parent != null)
                            {
                                cat = cat.Parent;
                            }

                            filters.Add(new ElementCategoryFilter((BuiltInCategory)cat.Id.IntegerValue));
                        }
                    }
                    // Imported instances and link instances are matched by class rather than by
                    // category, so they pass the combined filter whatever category they carry.
                    filters.Add(new ElementClassFilter(typeof(ImportInstance)));
                    filters.Add(new ElementClassFilter(typeof(RevitLinkInstance)));
                    {
                        // The combined list feeds the OR filter for added elements. An element
                        // passes if it matches any tracked category, any collected annotation or
                        // analytical root category, or either class; for example, a new wall in a
                        // tracked category and a new text note both pass.
                        List<ElementFilter> filter = new List<ElementFilter>();
                        filter.AddRange(categoryFilters);
                        filter.AddRange(filters);
                        {
                            FilteredElementCollector collector = null;
                            {
                                // One factory collects the Add, Delete and Modify responses
                                // created below, and none of them runs until factory.Run is called
                                // after the modified pass.
                                ChangedResponseFactory factory = new ChangedResponseFactory();
                                orf = new Autodesk.Revit.DB.LogicalOrFilter(filter);
                                {
                                    ICollection<Autodesk.Revit.DB.ElementId> eids = e.GetAddedElementIds(orf);
                                    if (eids.Count > 0)
                                    {
                                        // Added ids are narrowed again to instances, because the
                                        // category and class filters also match newly created
                                        // types and only instances are passed to the Add response.
                                        collector = new FilteredElementCollector(e.GetDocument(), eids);
                                        eids = collector.WhereElementIsNotElementType().ToElementIds();
                                        if (eids.Count > 0)
                                        {
                                            // The Add response gets instance ids only; if every
                                            // added id was a type, the narrowed count is zero and
                                            // no Add response is queued.
                                            factory.CreateResponse(DocumentChangedType.Add, eids);
                                        }
                                    }
                                    {
                                        // Deleted ids are taken without a filter, since a deleted
                                        // element can no longer be checked for category, so any
                                        // deletion reaches the Delete response.
                                        ICollection<Autodesk.Revit.DB.ElementId> ieids = e.GetDeletedElementIds();
                                        if (ieids.Count > 0)
                                        {
                                            // The level check after this reads
                                            // RevitDataCollection[0]. If the collection is empty,
                                            // that index throws, the outer catch ends the handler,
                                            // and factory.Run is never reached for this event, so
                                            // the queued responses do not run.
                                            factory.CreateResponse(DocumentChangedType.Delete, ieids);
                                            // The level and link checks run only while the model
                                            // is not already marked changed, because once the flag
                                            // is true a further check could not change the
                                            // outcome.
                                            if (!RevitModel.Current().DocumentChanged)
                                            {
                                                //检查标高
                                                foreach (RFloor floor in RevitModel.Current().RevitDataCollection[0].Levels)
                                                {
                                                    // Each stored level id is turned back into an
                                                    // ElementId. If GetElement finds nothing, or finds
                                                    // an element that is no longer valid, that level was
                                                    // deleted, so the flag is set and the loop stops at
                                                    // the first such level.
                                                    var floor_e = e.GetDocument().GetElement(new ElementId(floor.Id));
                                                    if (floor_e == null || !floor_e.IsValidObject)
                                                    {
                                                        RevitModel.Current().DocumentChanged = true;
                                                        break;
                                                    }
                                                }
                                                // The link check runs only when every stored level
                                                // was still found, so it adds work only when the
                                                // level check could not decide.
                                                if (!RevitModel.Current().DocumentChanged)
                                                {
                                                    int i_ = 0;
                                                    foreach (RevitData rdata in RevitModel.Current().RevitDataCollection)
                                                    {
                                                        // Entry 0 holds the host model's data and is
                                                        // skipped; every later entry is looked up by its
                                                        // UniqueID, and if that element is gone the document
                                                        // counts as changed.
                                                        if (i_ == 0) { i_++; continue; }
                                                        var floor_e = e.GetDocument().GetElement(new ElementId(rdata.UniqueID));
                                                        if (floor_e == null || !floor_e.IsValidObject)
                                                        {
                                                            RevitModel.Current().DocumentChanged = true;
                                                            break;
                                                        }
                                                        // i_ exists only to recognise the first entry; it is
                                                        // incremented both on the skip path and here, so it
                                                        // stays equal to the position of the next entry.
                                                        i_++;
                                                    }
                                                }
                                            }
                                        }
                                        // Modified ids use only the tracked category filters, so
                                        // edits to annotation, import or link elements are
                                        // excluded here and are handled by the level and link
                                        // block further down.
                                        orf = new Autodesk.Revit.DB.LogicalOrFilter(categoryFilters);
                                        {
                                            ICollection<Autodesk.Revit.DB.ElementId> ms = e.GetModifiedElementIds(orf);
                                            #region 文档所有修改类型元素过滤判断
                                            {
                                                {
                                                    {
                                                        {
                                                            {
                                                                {
                                                                    HashSet<Element> hashsetModifyElement;
                                                                    if (ms.Count > 0)
                                                                    {
                                                                        // ElementComparer deduplicates elements, so an
                                                                        // instance that was edited directly and also through
                                                                        // its type is counted once.
                                                                        hashsetModifyElement = new HashSet<Element>(RevitExport.GALMEDEX.ElementComparer.g_Comparer);
                                                                        foreach (ElementId id in ms)
                                                                        {
                                                                            // Modified ids can still be resolved with GetElement
                                                                            // because modified elements remain in the document,
                                                                            // which is why this pass can test for ElementType
                                                                            // while the delete pass cannot.
                                                                            Element ele = e.GetDocument().GetElement(id);
                                                                            // A changed type is expanded into every instance
                                                                            // that uses it, by scanning all instances in the
                                                                            // document; for large models this scan costs time on
                                                                            // every type edit.
                                                                            if (ele is ElementType)
                                                                            {
                                                                                //修改类型应为 转出为该类型的族实例修改
                                                                                collector = new FilteredElementCollector(e.GetDocument()).WhereElementIsNotElementType();
                                                                                // Matching compares the integer values of the type
                                                                                // ids. For example, after editing a type whose id is
                                                                                // 312, every instance whose GetTypeId().IntegerValue
                                                                                // is 312 joins the set, while the type itself is
                                                                                // skipped by the continue below.
                                                                                var elements = collector.Where(cur => { return cur.GetTypeId().IntegerValue == id.IntegerValue; });
                                                                                hashsetModifyElement.UnionWith(elements);
                                                                                continue;
                                                                            }
                                                                            hashsetModifyElement.Add(ele);
                                                                        }
                                                                        // The flag depends only on the set being non-empty.
                                                                        // Editing only a type that has no instances leaves
                                                                        // the set empty, so that edit sets neither the flag
                                                                        // nor a Modify response.
                                                                        if (hashsetModifyElement.Count() > 0)
                                                                        {
                                                                            RevitModel.Current().DocumentChanged = true;
                                                                        }
                                                                        // Only the first entry's SymbolTable is consulted,
                                                                        // so a FamilyTag known only in a later entry still
                                                                        // counts as unknown here.
                                                                        RevitData rd = RevitModel.Current().RevitDataCollection[0];
                                                                        List<ElementId> ids_add = new List<ElementId>();
                                                                        foreach (Element item in hashsetModifyElement)
                                                                        {
                                                                            // RevitModel.ElementType maps each element to the
                                                                            // FamilyTag used as the SymbolTable key; two
                                                                            // instances of one type give the same key.
                                                                            FamilyTag tag = RevitModel.ElementType(item);
                                                                            // Only elements whose FamilyTag is not yet in the
                                                                            // first entry's SymbolTable are sent as Modify;
                                                                            // elements of known types just set DocumentChanged.
                                                                            if (!rd.SymbolTable.ContainsKey(tag))
                                                                            {
                                                                                ids_add.Add(item.Id);
                                                                            }
                                                                        }
                                                                        if (ids_add.Count > 0)
                                                                        {
                                                                            factory.CreateResponse(DocumentChangedType.Modify, ids_add);
                                                                        }
                                                                    }
                                                                    // Run executes the responses collected in all three
                                                                    // passes, so the Add and Delete responses created
                                                                    // earlier also run here, even when nothing was
                                                                    // modified.
                                                                    factory.Run();
                                                                    {
                                                                        //非零构件判断 如果出现GLD类型为空的 则判断为修改项
                                                                        {
                                                                            // If any element still has an empty NORMERIX type
                                                                            // after the responses run, the model is treated as
                                                                            // changed so it gets exported again.
                                                                            ICollection<ElementId> eleids_notzero = RevitModel.Current().RevitDataCollection[0].
                                                                                FilterElementByNORMERIXType_All(new string[] { string.Empty });
                                                                            if (eleids_notzero.Count > 0)
                                                                            {
                                                                                RevitModel.Current().DocumentChanged = true;
                                                                            }
                                                                        }
                                                                        {
                                                                            // orf is reassigned here to cover only levels and
                                                                            // link instances, which the category filters above
                                                                            // do not include.
                                                                            orf = new Autodesk.Revit.DB.LogicalOrFilter(new List<ElementFilter>() { 
                                                                                new ElementClassFilter(typeof(Level)),
                                                                                new ElementClassFilter(typeof(RevitLinkInstance))
                                                                            });
                                                                            // The same filter is passed to GetModifiedElementIds
                                                                            // again when the collector is built, and both calls
                                                                            // read the same change set of this event.
                                                                            if (e.GetModifiedElementIds(orf).Count > 0)
                                                                            {
                                                                                collector = new FilteredElementCollector(e.GetDocument(), e.GetModifiedElementIds(orf));
                                                                                // Only instances count as a level or link edit; a
                                                                                // change to a level type or link type alone does not
                                                                                // set the flag here.
                                                                                if (collector.WhereElementIsNotElementType().ToElementIds().Count > 0)
                                                                                {
                                                                                    //修改了标高
                                                                                    RevitModel.Current().DocumentChanged = true;
                                                                                }
                                                                                if (!RevitModel.Current().DocumentChanged)
                                                                                {
                                                                                    // This loop keeps setting the flag for every empty
                                                                                    // entry without stopping, and the result is the same
                                                                                    // as stopping at the first one.
                                                                                    foreach (KeyValuePair<FamilyTag, string> item in RevitModel.Current().RevitDataCollection[0].NORMERIXTypeTable)
                                                                                    {
                                                                                        if (string.IsNullOrEmpty(item.Value))
                                                                                        {
                                                                                            RevitModel.Current().DocumentChanged = true;

                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            // The added check repeats the modified check for
                                                                            // levels and links, so a newly placed level or link
                                                                            // instance sets the flag in the same way as a
                                                                            // changed one.
                                                                            if (e.GetAddedElementIds(orf).Count > 0)
                                                                            {
                                                                                collector = new FilteredElementCollector(e.GetDocument(), e.GetAddedElementIds(orf));
                                                                                if (collector.WhereElementIsNotElementType().ToElementIds().Count > 0)
                                                                                {
                                                                                    //修改文件 添加标高 链接 导致修改项
                                                                                    RevitModel.Current().DocumentChanged = true;
                                                                                }
                                                                                if (!RevitModel.Current().DocumentChanged)
                                                                                {
                                                                                    foreach (KeyValuePair<FamilyTag, string> item in RevitModel.Current().RevitDataCollection[0].NORMERIXTypeTable)
                                                                                    {
                                                                                        if (string.IsNullOrEmpty(item.Value))
                                                                                        {
                                                                                            RevitModel.Current().DocumentChanged = true;

                                                                                        }
                                                                                    }
                                                                                }
                                                                            }

                                                                            //记录链接
                                                                            {
                                                                                // Modified and added link ids are appended to
                                                                                // RevitLinks on every change event without checking
                                                                                // for existing entries, so the list can hold the
                                                                                // same id more than once.
                                                                                HashSet<ElementId> ids = new HashSet<ElementId>();
                                                                                ids.UnionWith(e.GetModifiedElementIds(new ElementClassFilter(typeof(RevitLinkInstance))));
                                                                                ids.UnionWith(e.GetAddedElementIds(new ElementClassFilter(typeof(RevitLinkInstance))));
                                                                                RevitModel.Current().RevitLinks.AddRange(ids);
                                                                            }

                                                                        }

                                                                    }

                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }

            #region 捕获异常

            catch (Exception innerEx)
            {

            }
            #endregion
        }
        /// <summary>
        /// Closing only closes the export report; no model state is cleared or stored here.
        /// </summary>
        void ControlledApplication_DocumentClosed(object sender, Autodesk.Revit.DB.Events.DocumentClosedEventArgs e)
        {
            if (!_enable) return;
            // This uses the IsFamilyDocument value from the last event, because
            // DocumentClosedEventArgs no longer has the closed document.
            if (IsFamilyDocument) return;
            try
            {
                if (this.uiApp != null)
                {
                    ExportReportUtil.CloseReport();
                }
            }
            catch (System.Exception innerEx)
            {

            }
            finally
            {
            }
        }

        void ControlledApplication_DocumentSaving(object sender, DocumentSavingEventArgs e)
        {
            if (!_enable) return;
            IsFamilyDocument = e.Document.IsFamilyDocument;
            if (IsFamilyDocument) return;
            try
            {
                if (this.uiApp != null)
                {
                    // The document is stored before the visibility page is uploaded, and if
                    // DocumnetSave throws, the catch also skips the upload.
                    Revit2GFCControlsAPI.DocumnetSave(e.Document);
                    ElementVisibilityPage.Current().UpLoad(true);
                }
            }
            catch (Exception innerEx)
            {

            }
            finally
            {
            }
        }

        /// <summary>
        /// Opening a project re-initialises global settings, loads the document's plugin data, sets
        /// the menu buttons, restores DocumentChanged and reloads the visibility page. Unlike view
        /// activation, it does not call RevitModel.Current().Clear before loading.
        /// </summary>
        void ControlledApplication_DocumentOpened(object sender, Autodesk.Revit.DB.Events.DocumentOpenedEventArgs e)
        {
            if (!_enable) return;
            IsFamilyDocument = e.Document.IsFamilyDocument;
            if (IsFamilyDocument) return;
            try
            {
                if (this.uiApp != null)
                {
                    // The visibility page is uploaded before its state is reset, but only when
                    // data exists and the current document is still valid; otherwise the upload
                    // would refer to a closed document.
                    if (RevitModel.Current().RevitDataCollection.Count > 0 && (object)RevitModel.Current().CurDocument != null && RevitModel.Current().CurDocument.IsValidObject)
                    {
                        ElementVisibilityPage.Current().UpLoad(true);
                    }
                    // The model check pane is chosen by the current ProductName and hidden before
                    // any data is reloaded, so it is hidden whether or not the new document was
                    // set up.
                    DockablePaneId currentpaneid = Revit2GFCControls.ModelCheckReport.Utility.Globals.GetCurrentPaneId(RevitModel.Current().ProductName);
                    DockablePane currentpane = uiApp.GetDockablePane(currentpaneid);
                    if (currentpane != null)
                    {
                        currentpane.Hide();
                    }
                    string curModule = Assembly.GetExecutingAssembly().Location;
                    DirectoryInfo dicInfo = new DirectoryInfo(curModule);
                    // The plugin root is two directory levels above the assembly file, for example
                    // ...\Root\bin\X.dll gives ...\Root; Global must be initialised before the
                    // config is read.
                    Global.Current().Init(dicInfo.Parent.Parent.FullName);
                    ConfigUtil.ReadConfig("");
                    // Runs after Global.Init and ReadConfig and before StoragerManager is read, so
                    // the first-open and changed flags are read only once the document has been
                    // initialised.
                    Revit2GFCControlsAPI.DocumnetInit(e.Document, true);

                    bool ifin = true;
                    // A project that has never been set up can use only Project Setup; Export,
                    // Model Check and Element Visibility become available once setup data is
                    // stored.
                    ifin = (bool)StoragerManager.GetInstance(e.Document).GetIsFirstOpen();
                    if (!ifin)
                    {
                        // In both branches each button gets the same value for Item.Enabled and
                        // IsSetted, so the two stay in step; the branches differ only in turning
                        // Export, Model Check and Element Visibility on or off.
                        MenuData.ProjectSetBtn.Item.Enabled = true;
                        MenuData.ProjectSetBtn.IsSetted = true;
                        MenuData.ExportBtn.Item.Enabled = true;
                        MenuData.ExportBtn.IsSetted = true;
                        MenuData.ModelCheckBtn.Item.Enabled = true;
                        MenuData.ModelCheckBtn.IsSetted = true;
                        MenuData.ElementVisibilityBtn.Item.Enabled = true;
                        MenuData.ElementVisibilityBtn.IsSetted = true;
                    }
                    else
                    {
                        MenuData.ProjectSetBtn.Item.Enabled = true;
                        MenuData.ProjectSetBtn.IsSetted = true;
                        MenuData.ExportBtn.Item.Enabled = false;
                        MenuData.ExportBtn.IsSetted = false;
                        MenuData.ModelCheckBtn.Item.Enabled = false;
                        MenuData.ModelCheckBtn.IsSetted = false;
                        MenuData.ElementVisibilityBtn.Item.Enabled = false;
                        MenuData.ElementVisibilityBtn.IsSetted = false;
                    }
                    // The re-export flag is restored from the document's stored data, so a pending
                    // change survives closing and reopening the file.
                    RevitModel.Current().DocumentChanged = (bool)StoragerManager.GetInstance(RevitModel.Current().CurDocument).GetIsDocumentChanged();
                    ElementVisibilityPage.Current().LoadData();
                    DockablePane dockablePane_Visibility = uiApp.GetDockablePane(Revit2GFCUI.VISIBILITYPANEID);
                    if (dockablePane_Visibility != null)
                    {
                        // Count is never below zero, so in practice only a first open hides the
                        // pane.
                        if (ifin || RevitModel.Current().RevitDataCollection.Count < 0)
                        {
                            dockablePane_Visibility.Hide();
                        }
                    }
                }
            }
            catch (Exception innerEx)
            {
            }
            finally
            {
            }

        }

        /// <summary>
        /// Reloads the plugin's model when the activated view differs from the previous one in
        /// document or UniqueId, and reloads the visibility page data on every activation.
        /// </summary>
        private void UIControlledApplication_ViewActivated(object sender, Autodesk.Revit.UI.Events.ViewActivatedEventArgs e)
        {
            if (!_enable) return;
            // The family check reads the document of the newly active view, so switching into a
            // family editor view returns here before any state is uploaded or cleared.
            IsFamilyDocument = e.CurrentActiveView.Document.IsFamilyDocument;
            if (IsFamilyDocument) return;
            try
            {
                if (this.uiApp != null)
                {
                    View currentview = e.CurrentActiveView;
                    // PreviousActiveView can be null when no view was active before, and the
                    // condition below treats that as a change, so the first activation always
                    // loads the model.
                    View previousview = e.PreviousActiveView;
                    // Activating the same view again skips the reset; a different view or document
                    // clears the model and reloads its state from that view's document.
                    if (previousview == null || currentview.Document != previousview.Document || currentview.UniqueId != previousview.UniqueId)
                    {
                        if (RevitModel.Current().RevitDataCollection.Count > 0 && (object)RevitModel.Current().CurDocument != null && RevitModel.Current().CurDocument.IsValidObject)
                        {
                            ElementVisibilityPage.Current().UpLoad(true);
                        }
                        DockablePaneId currentpaneid = Revit2GFCControls.ModelCheckReport.Utility.Globals.GetCurrentPaneId(RevitModel.Current().ProductName);
                        DockablePane currentpane = uiApp.GetDockablePane(currentpaneid);
                        if (currentpane != null)
                        {
                            currentpane.Hide();
                        }
                        // The model is cleared after the upload and before DocumnetInit, so the
                        // previous document's data is saved first and then replaced.
                        RevitModel.Current().Clear();
                        string curModule = Assembly.GetExecutingAssembly().Location;
                        DirectoryInfo dicInfo = new DirectoryInfo(curModule);
                        Global.Current().Init(dicInfo.Parent.Parent.FullName);
                        ConfigUtil.ReadConfig("");
                        bool ifin = true;
                        // Unlike the open handler, this path passes false to DocumnetInit and does
                        // not restore DocumentChanged from storage after the model is cleared.
                        Revit2GFCControlsAPI.DocumnetInit(e.Document, false);
                        ifin = (bool)StoragerManager.GetInstance(e.Document).GetIsFirstOpen();
                        // The menu rule here matches document open: a project that is not yet set
                        // up enables only Project Setup, and a set-up project enables all four
                        // buttons.
                        if (!ifin)
                        {
                            MenuData.ProjectSetBtn.Item.Enabled = true;
                            MenuData.ProjectSetBtn.IsSetted = true;
                            MenuData.ExportBtn.Item.Enabled = true;
                            MenuData.ExportBtn.IsSetted = true;
                            MenuData.ModelCheckBtn.Item.Enabled = true;
                            MenuData.ModelCheckBtn.IsSetted = true;
                            MenuData.ElementVisibilityBtn.Item.Enabled = true;
                            MenuData.ElementVisibilityBtn.IsSetted = true;
                        }
                        else
                        {
                            MenuData.ProjectSetBtn.Item.Enabled = true;
                            MenuData.ProjectSetBtn.IsSetted = true;
                            MenuData.ExportBtn.Item.Enabled = false;
                            MenuData.ExportBtn.IsSetted = false;
                            MenuData.ModelCheckBtn.Item.Enabled = false;
                            MenuData.ModelCheckBtn.IsSetted = false;
                            MenuData.ElementVisibilityBtn.Item.Enabled = false;
                            MenuData.ElementVisibilityBtn.IsSetted = false;
                        }
                        DockablePane dockablePane_Visibility = uiApp.GetDockablePane(Revit2GFCUI.VISIBILITYPANEID);
                        if (dockablePane_Visibility != null)
                        {
                            if (ifin)
                            {
                                dockablePane_Visibility.Hide();
                            }
                            else
                            {
                                // This re-shows a pane that is already shown and leaves a hidden
                                // pane hidden.
                                if (dockablePane_Visibility.IsShown())
                                {
                                    dockablePane_Visibility.Show();
                                }
                            }
                        }
                    }
                    // LoadData runs on every view activation, including a repeat of the same view.
                    ElementVisibilityPage.Current().LoadData();
                }
            }
            catch (Exception innerEx)
            {
            }
            finally
            {
            }
        }
    }
}
