// Rules of the document storage (StoragerManager) that the project settings, the change flag and the
// visibility pane rest on.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Revit2GFCModel;
using Xunit;

namespace Revit2GFC.Tests
{
    public class StoragerManagerTests
    {
        [Fact]
        public void FieldsRoundTripOnceARecordExists()
        {
            RevitModel.Current().ProductName = "GQI";
            Document doc = TestModel.Open(CoreModels.Plain);
            StoragerManager storager = StoragerManager.GetInstance(doc);

            // A single-field setter before any record exists is dropped; getters give their defaults.
            storager.SetIsDocumentChanged(true);
            Assert.False(storager.GetIsDocumentChanged());
            Assert.True(storager.GetIsFirstOpen());
            Assert.Null(storager.GetProjectSetInfo());

            RevitModel.Current().Clear();
            RevitModel.Current().CurDocument = doc;
            RevitModel.Current().IsFirstSetProject = false;
            storager.WriteUniversalExtendData();
            storager.SetIsDocumentChanged(true);
            storager.SetWallFaceSetVal(250.0);
            storager.SetProjectSetInfo(new Dictionary<string, string> { { "ProjectName", "P1" } });

            Assert.False(storager.GetIsFirstOpen());
            Assert.True(storager.GetIsDocumentChanged());
            Assert.Equal(250.0, storager.GetWallFaceSetVal(), 6);
            Assert.Equal("P1", storager.GetProjectSetInfo()["ProjectName"]);
        }
    }
}
