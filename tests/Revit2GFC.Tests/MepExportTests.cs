// Building-services GFC export (导出GFC2文件 → 导出): ExportTest asks for the file and GfcExporter writes floors,
// axes and the plumbing, electrical, fire-fighting and HVAC elements of the model.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ModelCheck;
using R2GCommon;
using Revit2GFCControls;
using Revit2GFCControls.ModelCheckReport;
using Revit2GFCCore;
using Revit2GFCModel;
using Revit2GFCModel.Floor;
using RevitExport.GALMEDEX;
using RevitHost;
using Xunit;

namespace Revit2GFC.Tests
{
    /// <summary>
    /// Each test builds a document from an XML model, stores the add-in setup in it through
    /// Prepare, exports, and reads the written file back with GfcFile. Lengths in the models are
    /// Revit's internal feet; the expected values are millimetres, or metres above the floor
    /// bottom, so 8 ft gives 8 × 0.3048 = 2.438.
    /// </summary>
    public class MepExportTests
    {
        /// <summary>
        /// L2 sits 10 ft up, which is 3.048 m, the elevation that Prepare stores for the L2 storey.
        /// </summary>
        const string Levels = @"<level id='10' name='L1' elevation='0'/><level id='11' name='L2' elevation='10'/>";

        /// <summary>
        /// The diameter 0.328084 ft is 100 mm and the insulation 0.164042 ft is 50 mm: the
        /// WaterPipeDiameter and ProtectThickness the first test expects. The connectors string
        /// goes between the line and the params, and an empty one leaves the pipe unjoined.
        /// Replace("PVC", …) on the result renames both name and typeName.
        /// </summary>
        static string Pipe(int id, string from, string to, string connectors)
        {
            return "<element id='" + id + "' class='Pipe' category='OST_PipeCurves' level='10' name='PVC' typeName='PVC' system='105'>" +
                "<line from='" + from + "' to='" + to + "'/>" + connectors +
                "<param bip='RBS_PIPE_DIAMETER_PARAM' storage='Double' value='0.328084'/>" +
                "<param bip='RBS_PIPING_SYSTEM_TYPE_PARAM' name='System Type' value='家用冷水'/>" +
                "<param bip='RBS_SEGMENT_ROUGHNESS' storage='Double' value='0'/>" +
                "<param bip='RBS_REFERENCE_INSULATION_THICKNESS' name='Insulation Thickness' storage='Double' value='0.164042'/>" +
                "<param bip='RBS_OFFSET_REFERENCE_TYPE' value='Middle'/></element>";
        }

        /// <summary>
        /// The box spans 1 ft along x and 0.4 ft across y and z, centred on the point. With the
        /// point at x = 10.5, the valve's ends at 10 and 11 meet the neighbouring pipes.
        /// </summary>
        static string Valve(int id, double x, double y, double z, string connectors)
        {
            return "<element id='" + id + "' class='FamilyInstance' category='OST_PipeAccessory' level='10' name='闸阀' family='闸阀' typeName='DN100'>" +
                "<point at='" + x + " " + y + " " + z + "'/><box min='" + (x - 0.5) + " " + (y - 0.2) + " " + (z - 0.2) + "' max='" + (x + 0.5) + " " + (y + 0.2) + " " + (z + 0.2) + "'/>" + connectors +
                "<param name='Nominal Diameter' value='100'/></element>";
        }

        // A pipe run (pipe 200, valve 300, pipe 201, elbow 310, pipe 202) at 8 ft on L1, a duct, a cable tray
        // and a light on L2 at 19 ft, two grids. Pipes 200 and 201 (10 and 9 ft) are written as one through the valve.
        const string Model = "<model title='机电样例'>" + Levels + @"
  <element id='30' class='GridType' name='轴网'><param bip='GRID_BUBBLE_END_1' storage='Integer' value='1'/><param bip='GRID_BUBBLE_END_2' storage='Integer' value='1'/></element>
  <grid id='20' name='1' type='30'><line from='0 -5 0' to='0 30 0'/></grid>
  <grid id='21' name='A' type='30'><line from='-5 0 0' to='40 0 0'/></grid>
  <element id='105' class='MEPSystem' name='给水系统 1'/>";

