// Add-in start (Revit2GFCUI): the ribbon it builds and how the document's stored setup gates its buttons.
using System.Linq;
using Autodesk.Revit.DB;
using Revit2GFCControls;
using Revit2GFCModel;
using RevitHost;
using Xunit;

namespace Revit2GFC.Tests
{
    /// <summary>Models of the core tests: two levels, tracked pipes and sanitary fixtures, untracked furniture.</summary>
    static class CoreModels
    {
        public const string Plain = @"<model title='Core'>
  <level id='10' name='1F' elevation='0'/>
  <level id='11' name='2F' elevation='10'/>
  <element id='30' class='ViewPlan' name='1F' genLevel='10'/>
  <element id='31' class='View3D' name='{3D}'/>
  <element id='104' class='Pipe' category='OST_PipeCurves' level='10' typeName='Standard'>
    <line from='0 10 8' to='20 10 8'/>
  </element>
  <element id='110' class='FamilyInstance' category='OST_PlumbingFixtures' level='10' family='Basin' typeName='Basin 600'>
    <point at='5 5 0'/>
  </element>
  <element id='111' class='FamilyInstance' category='OST_PlumbingFixtures' level='10' family='Basin' typeName='Basin 600'>
    <point at='8 5 0'/>
  </element>
  <element id='120' class='FamilyInstance' category='OST_Furniture' level='10' family='Desk' typeName='Desk 1200'>
    <point at='2 2 0'/>
  </element>
</model>";

        /// <summary>Stores the project setup in the document, as the project-settings wizard leaves it.</summary>
        public static void SetUp(Document doc)
        {
            RevitModel.Current().IsFirstSetProject = false;
            StoragerManager.GetInstance(doc).WriteUniversalExtendData();
        }
    }

    public class StartupTests
    {
        static bool[] Enabled()
        {
            return new[] { MenuData.ProjectSetBtn, MenuData.ExportBtn, MenuData.ModelCheckBtn, MenuData.ElementVisibilityBtn }
                .Select(b => b.Item.Enabled).ToArray();
        }

        [Fact]
        public void OnlyProjectSettingsUntilTheDocumentHoldsSetupData()
        {
            Host host = TestModel.StartHost(CoreModels.Plain);
            Assert.Equal(new[] { "ProjectSetBtn", "ExportBtn", "ModelCheckBtn", "ElementVisibilityBtn" },
                host.UIControlledApplication.GetRibbonPanels("Revit2GFC").SelectMany(p => p.GetItems()).Select(b => b.Name).Take(4));
            Assert.Equal(new[] { true, false, false, false }, Enabled());

            // the user opens another view after 工程设置 stored the setup
            CoreModels.SetUp(host.Document);
            host.OpenView(host.Views.First(v => v.Id != host.Document.ActiveView.Id));
            Assert.Equal(new[] { true, true, true, true }, Enabled());
            host.Shutdown();
        }
    }
}
