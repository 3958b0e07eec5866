// 构件显隐 (ElementVisibilityCommand): the pane lists the stored storeys and the model's types; unticking one hides
// its elements in the active view, ticking it shows them again, and the ticks are kept in the document.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Revit2GFCControls.ElementVisibility;
using Revit2GFCModel;
using Revit2GFCModel.Floor;
using RevitHost;
using Xunit;
using View = Autodesk.Revit.DB.View;

namespace Revit2GFC.Tests
{
    public class ElementVisibilityTests
    {
        [Fact]
        public void UntickedTypesAndStoreysAreHiddenInTheActiveViewAndTheTicksAreKept()
        {
            Host host = TestModel.StartHost(TestModel.SamplePath);
            Document doc = host.Document;
            CoreModels.SetUp(doc);
            StoragerManager.GetInstance(doc).SetExportFloorData(new List<GFloor>
            {
                new GFloor("1F", 1, 3.5, 1) { RevitId = 10 },
                new GFloor("2F", 2, 3, 1) { Elevation = 3.5, RevitId = 11 },
            });
            host.OpenView(host.Views.Single(v => v.Name == "{3D}"));
            Assert.Equal(Result.Succeeded, host.Press("ElementVisibilityBtn"));
            Assert.True(host.UIControlledApplication.GetDockablePane(Revit2GFCUI.Revit2GFCUI.VISIBILITYPANEID).IsShown());

            CheckedListBox[] lists = ElementVisibilityPage.Current().Controls.OfType<CheckedListBox>().ToArray();
            CheckedListBox floors = lists.Single(l => l.Items.Contains("2F")), types = lists.Single(l => l.Items.Contains("400 x 400mm"));
            System.Func<int, bool> shows = id => new FilteredElementCollector(doc, doc.ActiveView.Id).ToElementIds().Contains(new ElementId(id));
            System.Action<CheckedListBox, string, bool> tick = (list, item, value) => { list.SetItemChecked(list.Items.IndexOf(item), value); host.RunPendingEvents(); };

            tick(types, "400 x 400mm", false);
            tick(floors, "2F", false);
            Assert.False(shows(100) || shows(300));
            Assert.True(shows(200) && shows(401));

            // a view change and saving then opening keep the ticks, and the newly active view follows them
            host.OpenView(host.Views.Single(v => v.Name == "1F"));
            host.Application.RaiseDocumentSaving(doc);
            host.Application.RaiseDocumentOpened(doc);
            Assert.False(types.GetItemChecked(types.Items.IndexOf("400 x 400mm")) || floors.GetItemChecked(floors.Items.IndexOf("2F")));
            Assert.False(shows(100));

            tick(types, "400 x 400mm", true);
            Assert.True(shows(100));
            host.Shutdown();
        }
    }
}
