// Structural GFC export (导出): ExportGFCCommand opens the wizard (楼层转化, 构件选择); its last page writes the
// structural model through ExportGFCControler -> ModelExporter -> the GFC writer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using R2GCommon;
using Revit2GFCControls;
using Revit2GFCCore.ExportGFC;
using Revit2GFCUI;
using Revit2GFCUI.ExportGFC.WizardUI;
using RevitExport.GARTADOR;
using Xunit;

namespace Revit2GFC.Tests
{
    public class StructExportTests
    {
        /// <summary>
        /// Two levels, L1 at elevation 0 and L2 at 10 ft, each flagged structural and building
        /// storey through integer parameters set to 1; both the full sample model and the span test
        /// build on them.
        /// </summary>
        const string Levels = @"
  <level id='10' name='L1' elevation='0'><param bip='LEVEL_IS_STRUCTURAL' storage='Integer' value='1'/><param bip='LEVEL_IS_BUILDING_STORY' storage='Integer' value='1'/></level>
  <level id='11' name='L2' elevation='10'><param bip='LEVEL_IS_STRUCTURAL' storage='Integer' value='1'/><param bip='LEVEL_IS_BUILDING_STORY' storage='Integer' value='1'/></level>";

        // Two storeys (0 and 10 ft), grid A, columns at x=0 and x=20 on L1 and one on L2, a 300x600 beam on
        // the L1 columns at 10 ft, a shear wall with an opening, a 120 mm slab at 10 ft.
        const string Model = @"<model title='结构样例'>" + Levels + @"
  <grid id='20' name='A'><line from='0 0 0' to='30 0 0'/></grid>
  <element id='100' class='FamilyInstance' category='OST_StructuralColumns' level='10' name='KZ1' family='混凝土柱' typeName='KZ1'>
    <point at='0 0 0'/><box min='-0.82 -0.82 0' max='0.82 0.82 10'/>
    <param name='b' storage='Double' value='1.64042'/><param name='h' storage='Double' value='1.64042'/></element>
  <element id='101' class='FamilyInstance' category='OST_StructuralColumns' level='10' name='KZ1' family='混凝土柱' typeName='KZ1'>
    <point at='20 0 0'/><box min='19.18 -0.82 0' max='20.82 0.82 10'/>
    <param name='b' storage='Double' value='1.64042'/><param name='h' storage='Double' value='1.64042'/></element>
  <element id='102' class='FamilyInstance' category='OST_StructuralColumns' level='11' name='KZ1' family='混凝土柱' typeName='KZ1'>
    <point at='0 0 10'/><box min='-0.82 -0.82 10' max='0.82 0.82 20'/>
    <param name='b' storage='Double' value='1.64042'/><param name='h' storage='Double' value='1.64042'/></element>
  <element id='110' class='FamilyInstance' category='OST_StructuralFraming' level='11' name='KL1' family='混凝土梁' typeName='KL1'>
    <line from='0 0 10' to='20 0 10'/><box min='0 -0.49 8.03' max='20 0.49 10'/>
    <param name='b' storage='Double' value='0.984252'/><param name='h' storage='Double' value='1.968504'/></element>
  <element id='120' class='Wall' category='OST_Walls' level='10' name='剪力墙200' family='基本墙' typeName='剪力墙200' width='0.656168'>
    <line from='0 10 0' to='20 10 0'/><box min='0 9.672 0' max='20 10.328 10'/></element>
  <element id='121' class='Opening' name='洞口' host='120'><box min='5 9.672 2' max='8 10.328 7'/></element>
  <element id='130' class='Floor' category='OST_Floors' level='11' name='现浇板120' family='楼板' typeName='现浇板120'>
    <box min='0 0 9.606299' max='20 10 10'/><param bip='FLOOR_ATTR_DEFAULT_THICKNESS_PARAM' storage='Double' value='0.393701'/></element>
</model>";

        /// <summary>
        /// xUnit makes a new instance for each test, so Global is initialised before every test
        /// from the repository root, where the add-in's Config folder is found.
        /// </summary>
        public StructExportTests()
        {
            Global.Current().Init(TestModel.RepoRoot);
        }

