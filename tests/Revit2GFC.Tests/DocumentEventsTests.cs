// Document events (ApplicationEventResponse): edits of tracked elements mark the model changed since the last
// export; the flag is stored when the document is saved and read back when it is opened.
using Autodesk.Revit.DB;
using Revit2GFCModel;
using RevitHost;
using Xunit;

namespace Revit2GFC.Tests
{
    public class DocumentEventsTests
    {
        /// <summary>
        /// Runs the change in one transaction, started before it and committed after it, so the
        /// edits are committed before the test reads the flag.
        /// </summary>
        static void Edit(Document doc, System.Action<Document> change)
        {
            using (Transaction t = new Transaction(doc, "edit"))
            {
                t.Start();
                change(doc);
                t.Commit();
            }
        }

        [Fact]
        public void TrackedEditsSetTheFlagWhichSavingStoresAndOpeningRestores()
        {
            Host host = TestModel.StartHost(CoreModels.Plain);
            Document doc = host.Document;
            CoreModels.SetUp(doc);
            Assert.False(RevitModel.Current().DocumentChanged);

            Edit(doc, d =>
            {
                // Three kinds of edit in one transaction: a new instance with the category and
                // type of element 110, the deletion of element 111, and a new name for element
                // 104.
                Element basin = d.GetElement(new ElementId(110));
                d.Add(new FamilyInstance { category = basin.Category, typeId = basin.GetTypeId() });
                d.Delete(new ElementId(111));
                d.GetElement(new ElementId(104)).Name = "P-1";
            });
            Assert.True(RevitModel.Current().DocumentChanged);

            host.Application.RaiseDocumentSaving(doc);
            // The in-memory flag is cleared between saving and opening, so the true read
            // afterwards must come back from what saving stored in the document.
            RevitModel.Current().DocumentChanged = false;
            host.Application.RaiseDocumentOpened(doc);
            Assert.True(RevitModel.Current().DocumentChanged);
            host.Shutdown();
        }

        [Fact]
        public void AnEditOfAnUntrackedCategoryLeavesTheFlag()
        {
            Host host = TestModel.StartHost(CoreModels.Plain);
            // Element 120 gets the same kind of edit as element 104 above, a rename in a committed
            // transaction, yet the flag stays false.
            Edit(host.Document, d => d.GetElement(new ElementId(120)).Name = "Desk 2");
            Assert.False(RevitModel.Current().DocumentChanged);
            host.Shutdown();
        }
    }
}