        /// <summary>
        /// Each connector's refs gives the id and connector index on the other side, and each join
        /// is written on both ends: 200:1 names 300:0, and 300:0 names 200:1. Pipe 202 leaves the
        /// elbow along y, so it does not run in line with 201.
        /// </summary>
        static readonly string PipeRun =
            Pipe(200, "0 5 8", "10 5 8", "<connector index='1' at='10 5 8' shape='Round' radius='0.164042' refs='300:0'/>") +
            Valve(300, 10.5, 5, 8, "<connector index='0' at='10 5 8' shape='Round' radius='0.164042' refs='200:1'/><connector index='1' at='11 5 8' shape='Round' radius='0.164042' refs='201:0'/>") +
            Pipe(201, "11 5 8", "20 5 8", "<connector index='0' at='11 5 8' shape='Round' radius='0.164042' refs='300:1'/><connector index='1' at='20 5 8' shape='Round' radius='0.164042' refs='310:0'/>") +
            @"<element id='310' class='FamilyInstance' category='OST_PipeFitting' level='10' name='弯头' family='弯头' typeName='标准'>
    <point at='20.5 5 8'/><box min='20 4.5 7.5' max='21 5.5 8.5'/>
    <connector index='0' at='20 5 8' shape='Round' radius='0.164042' refs='201:1'/><connector index='1' at='20.5 5.5 8' shape='Round' radius='0.164042' refs='202:0'/></element>" +
            Pipe(202, "20.5 5.5 8", "20.5 15 8", "<connector index='0' at='20.5 5.5 8' shape='Round' radius='0.164042' refs='310:1'/>");

        /// <summary>
        /// Duct width 1.312336 ft is 400 mm and height 0.656168 ft is 200 mm. The tray height
        /// 0.328084 ft is 100 mm. The light at 19 ft sits 9 ft above L2's 10 ft.
        /// </summary>
        const string Others = @"
  <element id='400' class='Duct' category='OST_DuctCurves' level='10' name='矩形风管' typeName='矩形风管'>
    <line from='0 20 9' to='15 20 9'/>
    <param bip='RBS_CURVE_WIDTH_PARAM' storage='Double' value='1.312336'/><param bip='RBS_CURVE_HEIGHT_PARAM' storage='Double' value='0.656168'/>
    <param bip='RBS_DUCT_SYSTEM_TYPE_PARAM' value='送风'/><param bip='RBS_OFFSET_REFERENCE_TYPE' value='Middle'/></element>
  <element id='500' class='CableTray' category='OST_CableTray' level='10' name='强电-钢制-200x100-梯式' typeName='强电-钢制-200x100-梯式'>
    <line from='0 25 9' to='12 25 9'/>
    <param bip='RBS_CABLETRAY_HEIGHT_PARAM' storage='Double' value='0.328084'/><param bip='RBS_OFFSET_REFERENCE_TYPE' value='Middle'/></element>
  <element id='600' class='FamilyInstance' category='OST_LightingFixtures' level='11' name='照明-吸顶灯' family='吸顶灯' typeName='照明-吸顶灯'>
    <point at='5 5 19'/><box min='4.5 4.5 18.5' max='5.5 5.5 19'/></element>
</model>";