        [Fact]
        public void CommandWritesProjectFloorsAndEachElementOnItsFloor()
        {
            // The whole export runs through the command and its wizard, and every assertion below
            // reads the GFC file that the export wrote.
            GfcFile gfc = Export(Model);
            Assert.Equal("结构样例", gfc.Str(gfc.OfType("NGfc2Project").Single(), "Name"));
            // Floors are expected from the top down, followed by a 基础层 floor that the model itself
            // never declares.
            Assert.Equal(new[] { "L2", "L1", "基础层" }, gfc.OfType("NGfc2Floor").Select(f => gfc.Str(f, "Name")));
            // HasShape keeps only the per-element records, so this gives one floor name per
            // column: ids 100 and 101 on L1, and id 102 on L2.
            Assert.Equal(new[] { "L1", "L1", "L2" }, gfc.OfType("NGfc2PointColumn").Where(gfc.HasShape).Select(gfc.FloorOf));
            Assert.Equal("A", gfc.Str(gfc.OfType("NGfc2TwoPointAssitAxis").Single(gfc.HasShape), "AxisNo"));

            // The beam's level attribute is L2 (id 11), but it hangs from 8.03 to 10 ft, and the
            // export is expected to place it on floor L1.
            var beam = gfc.OfType("NGfc2LineBeam").Single(gfc.HasShape);
            Assert.Equal("L1", gfc.FloorOf(beam));
            Assert.Equal("KL1(1)", gfc.Str(beam, "Name"));
            Assert.Equal("3.050", gfc.Str(beam, "StartPtTopElev"));
            var section = gfc.Ref(beam, "Section");
            // b and h are in feet: 0.984252 × 304.8 ≈ 300 mm and 1.968504 × 304.8 ≈ 600 mm.
            Assert.Equal(new[] { "300", "600" }, new[] { section.Fields["Width"], section.Fields["Height"] });
            // One span between the two L1 columns plus entry 0 for the start support gives two
            // BeamSpans entries.
            Assert.Equal(2, gfc.List(beam, "BeamSpans").Count);

            var wall = gfc.OfType("NGfc2ForceNormalWall").Single(gfc.HasShape);
            // The wall width of 0.656168 ft × 304.8 gives 200 mm.
            Assert.Equal(new[] { "L1", "200" }, new[] { gfc.FloorOf(wall), wall.Fields["Thickness"] });
            var opening = gfc.OfType("NGfc2PointOpening").Single(gfc.HasShape);
            // The opening box runs 5–8 ft across and 2–7 ft up, so 3 ft ≈ 914 mm wide and 5 ft =
            // 1524 mm high.
            Assert.Equal(new[] { "L1", "914", "1524" }, new[] { gfc.FloorOf(opening), gfc.Ref(opening, "Section").Fields["Width"], gfc.Ref(opening, "Section").Fields["Height"] });
            // The last NGfc2FaceSlab record is taken here without the shape filter used for the
            // other elements.
            var slab = gfc.OfType("NGfc2FaceSlab").Last();
            // 0.393701 ft gives 120 mm thick, and the slab top at 10 ft gives 3.048 m.
            Assert.Equal(new[] { "L1", "120", "3.048" }, new[] { gfc.FloorOf(slab), slab.Fields["Thickness"], gfc.Str(slab, "TopElev") });
        }

        [Fact]
        public void TwoElementsOfOneNameOnAFloorAreBothDrawn()
        {
            // the slab's type is named like the wall's
            GfcFile gfc = Export(Model.Replace("name='现浇板120' family='楼板' typeName='现浇板120'", "name='剪力墙200' family='楼板' typeName='剪力墙200'"));
            // Once the slab's type is renamed to the wall's name, two elements share one name on
            // L1, and neither of them may be dropped.
            Assert.Equal("L1", gfc.FloorOf(gfc.OfType("NGfc2ForceNormalWall").Single(gfc.HasShape)));
            Assert.Equal("L1", gfc.FloorOf(gfc.OfType("NGfc2FaceSlab").Single(gfc.HasShape)));
        }

