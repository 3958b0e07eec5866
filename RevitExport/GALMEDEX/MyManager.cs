/*
 * Exports the loaded Revit models to a GFC file through the static RevitWriter. GfcExporter.Export
 * drives the run in this order: open the writer, load the saved floors, write the project,
 * building and floor entities, and then process each RevitData. For each RevitData it reports
 * unmapped elements, sets RevitWriter.xyz to that model's transform origin, writes grid axes,
 * prepares ConnectorContainer and runs the four discipline exporters. NGFCFloorManager keeps
 * static floor state that Init fills and the floor lookups read. Those lookups add
 * RevitWriter.xyz.Z to every elevation, so their results depend on which model is current.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

using Revit2GFCCore;
using System.IO;
using Revit2GFCModel;
using Revit2GFCModel.Floor;
using Revit2GFCControls;
using RevitExport.GMP;
using System.Data;
using System.Linq;
using System.Diagnostics;
using GfcClasses;
using RevitGeometryUtil;
namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Treats two exporters as equal whenever their runtime types match, so a set built on it keeps
    /// at most one exporter per concrete class.
    /// </summary>
    class ExporterComparer : IEqualityComparer<GfcEntityExporter>
    {
        /// <summary>
        /// Only the types are compared, not the state. Two distinct instances of the same exporter
        /// class count as duplicates.
        /// </summary>
        public bool Equals(GfcEntityExporter left, GfcEntityExporter right)
        {
            if (left.GetType() == right.GetType())
                return true;
            else
                return false;
        }
        /// <summary>
        /// Every exporter gets the same hash, so all entries share one bucket and each lookup falls
        /// through to Equals, which compares types.
        /// </summary>
        public int GetHashCode(GfcEntityExporter obj)
        {
            return -1;
        }
    }

    /// <summary>
    /// Static registry that keeps one exporter per type so that Clear can empty each exporter's map
    /// once.
    /// </summary>
    static class NGfcEdoElementManager
    {
        private static ExporterComparer comparer = new ExporterComparer();
        /// <summary>
        /// Backed by the type-based comparer, so registering a second instance of an
        /// already-registered class is ignored.
        /// </summary>
        private static HashSet<GfcEntityExporter> setExporters = new HashSet<GfcEntityExporter>(comparer);

        /// <summary>
        /// The first instance registered for a class wins. Later instances of that class are
        /// dropped without notice.
        /// </summary>
        public static void Register(GfcEntityExporter exporter)
        {
            if (!setExporters.Contains(exporter))
                setExporters.Add(exporter);
        }
        /// <summary>
        /// Calls ClearEdoMap on each registered exporter before emptying the set, so the next
        /// Register starts from nothing.
        /// </summary>
        public static void Clear()
        {
            foreach (var x in setExporters)
                x.ClearEdoMap();
            setExporters.Clear();
        }
    }

    /// <summary>
    /// Compares floors by getID only, so two floor objects with the same id are the same dictionary
    /// key.
    /// </summary>
    public class NGfc2FloorCompaer : IEqualityComparer<NGfc2Floor>
    {
 
        public bool Equals(NGfc2Floor left, NGfc2Floor right)
        {
            if (left.getID() == right.getID())
                return true;
            else
                return false;
        }
        /// <summary>
        /// The constant hash puts every floor in one bucket, so dictionary lookups rely on Equals
        /// and the getID comparison.
        /// </summary>
        public int GetHashCode(NGfc2Floor obj)
        {
            return -1;
        }
    }

    /// <summary>
    /// Holds the GFC floor entities written for the export, their entity ids and their export flags
    /// in static fields, so all callers share one floor set until the next Init.
    /// </summary>
    class NGFCFloorManager
    {
        private enum Status
        {
            Init,
            UnKnown,
        }
        private static NGfc2FloorCompaer comparer = new NGfc2FloorCompaer();

        /// <summary>
        /// Set by Init to the last GFloor flagged FirstFloor. It stays at its previous value when
        /// the new list has no such floor.
        /// </summary>
        private static NGfc2Floor curFirstFloor = null;
        /// <summary>
        /// The lookup methods re-sort this list in place, highest structural elevation first,
        /// before every search.
        /// </summary>
        private static List<NGfc2Floor> gfcFloors = new List<NGfc2Floor>();
        /// <summary>
        /// Maps each floor to the entity id that RevitWriter.WriteEntity returned for it.
        /// </summary>
        private static Dictionary<NGfc2Floor, int> dicGFCFloors = new Dictionary<NGfc2Floor, int>(comparer);
        /// <summary>
        /// Maps each floor to its source GFloor's ExportElement flag, which CanExport reads.
        /// </summary>
        private static Dictionary<NGfc2Floor, bool> dicGFCFloor2Export = new Dictionary<NGfc2Floor, bool>(comparer);

        /// <summary>
        /// Orders levels by ascending elevation. Equal elevations return 1, never 0.
        /// </summary>
        public static int LevelComparison(Level left, Level right)
        {
            if (left.Elevation < right.Elevation)
                return -1;
            else
                return 1;
        }

        /// <summary>
        /// Reversed comparison: a lower structural elevation sorts after a higher one, so List.Sort
        /// yields a descending order and the last item is the lowest floor.
        /// </summary>
        public static int NGfcFloorComparison(NGfc2Floor left, NGfc2Floor right)
        {
            if (left.getStructuralElevation() < right.getStructuralElevation())
                return 1;
            else
                return -1;
        }
        public static NGfc2Floor GetFirstFloor()
        {
            return curFirstFloor;
        }
        /// <summary>
        /// Returns the written entity id of the floor that holds the element, or -1. The element's
        /// height in metres comes from its location and is then passed to the elevation overload.
        /// </summary>
        public static int FindFloor(Element element, bool bGreater = false)
        {
            double column_height = double.MinValue;
            // With no location, the element uses the vertical midpoint of its model bounding box,
            // converted from feet with 0.3048. For example, a box from Z=10 to Z=20 gives 15 ×
            // 0.3048 = 4.572 m.
            if (element.Location == null)
            {
                BoundingBoxXYZ box = element.get_BoundingBox(null);
                column_height = (box.Min.Z + box.Max.Z) / 2.0 * 0.3048;
            }
            else
            {
                if (element.Location is LocationPoint)
                {
                    column_height = RevitPublicFun.InchConvert2Meter((element.Location as LocationPoint).Point.Z);
                }
                else if (element.Location is LocationCurve)
                {
                    LocationCurve curve = element.Location as LocationCurve;
                    XYZ xyz1 = curve.Curve.GetEndPoint(0);
                    XYZ xyz2 = curve.Curve.GetEndPoint(1);
                    // A curve element such as a pipe is placed by its lower endpoint, so a sloped
                    // run belongs to the floor of its lowest end.
                    column_height = Math.Min(xyz1.Z, xyz2.Z) * GeometryUtil.RATIO / 1000.0;
                }
            }
            return FindFloor(column_height, bGreater);
        }
        /// <summary>
        /// Offsets the elevation by the current model's origin and then returns the id of the floor
        /// at or below it. Any point below the lowest floor falls back to that lowest floor.
        /// </summary>
        public static int FindFloor(double elevation, bool bGreater = false)
        {
            // RevitWriter.xyz is set per RevitData in GfcExporter.Export, so a linked model's
            // origin shifts every element height into project coordinates.
            elevation += RevitWriter.xyz.Z * 0.3048;
            if (gfcFloors.Count < 1)
                return -1;
            else
            {
                // After sorting, index 0 is the highest floor and Count-1 is the lowest floor.
                gfcFloors.Sort(NGfcFloorComparison);

                // With bGreater, an elevation equal to or below the lowest floor maps to the
                // lowest floor, because the loop below needs a strict gap that nothing under it
                // can satisfy.
                if (bGreater)
                {
                    if (RevitPublicFun.IsAlmostEqual(elevation, gfcFloors[gfcFloors.Count - 1].getStructuralElevation()) || elevation < gfcFloors[gfcFloors.Count - 1].getStructuralElevation())
                    {
                        return dicGFCFloors[gfcFloors[gfcFloors.Count - 1]];
                    }
                }
                else
                {
                    // Without bGreater, only elevations strictly below the lowest floor return
                    // early. An exact match is caught by the loop.
                    if (elevation < gfcFloors[gfcFloors.Count - 1].getStructuralElevation())
                    {
                        return dicGFCFloors[gfcFloors[gfcFloors.Count - 1]];
                    }
                }
                // Walks from the highest floor down and returns the first floor that the elevation
                // reaches. Example with floors at 6, 3 and 0 and elevation 3.0: 6 fails, then 3
                // matches through IsAlmostEqual and is returned.
                for (int i = 0; i < gfcFloors.Count; ++i)
                {
                    NGfc2Floor floor = gfcFloors[i];
                    if (bGreater)
                    {
                        // bGreater requires the element to sit more than 0.001 m above the floor.
                        // With the same example, 3.0 skips the floor at 3 and returns the floor at
                        // 0.
                        if (elevation - floor.getStructuralElevation() >
                         Math.Pow(10, -3))
                        {
                            if (dicGFCFloors.ContainsKey(floor))
                            {
                                return dicGFCFloors[floor];
                            }
                        }
                    }
                    else
                    {
                        if (RevitPublicFun.IsAlmostEqual(elevation, floor.getStructuralElevation()) || elevation > floor.getStructuralElevation())
                        {
                            if (dicGFCFloors.ContainsKey(floor))
                            {
                                return dicGFCFloors[floor];
                            }
                        }
                    }
                }
                // Reached only when the matched floor has no id entry. Init adds every floor to
                // both collections.
                return -1;
            }
        }
        /// <summary>
        /// False for null elements and for elements with no matching floor. Otherwise it reports
        /// whether that floor's source GFloor was marked for export.
        /// </summary>
        public static bool CanExport(Element element, bool bGreater = false)
        {
            if (element == null)
                return false;

            NGfc2Floor floor = FindFloorObject(element, bGreater);
            if (floor == null)
                return false;
            // The floor comes from gfcFloors, and Init adds each of those floors to this
            // dictionary, so the indexer finds it.
            return dicGFCFloor2Export[floor];
        }
        /// <summary>
        /// Same height derivation as FindFloor(Element), but it returns the floor object rather
        /// than its entity id.
        /// </summary>
        public static NGfc2Floor FindFloorObject(Element element,bool bGreater = false)
        {
            double column_height = double.MinValue;
            if (element.Location == null)
            {
                BoundingBoxXYZ box = element.get_BoundingBox(null);
                column_height = (box.Min.Z + box.Max.Z)/2.0 * 0.3048;
            }
            else
            {
                if (element.Location is LocationPoint)
                {
                    column_height = RevitPublicFun.InchConvert2Meter((element.Location as LocationPoint).Point.Z);
                }
                else if (element.Location is LocationCurve)
                {
                    LocationCurve curve = element.Location as LocationCurve;
                    XYZ xyz1 = curve.Curve.GetEndPoint(0);
                    XYZ xyz2 = curve.Curve.GetEndPoint(1);
					column_height = Math.Min(xyz1.Z, xyz2.Z) * GeometryUtil.RATIO / 1000.0;
				}
            }
            return FindFloorObject(column_height, bGreater);
        }
        /// <summary>
        /// Same search as FindFloor(double), returning the floor itself or null when no floors are
        /// loaded.
        /// </summary>
        public static NGfc2Floor FindFloorObject(double elevation, bool bGreater = false)
        {
            // The origin offset here is scaled with GeometryUtil.RATIO / 1000.0 instead of 0.3048,
            // so this overload and FindFloor can place one height differently if those factors
            // differ.
            elevation += RevitWriter.xyz.Z * GeometryUtil.RATIO / 1000.0;
            if (gfcFloors.Count < 1)
                return null;
            else
            {
                gfcFloors.Sort(NGfcFloorComparison);

                if (bGreater)
                {
                    if (RevitPublicFun.IsAlmostEqual(elevation, gfcFloors[gfcFloors.Count - 1].getStructuralElevation()) || elevation < gfcFloors[gfcFloors.Count-1].getStructuralElevation())
                    {
                        return gfcFloors[gfcFloors.Count - 1];
                    }
                }
                else
                {
                    if (elevation < gfcFloors[gfcFloors.Count - 1].getStructuralElevation())
                    {
                        return gfcFloors[gfcFloors.Count - 1];
                    }
                }
                for (int i = 0; i < gfcFloors.Count; ++i)
                {
                    NGfc2Floor floor = gfcFloors[i];
                    if (bGreater)
                    {
                        if (elevation - floor.getStructuralElevation() >
                            Math.Pow(10, -3))
                        {
                            return floor;
                        }
                    }
                    else
                    {
                        if (RevitPublicFun.IsAlmostEqual(elevation, floor.getStructuralElevation()) || elevation > floor.getStructuralElevation())
                        {
                            return floor;
                        }
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Builds an unwritten floor entity from a saved GFloor. The area, remark, slab thickness
        /// (150) and standard floor count (1) are fixed, and the height, code and elevation come
        /// from the GFloor.
        /// </summary>
        public static NGfc2Floor CopyFrom(Revit2GFCModel.Floor.GFloor gFloor)
        {
            NGfc2Floor floor = new NGfc2Floor();
            floor.setName(RevitWriter.WriteString(gFloor.Description));//设置楼层名称
            if (gFloor.FirstFloor)
                floor.setFirstFloorFlag(true);
            else
                floor.setFirstFloorFlag(false);
            floor.setFloorArea(0);
            floor.setHeight(gFloor.Height);  //修改为楼层上方层高
            floor.setRemark(RevitWriter.WriteString(""));
            floor.setSlabThickness(150);
            floor.setStartFloorNo(gFloor.Order);    //设置楼层Code
            floor.setStdFloorCount(1);
            // Rounds to three decimals, so 3.14159 is stored as 3.142. The floor lookups compare
            // against this rounded value.
            floor.setStructuralElevation(Math.Round(gFloor.Elevation,3));

            return floor;
        }
        /// <summary>
        /// Replaces the floor set: each GFloor is converted, written, and recorded with its entity
        /// id and export flag. The list order here is the order of the written ids and has no
        /// effect on the lookups, which sort.
        /// </summary>
        public static void Init(IList<GFloor> gFloors)
        {
			gfcFloors.Clear();
            dicGFCFloors.Clear();
            dicGFCFloor2Export.Clear();
            foreach (GFloor floor in gFloors)
            {
                NGfc2Floor gfcFloor = CopyFrom(floor);
                if (floor.FirstFloor)
                {
                    curFirstFloor = gfcFloor;
                }
                // Writing happens before the dictionary insert. Two floors with equal getID would
                // make Dictionary.Add throw after the first was already written.
                int nFloorId = RevitWriter.WriteEntity(gfcFloor);
                dicGFCFloors.Add(gfcFloor, nFloorId);
                gfcFloors.Add(gfcFloor);
                dicGFCFloor2Export.Add(gfcFloor, floor.ExportElement);
			}
		}
        /// <summary>
        /// Collects the entity ids of all floors written by Init, for the building-to-floor
        /// aggregate.
        /// </summary>
        public static IList<int> GetFloorIds()
        {
            IList<int> floorIds = new List<int>();
            foreach (KeyValuePair<NGfc2Floor, int> pair in dicGFCFloors)
            {
                floorIds.Add(pair.Value);
            }
            return floorIds;
        }
        /// <summary>
        /// Builds a floor entity the way CopyFrom does, from loose values. Code 1 is the one that
        /// sets the first-floor flag.
        /// </summary>
        private static NGfc2Floor CreateFloor(string name, int code, double height, double bottomLevel)
        {
            NGfc2Floor floor = new NGfc2Floor();
            floor.setName(RevitWriter.WriteString(name));//设置楼层名称
            if (code == 1)
                floor.setFirstFloorFlag(true);
            else
                floor.setFirstFloorFlag(false);
            floor.setFloorArea(0);
            floor.setHeight(height);  //修改为楼层上方层高
            floor.setRemark(RevitWriter.WriteString(""));
            floor.setSlabThickness(150);
            floor.setStartFloorNo(code);    //设置楼层Code
            floor.setStdFloorCount(1);
            floor.setStructuralElevation(Math.Round(bottomLevel,3));

            return floor;
        }
        /// <summary>
        /// Returns -1 when no first floor has been set. Otherwise it returns the id written for it.
        /// </summary>
        public static int GetFirstFloorID()
        {
            if (curFirstFloor == null)
                return -1;
            return dicGFCFloors[curFirstFloor];
        }
    }

    /// <summary>
    /// Binds the generic pipe manager to the plumbing exporter types for pipes, valves, pipe
    /// attachments and other water entities, and passes all constructor arguments through
    /// unchanged.
    /// </summary>
    class PlumbingHostAndChildrenManager : PipeHostAndChildrenManager<GfcPipeExporter, GfcValveExporter, GfcPipeAttachmentExporter, GfcWaterOtherEntsExporter>
    {
        public PlumbingHostAndChildrenManager(List<Element> othersArgu,
            HashSet<MEPCurve> mepCurvesArgu,
            Dictionary<MEPCurve, MEPCurveExtend> dicMepCurvesArgu,
            Document doc):
            base(othersArgu,
            mepCurvesArgu,
            dicMepCurvesArgu,
            doc
            )
        {

        }
    }

    public class ProjectExporter
    {
        public ProjectExporter()
        {
           
        }
        /// <summary>
        /// Writes the project entity and returns its id. Values come from the document's stored
        /// project settings when any exist, otherwise from ProjectSetting and the document title.
        /// </summary>
        public int Export(Document doc)
        {
            NGfc2Project gfcProject = new NGfc2Project();
            IDictionary<string, string> projectInfo = new Dictionary<string, string>();
            IDictionary<string, string> info = StoragerManager.GetInstance(RevitModel.Current().CurDocument).GetProjectSetInfo();
            if (info != null)
            {
                projectInfo = info;
            }
            // A non-empty stored dictionary must hold all four keys, or the indexers throw
            // KeyNotFoundException. GfcExporter.Export adds any missing ones before calling this.
            if (projectInfo != null && projectInfo.Count != 0)
            {
                gfcProject.setName(RevitWriter.WriteString(projectInfo["ProjectName"]));
                gfcProject.setEavesHeight(Convert.ToDouble(projectInfo["EavesHeight"]));
                NGfc2StructureType structureType = (NGfc2StructureType)Convert.ToInt32(projectInfo["StructureType"]);
                gfcProject.setStructureType(structureType);
                int projectType = Convert.ToInt32(projectInfo["ProjectType"]);
                gfcProject.setProjectType(projectType);
            }
            else
            {
                // The fallback name is the document title without its extension.
                gfcProject.setName(RevitWriter.WriteString(System.IO.Path.GetFileNameWithoutExtension(doc.Title)));
                gfcProject.setEavesHeight(ProjectSetting.EavesHeight);
                NGfc2StructureType structureType = (NGfc2StructureType)Convert.ToInt32(ProjectSetting.StructureType);
                gfcProject.setStructureType(structureType);
                gfcProject.setProjectType(ProjectSetting.ProjectType);
            }
            int projectID = RevitWriter.WriteEntity(gfcProject);
            return projectID;
        }
    }

    public class GfcExporter
    {
        public static RevitData CurData
        {
            get;
            set;
        }
        private Document m_doc = null;
        private List<RevitData> m_exportDataList = new List<RevitData>();

		public GfcExporter()
        {
            m_exportDataList = RevitModel.Current().RevitDataCollection;
            m_doc = RevitModel.Current().CurDocument;
        }
        /// <summary>
        /// Runs the whole export. Failures inside the main block are added to the report rather
        /// than thrown, the writer is always closed, and the elapsed time is saved to a text file
        /// named after the project.
        /// </summary>
        public void Export(string sFileName, bool bIsBinary)
        {
			System.DateTime start = System.DateTime.Now;
			RevitWriter.Open(sFileName, bIsBinary, "GFC2X0", "GQI");
			ExportProgressBar.instanceSingle().Show(new RevitWindow(Autodesk.Windows.ComponentManager.ApplicationWindow));

			// The type counts are static and accumulate across exporters, so they are cleared
			// before each run.
			GfcEntityExporter.normerixTypeCountTable.Clear();

			try
			{
				ExportReportUtil.Resert();
				// The saved floors go into FloorModel, which exportFloor reads.
				IList<GFloor> savedFloor = NavigationPage.Utility.GetSavedFloors();
				FloorModel.Current().GFloors.Clear();
				FloorModel.Current().GFloors.AddRange(savedFloor);
				IDictionary<string, string> projectSet = StoragerManager.GetInstance(RevitModel.Current().CurDocument).GetProjectSetInfo();
				// Fills defaults for any missing project keys and stores them back, so
				// ProjectExporter.Export later finds all four keys.
				if (!projectSet.ContainsKey("ProjectName")) { projectSet.Add("ProjectName", "1"); }
				if (!projectSet.ContainsKey("EavesHeight")) { projectSet.Add("EavesHeight", Convert.ToString(ProjectSetting.EavesHeight)); }
				if (!projectSet.ContainsKey("StructureType")) { projectSet.Add("StructureType", Convert.ToString(ProjectSetting.StructureType)); }
				if (!projectSet.ContainsKey("ProjectType")) { projectSet.Add("ProjectType", Convert.ToString(ProjectSetting.ProjectType)); }
				StoragerManager.GetInstance(RevitModel.Current().CurDocument).SetProjectSetInfo(projectSet);
				// Must run before the per-model loop, because CanExport and FindFloor read the
				// floor state that exportFloor initialises.
				exportFloor();
				foreach (RevitData data in m_exportDataList)
				{ 
					CurData = data;
					if (data.Document == null)
					{ continue; }
					// Elements whose NORMERIX type is empty have no mapping. Each is reported and
					// counted under "Unmapped element". Linked-model elements are marked as not
					// locatable.
					List<Element> unmappedElements = data.FilterElementByNORMERIXType(string.Empty);
					foreach (Element element in unmappedElements)
					{
						ModelCheck.CheckResult check = new ModelCheck.CheckResult();
						check.Content = "Unmapped element";
						check.NORMERIXType = "Unmapped element";
						check.CanLocation = !element.Document.IsLinked;
						check.Descript = "RevitID:" + element.Id + "(" + element.Name + ")Export failed due to not matching the correct TME element.";
						check.CurElement = element.Id.IntegerValue;
						ExportReportUtil.AddResult(check);
						if (GfcEntityExporter.normerixTypeCountTable.ContainsKey("Unmapped element"))
						{
							GfcEntityExporter.normerixTypeCountTable["Unmapped element"] += 1;
						}
						else
						{
							GfcEntityExporter.normerixTypeCountTable["Unmapped element"] = 1;
						}
					}
					// Sets the offset that every floor lookup adds, so it must precede the grid,
					// connector and discipline exports for this model.
					RevitWriter.xyz = data.Transform.Origin;
					exportAxis2(data.Document);
					// ConnectorContainer is filled before the discipline exporters, which run in a
					// fixed order: plumbing, electrical, fire fighting, then HVAC.
					initializeEntityExporter(data);


					GALMEDEXExporter Exporter = new PlumbingExporter(data);
					Exporter.Export();
					Exporter = new ElectricalExporter(data);
					Exporter.Export();
					Exporter = new FireFightingExporter(data);
					Exporter.Export();
					Exporter = new HVACExporter(data);
					Exporter.Export();
					// Handles pipe accessories left without a host after all four discipline
					// exporters have finished.
					HostAndChildrenManager.ExportPipeAccessoryWithoutHost();
                }
			}
			catch (Exception e)
			{
				// Any exception stops the remaining models and is recorded as an "Export error"
				// entry, so the report still shows.
				Debug.Print("jdoe::e.Message = {0}", e.Message);
				ModelCheck.CheckResult error = new ModelCheck.CheckResult();
				error.Content = "Export error";
				error.NORMERIXType = "Export error";
				error.CanLocation = false;
				error.Descript = "Export did not complete: " + e.Message;
				ExportReportUtil.AddResult(error);
			}
			finally
			{
				// Runs even after a failure, so the output file is closed and partial type counts
				// reach the report.
				finalizeEntityExporter();
			}
			// Shown only after finalizeEntityExporter has copied the type counts into the report.
			ExportReportUtil.ShowReport();
			ExportProgressBar.releaseSingle();
			DateTime end = System.DateTime.Now;
			TimeSpan span = end.Subtract(start);
			string content = "Export takes:" + span.TotalMilliseconds.ToString() + "ms\n";
			// Timing output is secondary: write failures are only printed to the debug output.
			try
			{
				string path = @"D:\ExportInfo\";
				if(!Directory.Exists(path))
				{
					Directory.CreateDirectory(path);
				}
				string fileName = NavigationPage.Utility.GetProjectName(m_doc);
				FileStream fs = new FileStream(string.Format(@"{0}\{1}.txt", path, fileName), FileMode.Create);
				StreamWriter sw = new StreamWriter(fs);
				sw.Write(content);
				sw.Flush();
				sw.Close();
				fs.Close();
			}
			catch (Exception ex)
			{
				Debug.Print("jdoe::ex.Message = {0}", ex.Message);
			}
        }

        /// <summary>
        /// Writes the floors first, then the project and the building, then two aggregates linking
        /// project to building and building to every floor id.
        /// </summary>
        protected void exportFloor()
        {
            // Floor entity ids must exist before GetFloorIds is read for the building aggregate.
            NGFCFloorManager.Init(FloorModel.Current().GFloors);

            #region for create project ->building ->floor
            ProjectExporter projectExporter = new ProjectExporter();
            int projectID = projectExporter.Export(m_doc);

            int buildingID = exportBuilding();

            NGfc2RelAggregates aggregateProjBuilding = new NGfc2RelAggregates();
            aggregateProjBuilding.setRelatingObject(projectID);
            aggregateProjBuilding.addRelatedObjects(buildingID);
            RevitWriter.WriteEntity(aggregateProjBuilding);
            NGfc2RelAggregates aggregateBuildingFloor = new NGfc2RelAggregates();
            IList<int> floorIds = NGFCFloorManager.GetFloorIds();
            foreach (int floorId in floorIds)
            {
                aggregateBuildingFloor.addRelatedObjects(floorId);
            }
            aggregateBuildingFloor.setRelatingObject(buildingID);
            RevitWriter.WriteEntity(aggregateBuildingFloor);
            #endregion
        }
       
        /// <summary>
        /// Ascending by elevation. Equal elevations return 1, never 0.
        /// </summary>
        private static int FloorHighComparison(RFloor left, RFloor right)
        {
            if (left.Elevation < right.Elevation)
                return -1;
            else
                return 1;
        }
        /// <summary>
        /// Writes an axis for each Grid in the document and for each member grid of every
        /// multi-segment grid. Any exception ends the remaining axes and is only printed.
        /// </summary>
        protected void exportAxis2(Document doc)
        {
            try
            {
                FilteredElementCollector collecter = new FilteredElementCollector(doc);
                collecter.WherePasses(new ElementClassFilter(typeof(Grid)));
                IList<Element> elements = collecter.ToElements();
                List<Element> all = new List<Element>(elements);
                collecter = new FilteredElementCollector(doc);
                // Member grids are fetched through GetGridIds and resolved in the element's own
                // document.
                IList<Element> multiGridList = collecter.OfClass(typeof(MultiSegmentGrid)).ToElements();
                foreach (var item in multiGridList)
                {
                    if (!(item is MultiSegmentGrid))
                    {
                        continue;
                    }
                    MultiSegmentGrid multiGrid = item as MultiSegmentGrid;
                    var gridIds = multiGrid.GetGridIds();
                    foreach (var ids in gridIds)
                    {
                        Element temp = item.Document.GetElement(ids);
                        all.Add(temp);
                    }
                }

                // Each axis element gets its own factory instance, and Run performs the write.
                foreach (Element element in all)
                {
                    GfcAssitAxisExporterFactory exporter = new GfcAssitAxisExporterFactory(element);
                    exporter.Run();
                }
            }
            catch (Exception ex)
            {
                Debug.Print("jdoe::ex.Message = {0}", ex.Message);
            }
        }

        protected virtual void exportProject()
        {

        }

        protected virtual int exportBuilding()
        {
            NGfc2Building gfcBuilding = new NGfc2Building();
            gfcBuilding.setName(RevitWriter.WriteString("Project1"));
            int buildingId = RevitWriter.WriteEntity(gfcBuilding);
            return buildingId;
        }
        /// <summary>
        /// Collects the fitting, valve, attachment, duct and terminal elements of one model and
        /// keeps only those whose floor is marked for export. ConnectorContainer is then
        /// initialised with them. Exceptions are swallowed, so a failure leaves the container
        /// without this model's lists.
        /// </summary>
        private void initializeEntityExporter( RevitData curData)
        {
            try
            {
                List<Element> connectorElementList = curData.FilterElementByNORMERIXType("Pipe Fittings(PS)");
                connectorElementList.AddRange(curData.FilterElementByNORMERIXType("水管通头(GQI生成)"));
                connectorElementList.AddRange(curData.FilterElementByNORMERIXType("Pipe Fittings(ACMV)"));

                // Elements on floors with ExportElement false, or with no matching floor, are
                // dropped before connector matching.
                connectorElementList = connectorElementList.Where(e => NGFCFloorManager.CanExport(e,false)).ToList();



                List<Element> valveElementList = curData.FilterElementByNORMERIXType("Valve_Flange").Where(e => NGFCFloorManager.CanExport(e, false)).ToList();


                List<Element> pipeAttatchmentElementList = curData.FilterElementByNORMERIXType("Pipe Ancillaries").Where(e => NGFCFloorManager.CanExport(e, false)).ToList();


                List<Element> airFitting = RevitController.FilterElementByNORMERIXType("Air Duct Fittings(ACMV)", curData);
                airFitting = airFitting.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
                List<Element> ductComponentList = RevitController.FilterElementByNORMERIXType("Duct Component(ACMV)", curData);
                ductComponentList = ductComponentList.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
                // These two lists are chosen by built-in category rather than NORMERIX type, and
                // they take only instances through GetElementList.
                List<Element> sanitaryTerminalList = GetElementList((BuiltInCategory)(-2008128), curData)
                    .Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
                List<Element> flexDuctList = GetElementList((BuiltInCategory)(-2008126), curData)
                    .Where(e => NGFCFloorManager.CanExport(e, false)).ToList();

                ConnectorContainer.Initialize(connectorElementList,
                    flexDuctList,
                    sanitaryTerminalList,
                    airFitting,
                    valveElementList,
                    pipeAttatchmentElementList,
                    ductComponentList);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Closes the writer before copying the accumulated per-type counts into the export report.
        /// </summary>
        private void finalizeEntityExporter()
        {
            RevitWriter.Close();
            foreach (KeyValuePair<string, int> pair in GfcEntityExporter.normerixTypeCountTable)
            {
                ExportReportUtil.AddNORMERIXType(pair.Key, pair.Value);
            }
        }
        /// <summary>
        /// Returns null when the RevitData has no document. Otherwise it returns the non-type
        /// elements of the category.
        /// </summary>
        public IList<Element> GetElementList(BuiltInCategory builtInCategory, RevitData data)
        {
            if (data.Document == null)
                return null;
            FilteredElementCollector collector = new FilteredElementCollector(data.Document);
            collector.OfCategory(builtInCategory).WhereElementIsNotElementType();
            IList<Element> elements = collector.ToElements();
            return elements;
        }
    }
}