        [Fact]
        public void ExportCommandWritesFloorsAxesAndEachElementAsItsKind()
        {
            // The empty mapping callback leaves the type table as it was built from the model.
            Document doc = Prepare(TestModel.Open(Model + PipeRun + Others), data => { });
            GfcFile gfc = Export(doc);
            Assert.Equal("机电样例", gfc.Str(gfc.OfType("NGfc2Project").Single(), "Name"));
            // The stored storey numbered 1 is the first floor, and the grids are filed under it.
            Assert.Equal(new[] { "L1 .T.", "L2 .F." }, gfc.OfType("NGfc2Floor").Select(f => gfc.Str(f, "Name") + " " + f.Fields["FirstFloorFlag"]).OrderBy(n => n));
            Assert.Equal(new[] { "1 L1", "A L1" }, gfc.Placed("NGfc2TwoPointAssitAxis").Select(a => gfc.Str(a, "AxisNo") + " " + gfc.FloorOf(a)).OrderBy(n => n));

            // There are two water pipes, not four: 200 and 201 merge through the valve, and 202
            // stays separate after the elbow.
            var pipes = gfc.Placed("NGfc2WaterPipe").ToList();
            Assert.Equal(2, pipes.Count);
            // Both pipes are centred at 8 ft, which is 2.438 m above L1's bottom. The values 100
            // and 50 come from the diameter and insulation params of Pipe.
            Assert.All(pipes, p => Assert.Equal(new[] { "L1", "PVC", "家用冷水", "100", "Floor_Bottom_Elevation+2.438", "50" },
                new[] { gfc.FloorOf(p), gfc.Str(p, "Name"), gfc.Str(p, "SystemType"), gfc.Str(p, "WaterPipeDiameter"), gfc.Str(p, "StartPtTopElev"), p.Fields["ProtectThickness"] }));
            var valve = gfc.Placed("NGfc2Valve").Single();
            Assert.Equal(new[] { "L1", "闸阀", "家用冷水", "Floor_Bottom_Elevation+2.438" },
                new[] { gfc.FloorOf(valve), gfc.Str(valve, "Name"), gfc.Str(valve, "SystemType"), gfc.Str(valve, "PipeDevElev") });
            // The valve's host is the first pipe written, the merged one it joins.
            Assert.Equal(pipes[0].Id.ToString(), gfc.HostOf(valve));

            var duct = gfc.Placed("NGfc2VentilationPipe").Single();
            // The rectangular duct's Diameter field carries its 400 mm width and EntHeight its 200
            // mm height; its 9 ft centre line gives +2.743.
            Assert.Equal(new[] { "L1", "矩形风管", "送风", "400", "200", "Floor_Bottom_Elevation+2.743" },
                new[] { gfc.FloorOf(duct), gfc.Str(duct, "Name"), gfc.Str(duct, "SystemType"), duct.Fields["Diameter"], duct.Fields["EntHeight"], gfc.Str(duct, "StartPtTopElev") });
            var tray = gfc.Placed("NGfc2CablePipe").Single();
            // The tray's EntHeight of 100 comes from its 0.328084 ft height param.
            Assert.Equal(new[] { "L1", "强电-钢制-200x100-梯式", "强电", "100", "Floor_Bottom_Elevation+2.743" },
                new[] { gfc.FloorOf(tray), gfc.Str(tray, "Name"), gfc.Str(tray, "SystemType"), tray.Fields["EntHeight"], gfc.Str(tray, "StartPtTopElev") });
            var light = gfc.Placed("NGfc2LightDevice").Single();
            // The light's level is L2 and its point is at 19 ft, so DevElev is 19 − 10 = 9 ft,
            // which is 2.743 m.
            Assert.Equal(new[] { "L2", "照明-吸顶灯", "照明", "Floor_Bottom_Elevation+2.743" },
                new[] { gfc.FloorOf(light), gfc.Str(light, "Name"), gfc.Str(light, "SystemType"), gfc.Str(light, "DevElev") });
        }

        [Fact]
        public void APipeDrawnDownhillIsWrittenHighAtItsStart()
        {
            // The pipe falls from 9 ft at its start to 8 ft at its end, and it has no connectors.
            Document doc = Prepare(TestModel.Open("<model>" + Levels + "<element id='105' class='MEPSystem' name='给水系统 1'/>" +
                Pipe(200, "0 5 9", "10 5 8", "") + "</model>"), data => { });
            GfcFile gfc = Export(doc);
            var pipe = gfc.Placed("NGfc2WaterPipe").Single();
            // The start keeps 9 ft (2.743) and the end 8 ft (2.438); the ends are not swapped to
            // put the lower one first.
            Assert.Equal(new[] { "Floor_Bottom_Elevation+2.743", "Floor_Bottom_Elevation+2.438" },
                new[] { gfc.Str(pipe, "StartPtTopElev"), gfc.Str(pipe, "EndPtTopElev") });
        }