        /// <summary>
        /// Spans run between supports: a column at each end of a span supports it, a middle column splits the
        /// unit, and a span past the last column has no right support. Entry 0 is the start support.
        /// </summary>
        [Fact]
        public void BeamSpansComeFromColumnSupports()
        {
            // Columns stand at x = 0, 20 and 40, and beams run 0–20, 20–40 and 40–50 with SpanNO
            // 0, 1 and 2, so the last beam reaches 10 ft past the last column.
            Document doc = TestModel.Open(@"<model>" + Levels + Column(200, 0) + Column(201, 20) + Column(202, 40) +
                Beam(210, 0, 20, 0) + Beam(211, 20, 40, 1) + Beam(212, 40, 50, 2) + "</model>");
            BeamUnit unit = new BeamUnit();
            // The beams are added out of order, so Sort must put them back as 210, 211, 212 before
            // ObtainSpanInfo reads the unit.
            unit.SpanElements.AddRange(new[] { 212, 210, 211 }.Select(id => doc.GetElement(new ElementId(id))));
            unit.Sort();
            IList<SpanInfo> spans = unit.ObtainSpanInfo();

            // Entry 0 is the start support, followed by one entry per beam: three beams give four
            // codes.
            Assert.Equal(new[] { 0, 1, 2, 3 }, spans.Select(s => s.Code));
            // Left and Right are the unit's end points, the first beam's start and the last beam's
            // end.
            Assert.Equal(0, unit.Left.X, 6);
            Assert.Equal(50, unit.Right.X, 6);
            // A missing left support is counted as 0. Entries 1 to 3 find their left column at x =
            // 0, 20 and 40.
            Assert.Equal(new[] { 0, 0, 20, 40 }, spans.Select(s => s.Left == null ? 0 : (int)Math.Round(s.Left.Position.X)));
            Assert.NotNull(spans[0].Right);
            // The Column helper writes no b parameter, so the 1.64 width can only come from the
            // column's box, which runs from −0.82 to 0.82.
            Assert.Equal(1.64, spans[1].Left.Width, 2);
            // The span from 40 to 50 has no column at its right end.
            Assert.Null(spans[3].Right);
            // SingleOrDefault yields 0 for entry 0, which has no beam, and throws if any entry
            // holds more than one beam.
            Assert.Equal(new[] { 0, 210, 211, 212 }, spans.Select(s => s.SetBeams.Select(b => b.Id.IntegerValue).SingleOrDefault()));
        }

        /// <summary>
        /// An element of a category with no export rule is listed as unmatched and gets no export type.
        /// </summary>
        [Fact]
        public void UnmatchedCategoryIsListedApart()
        {
            // The category element renames OST_Walls to 挡土墙, a name that no export rule matches.
            Document doc = TestModel.Open(Model.Replace("<model title='结构样例'>", "<model><category bic='OST_Walls' name='挡土墙'/>"));
            // Here the controller is driven directly: floors are read, levels are fixed as floors,
            // GFloors are built from all floors, and then the element tree is built before either
            // tree is read.
            ExportGFCControler controller = new ExportGFCControler(doc);
            controller.readfloor(true);
            controller.fixLevelAsFloor();
            controller.BuildGFloor(controller.getAllRFloor(), null);
            controller.BuildELementTree();
            Assert.Equal(new[] { "挡土墙" }, controller.getUnMatchTreeData().childern.Select(c => c.text1));
            // The slab keeps its export type 现浇板 under Floors, while the walls go to the unmatched
            // list.
            Assert.Equal("现浇板", controller.getElementInfoTreeData().findInChildren("Floors").childern[0].childern[0].text2);
        }

