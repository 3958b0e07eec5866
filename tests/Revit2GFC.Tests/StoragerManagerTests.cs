// Rules of the document storage (StoragerManager) that the project settings, the change flag and the
// visibility pane rest on.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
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

        [Fact]
        public void TheFirstWriteToADocumentRebuildsAnOlderSchemaOfTheSession()
        {
            // A model saved by an earlier version left the product schema, with fewer fields, in the session.
            RevitModel.Current().ProductName = "GQI";
            Document doc = TestModel.Open(CoreModels.Plain);
            SchemaBuilder older = new SchemaBuilder(new Guid("6A0614F6-59F5-461A-803D-291F89564E23"));
            older.SetSchemaName("GQI数据库");
            older.AddSimpleField("是否为第一次进入工程", typeof(bool));
            older.Finish();

            RevitModel.Current().Clear();
            RevitModel.Current().CurDocument = doc;
            RevitModel.Current().IsFirstSetProject = false;
            StoragerManager storager = StoragerManager.GetInstance(doc);
            storager.WriteUniversalExtendData();
            storager.SetWallFaceSetVal(250.0);

            Assert.False(storager.GetIsFirstOpen());
            Assert.Equal(250.0, storager.GetWallFaceSetVal(), 6);
        }
    }
}