        /// <summary>
        /// A valve nests in the pipe it is joined to, a loose one in none; an element is filed on the highest
        /// floor at or below it (a point device must be above the floor), below the lowest on the lowest; an
        /// element whose type has no target type is reported and not written; a pipe type named with a fire
        /// keyword is a fire-service pipe by the default rules.
        /// </summary>
        [Fact]
        public void HostsFloorsAndUnmappedElements()
        {
            // Pipe 700 lies at 10 ft, exactly L2's elevation, so it goes on L2. Pipe 720 lies at
            // −2 ft, below every floor, so it goes on L1. Valve 730 is joined to 700 and valve 740
            // is joined to nothing. Pipe 760 carries a fire keyword in its type name. Light 710 is
            // at 10 ft and is not above L2, so it falls to L1. Light 750 becomes the unmapped
            // element.
            string model = "<model>" + Levels + "<element id='105' class='MEPSystem' name='给水系统 1'/>" +
                Pipe(700, "0 0 10", "5 0 10", "<connector index='1' at='5 0 10' shape='Round' radius='0.164042' refs='730:0'/>") +
                Valve(730, 5.5, 0, 10, "<connector index='0' at='5 0 10' shape='Round' radius='0.164042' refs='700:1'/>") +
                Valve(740, 30, 0, 2, "") +
                Pipe(720, "0 9 -2", "5 9 -2", "") + Pipe(760, "0 20 2", "5 20 2", "<param bip='RBS_PIPE_INSULATION_THICKNESS' storage='Double' value='0'/>").Replace("PVC", "消防-PVC") + @"
  <element id='710' class='FamilyInstance' category='OST_LightingFixtures' level='11' name='照明-筒灯' family='筒灯' typeName='照明-筒灯'><point at='5 5 10'/></element>
  <element id='750' class='FamilyInstance' category='OST_LightingFixtures' level='10' name='未知' family='未知' typeName='未知'><point at='8 5 5'/></element>
</model>";
            // Unlike Export, this test starts a host and presses the ribbon's 导出 button, so the
            // report pane it shows can be checked.
            Host host = TestModel.StartHost(model);
            // The entry for element 750's type is overwritten before Prepare stores the type
            // table, which makes 750 the unmapped element listed in the report below.
            Prepare(host.Document, data => data.NORMERIXTypeTable[RevitModel.ElementType(data.Document.GetElement(new ElementId(750)))] = "");
            string file = Path.Combine(Path.GetTempPath(), "mep-" + Guid.NewGuid().ToString("N") + ".gfc");
            // The save dialog's answer is queued before the press. A Guid in the file name keeps
            // files from different runs apart.
            TestModel.AnswerFileDialog(file);
            Assert.Equal(Result.Succeeded, host.Press("导出"));

            GfcFile gfc = new GfcFile(file);
            var pipes = gfc.Placed("NGfc2WaterPipe").ToList();
            // The water pipes are 700 and 720 in that order. Pipe 760 is written as a fire-service
            // pipe and is not among them.
            Assert.Equal(new[] { "L2", "L1" }, pipes.Select(gfc.FloorOf));
            var valves = gfc.Placed("NGfc2Valve").ToList();
            // Valve 730 nests in pipe 700; the loose valve 740 gets host "-1".
            Assert.Equal(new[] { pipes[0].Id.ToString(), "-1" }, valves.Select(gfc.HostOf));
            Assert.Equal("L1", gfc.FloorOf(gfc.Placed("NGfc2LightDevice").Single()));
            Assert.Equal("消防-PVC", gfc.Str(gfc.Placed("NGfc2FireServicePipe").Single(), "Name"));

            // No record in the file is owned by element 750.
            Assert.DoesNotContain(gfc.All, r => r.Fields.ContainsKey("OwnerID") && r.Fields["OwnerID"] == "750");

            // The export ends by showing its report pane: the unmapped element's row and the count of each type.
            // Choosing the row selects the element once the host runs the raised events.
            Assert.True(host.UIControlledApplication.DockablePanes.Single(p => p.Content == ExportReportPage.Current()).IsShown());
            List<ListViewItem> rows = ExportReportPage.Current().Rows.Cast<ListViewItem>().ToList();
            // Rows without a Tag are count rows. Valve_Flange(PS) counts 2 because of 730 and 740,
            // Pipe(PS) counts 2 because of 700 and 720, and the fire pipe 760 has its own row.
            Assert.Equal(new[] { "数量 Unmapped element 1", "数量 Pipe(PS) 2", "数量 Valve_Flange(PS) 2", "数量 Lighting Fixture(Elec) 1", "数量 Pipe(Fire) 1" },
                rows.Where(i => i.Tag == null).Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(t => t.Text))));
            ListViewItem unmapped = rows.Single(i => i.Tag is CheckResult);
            Assert.Equal(new object[] { "Unmapped element", 750 }, new object[] { ((CheckResult)unmapped.Tag).NORMERIXType, ((CheckResult)unmapped.Tag).CurElement });
            // Selecting the row only raises an event. The selection changes after RunPendingEvents
            // has run it.
            unmapped.Selected = true;
            host.RunPendingEvents();
            Assert.Equal(new[] { 750 }, host.UIApplication.ActiveUIDocument.Selection.GetElementIds().Select(i => i.IntegerValue));
            host.Shutdown();
        }

        /// <summary>
        /// Two in-line pipes of one type, diameter and length joined by a two-way fitting are written as one
        /// pipe; a pipe end at a fitting is drawn to the fitting's centre (here the elbow's).
        /// </summary>
        [Fact]
        public void PipesMergeThroughATwoWayFittingAndReachTheFittingCentre()
        {
            // Pipes 800 and 801 are both 10 ft long, in line, and joined by fitting 810, whose
            // centre is at 10.25. The elbow 820 is centred at x = 21, and pipe 802 leaves it along
            // y from 0.5 to 10.5.
            string model = "<model>" + Levels + "<element id='105' class='MEPSystem' name='给水系统 1'/>" +
                Pipe(800, "0 0 5", "10 0 5", "<connector index='1' at='10 0 5' shape='Round' radius='0.164042' refs='810:0'/>") +
                Fitting(810, "10.25 0 5", "10 0 5", "800:1", "10.5 0 5", "801:0") +
                Pipe(801, "10.5 0 5", "20.5 0 5", "<connector index='0' at='10.5 0 5' shape='Round' radius='0.164042' refs='810:1'/><connector index='1' at='20.5 0 5' shape='Round' radius='0.164042' refs='820:0'/>") +
                Fitting(820, "21 0 5", "20.5 0 5", "801:1", "21 0.5 5", "802:0") +
                Pipe(802, "21 0.5 5", "21 10.5 5", "<connector index='0' at='21 0.5 5' shape='Round' radius='0.164042' refs='820:1'/>") + "</model>";
            Prepare(TestModel.Open(model), data => { });
            string file = Path.Combine(Path.GetTempPath(), "mep-" + Guid.NewGuid().ToString("N") + ".gfc");
            // GfcExporter is called directly, skipping the command and its save dialog.
            new GfcExporter().Export(file, false);

            GfcFile gfc = new GfcFile(file);
            // Each water pipe's Shape leads to its Line and then to its StartPt and EndPt. Sorting
            // each pair ignores the direction in which the pipe was written.
            var ends = gfc.Placed("NGfc2WaterPipe").Select(p => gfc.Ref(gfc.Ref(p, "Shape"), "Line"))
                .Select(l => new[] { "StartPt", "EndPt" }.Select(e => gfc.Ref(l, e).Fields["X"] + " " + gfc.Ref(l, e).Fields["Y"]).OrderBy(e => e).ToArray());
            // Here 21 ft × 304.8 is 6400.8 mm and 10.5 ft is 3200.4 mm. The merged pipe runs from
            // 0 to the elbow centre at 21, not to 801's end at 20.5. Pipe 802 starts at the centre
            // (21, 0), not at y = 0.5.
            Assert.Equal(new[] { new[] { "0 0", "6400.8 0" }, new[] { "6400.8 0", "6400.8 3200.4" } }, ends);
        }

        /// <summary>
        /// The fitting has a centre point and two connectors, each with its own refs, and no box.
        /// </summary>
        static string Fitting(int id, string at, string from, string fromRef, string to, string toRef)
        {
            return "<element id='" + id + "' class='FamilyInstance' category='OST_PipeFitting' level='10' name='管件' family='管件' typeName='标准'><point at='" + at + "'/>" +
                "<connector index='0' at='" + from + "' shape='Round' radius='0.164042' refs='" + fromRef + "'/><connector index='1' at='" + to + "' shape='Round' radius='0.164042' refs='" + toRef + "'/></element>";
        }

        /// <summary>
        /// What the add-in has done before 导出 is pressed: the configuration read, the model built from the
        /// document (as on opening it) and the project settings, storeys and type table stored in it.
        /// </summary>
        /// <summary>Runs the export command on the document, answering its save dialog; the file it wrote.</summary>
        static GfcFile Export(Document doc)
        {
            string file = Path.Combine(Path.GetTempPath(), "mep-" + Guid.NewGuid().ToString("N") + ".gfc");
            TestModel.AnswerFileDialog(file);
            string message = "";
            Assert.Equal(Result.Succeeded, new ExportTest().Execute(TestModel.CommandData(doc), ref message, new ElementSet()));
            return new GfcFile(file);
        }

        /// <summary>
        /// The mapping callback runs on the first RevitData after the storeys are stored and before
        /// SetNORMERIXTypeTable, so its edits are what the table stores. The second
        /// RevitController.Start then rebuilds the model with that stored setup.
        /// </summary>
        static Document Prepare(Document doc, Action<RevitData> mapping)
        {
            Global.Current().Init(TestModel.RepoRoot);
            ConfigUtil.ReadConfig("");
            RevitController.Start(doc, true);
            RevitModel.Current().IsFirstSetProject = false;
            RevitModel.Current().ProjectInfoSettingTable = new Dictionary<string, string> { { "ProjectName", "机电样例" }, { "EavesHeight", "3" }, { "StructureType", "1" }, { "ProjectType", "0" } };
            StoragerManager storager = StoragerManager.GetInstance(doc);
            storager.WriteUniversalExtendData();
            storager.SetExportFloorData(new List<GFloor>
            {
                new GFloor("L1", 1, 3.048, 1) { Elevation = 0, RevitId = 10 },
                new GFloor("L2", 2, 3.048, 1) { Elevation = 3.048, RevitId = 11 },
            });
            mapping(RevitModel.Current().RevitDataCollection[0]);
            storager.SetNORMERIXTypeTable();
            RevitController.Start(doc, true);
            return doc;
        }
    }
}