        /// <summary>
        /// An element belongs to the highest level at or below its insertion point or bottom: with L1 alone
        /// exported, the types of a column and a wall standing on L2 are not listed.
        /// </summary>
        [Fact]
        public void OnlyElementsOfTheExportedLevelsAreListed()
        {
            // A KZ2 column and a 剪力墙300 wall are added, both standing at z = 10 on L2.
            Document doc = TestModel.Open(Model.Replace("</model>", @"<element id='103' class='FamilyInstance' category='OST_StructuralColumns' level='11' family='混凝土柱' typeName='KZ2'><point at='20 0 10'/></element>
  <element id='122' class='Wall' category='OST_Walls' level='11' family='基本墙' typeName='剪力墙300' width='0.98'><line from='0 20 10' to='20 20 10'/><box min='0 19.5 10' max='20 20.5 20'/></element></model>"));
            ExportGFCControler controller = new ExportGFCControler(doc);
            controller.readfloor(true);
            controller.fixLevelAsFloor();
            // Only L1 is handed over for export.
            controller.filterExportElementBySelectFloor(controller.getAllRFloor().Where(f => f.highName == "L1").ToList());
            GridTreeNode tree = controller.getElementInfoTreeData();
            // Under each category the first child's children are the listed types; KZ2 and 剪力墙300
            // must be missing.
            Assert.Equal(new[] { "KZ1", "剪力墙200" }, new[] { "StructuralColumns", "Walls" }.SelectMany(c => tree.findInChildren(c).childern[0].childern.Select(t => t.text1)));
        }

        /// <summary>
        /// The column is a 1.64 ft square standing 0 to 10 ft on L1, with no b or h parameters.
        /// </summary>
        static string Column(int id, double x)
        {
            return "<element id='" + id + "' class='FamilyInstance' category='OST_StructuralColumns' level='10' family='混凝土柱' typeName='KZ1'>" +
                "<point at='" + x + " 0 0'/><box min='" + (x - 0.82) + " -0.82 0' max='" + (x + 0.82) + " 0.82 10'/></element>";
        }

        /// <summary>
        /// The beam lies at 10 ft on L2 and carries its span number in the integer parameter
        /// SpanNO.
        /// </summary>
        static string Beam(int id, double from, double to, int spanNo)
        {
            return "<element id='" + id + "' class='FamilyInstance' category='OST_StructuralFraming' level='11' family='混凝土梁' typeName='KL2'>" +
                "<line from='" + from + " 0 10' to='" + to + " 0 10'/><box min='" + from + " -0.49 8.03' max='" + to + " 0.49 10'/>" +
                "<param name='SpanNO' storage='Integer' value='" + spanNo + "'/></element>";
        }

        /// <summary>Runs the command on the model and exports from the wizard's last page; the file it wrote.</summary>
        static GfcFile Export(string model)
        {
            // A new Guid gives each export a file name of its own in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), "struct-" + Guid.NewGuid().ToString("N") + ".gfc");
            RunCommand(TestModel.CommandData(TestModel.Open(model)), form =>
            {
                ((Button)TestModel.Find(form, "nextStepBtn")).PerformClick();
                // Message boxes are closed while the export runs; disposing the timer afterwards
                // stops the closing.
                using (Timer closer = TestModel.CloseMessageBoxes())
                    All<Step2>(form).Single().export(file);
            });
            return new GfcFile(file);
        }

        /// <summary>
        /// The timer is started before Execute, so its ticks can reach the wizard while Execute is
        /// still running.
        /// </summary>
        static void RunCommand(ExternalCommandData data, Action<NavigationPage.WizardFrom> act)
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                Exception error = null;
                timer.Tick += (s, e) =>
                {
                    // The timer keeps ticking until a WizardFrom is open and visible.
                    NavigationPage.WizardFrom form = Application.OpenForms.OfType<NavigationPage.WizardFrom>().FirstOrDefault();
                    if (form == null || !form.Visible) return;
                    // Stopping the timer first means the action runs only once, even if it shows
                    // dialogs that pump messages.
                    timer.Stop();
                    // An exception inside the tick is kept and the form is closed, so Execute can
                    // return; the error is then rethrown after Execute as the inner exception.
                    try { act(form); }
                    catch (Exception ex) { error = ex; form.Close(); }
                };
                timer.Start();
                string message = "";
                // The command must report Succeeded even when the wizard was closed because of an
                // error.
                Assert.Equal(Result.Succeeded, new ExportGFCCommand().Execute(data, ref message, new ElementSet()));
                if (error != null) throw new Exception("driving the wizard failed", error);
            }
        }

        /// <summary>
        /// Walks the control tree depth first and yields each parent before its children, so
        /// matches at any depth are found.
        /// </summary>
        static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T t in All<T>(c)) yield return t;
            }
        }
    }
}
