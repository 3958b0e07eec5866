/*
 * Writes a Revit model through the writer in a fixed order: project info, floors, grid axes, then
 * columns, beams, shear walls and slabs. Each element kind goes to its own exporter object, which
 * receives this instance, and element lists come from Model.exportData by export-type name. Floors
 * go first because ExportFloor stores the writer-assigned id on each GFloor, and later passes such
 * as ExportAssistAxis read FirstGFloor.Id. Column, wall and slab failures set HasError, axis
 * failures are dropped silently, and exceptions in the project, floor or beam passes propagate out
 * of Export.
 */
using Autodesk.Revit.DB;
using Revit2GFCControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RevitGeometryUtil;
using GLDModel.Geometry;
using R2GCommon;
using GLDModel.Shape;
using GLDModel.GModel;
using GLDModel.GModel.GDimSection;
using GLDModel.GModel.Geometry;

namespace RevitExport.GARTADOR
{
	public class ModelExporter
	{
		public Dictionary<int, List<GLDModel.GModel.GElement>> FloorElementMap = new Dictionary<int, List<GLDModel.GModel.GElement>>();

		public Dictionary<int, Dictionary<string, int>> ElementCountMap = new Dictionary<int, Dictionary<string, int>>();

		private Document m_RvtDoc;

		private string m_FileName;

		private string m_PuductName;

		private bool m_IsBinary;

		public Revit2GFCModel.RevitGFCModel Model
		{
			get;
			set;
		}

		public IModelWriter Writer
		{
			get;
			set;
		}

		/// <summary>
		/// Set when an element or a category pass failed to export, so Export reports failure.
		/// </summary>
		public bool HasError
		{
			get;
			set;
		}

		/// <summary>
		/// Only stores the arguments; nothing is written until Export passes the file name, product
		/// name and binary flag to Writer.Open.
		/// </summary>
		public ModelExporter(Document rDoc, Revit2GFCModel.RevitGFCModel options, IModelWriter writer, string fileName, string strPuductName, bool isBinary = false)
		{
			this.m_FileName = fileName;
			this.m_PuductName = strPuductName;
			this.m_IsBinary = isBinary;
			this.Writer = writer;
			this.m_RvtDoc = rDoc;
			this.Model = options;
		}

		private void ExportProject()
		{
			GLDModel.GModel.GProjectInfo gproject = new GLDModel.GModel.GProjectInfo();
			IDictionary<string, string> gparameters = Revit2GFCModel.StoragerManager.GetInstance(this.m_RvtDoc).GetProjectSetInfo();
			// Stored project settings are used only when exactly five entries come back, and each
			// of the five keys read below must be present. Null or any other count falls back to
			// the document title without its extension and the Global defaults.
			if (gparameters != null && gparameters.Count == 5)
			{
				gproject.Description = gparameters["ProjectName"];
				gproject.EavesHeight = Convert.ToDouble(gparameters["EavesHeight"]);
				gproject.StructureType = Convert.ToInt32(gparameters["StructureType"]);
				gproject.AseismicGrade = Convert.ToInt32(gparameters["AseismicGrade"]);
				gproject.ProtectedIntensity = Convert.ToInt32(gparameters["ProtectedIntensity"]);
			}
			else
			{
				gproject.Description = System.IO.Path.GetFileNameWithoutExtension(this.m_RvtDoc.Title);
				gproject.ProtectedIntensity = Global.ProtectedIntensity;
				gproject.EavesHeight = Global.EavesHeight;
				gproject.StructureType = Global.StructureType;
				gproject.AseismicGrade = Global.AseismicGrade;
			}
			Revit2GFCModel.Floor.GFloor gfloor = this.Model.GFloorManager.FirstGFloor;
			gproject.StructuralElevation = gfloor.Elevation;
			// Project cover thickness comes from the settings of the floor at index 0 for five
			// categories, so at least one floor is required. Values are joined as code,value pairs
			// separated by "|"; thicknesses 20, 25, 25, 15, 15 give
			// "0,20|15,25|17,25|19,15|25,15".
			Revit2GFCModel.Floor.ElementSetNode consl = this.Model.GFloorManager.GetFloorSettingInfo("柱", this.Model.GFloorManager.GFloors[0].RevitId);
			string zDiseconPro = consl.GetProperty("ProLayerThickne").ToString();
			Revit2GFCModel.Floor.ElementSetNode beambl = this.Model.GFloorManager.GetFloorSettingInfo("框架梁", this.Model.GFloorManager.GFloors[0].RevitId);
			string liangDiseconPro = beambl.GetProperty("ProLayerThickne").ToString();
			Revit2GFCModel.Floor.ElementSetNode qlbl = this.Model.GFloorManager.GetFloorSettingInfo("墙梁", this.Model.GFloorManager.GFloors[0].RevitId);
			string qlDiseconPro = qlbl.GetProperty("ProLayerThickne").ToString();
			Revit2GFCModel.Floor.ElementSetNode bcbl = this.Model.GFloorManager.GetFloorSettingInfo("现浇板", this.Model.GFloorManager.GFloors[0].RevitId);
			string xjbDiseconPro = bcbl.GetProperty("ProLayerThickne").ToString();
			Revit2GFCModel.Floor.ElementSetNode jlqbl = this.Model.GFloorManager.GetFloorSettingInfo("剪力墙", this.Model.GFloorManager.GFloors[0].RevitId);
			string jlqDiseconPro = jlqbl.GetProperty("ProLayerThickne").ToString();
			gproject.EntProtectiveThickness = string.Format("0,{0}|15,{1}|17,{2}|19,{3}|25,{4}", new object[]
			{
				zDiseconPro,
				liangDiseconPro,
				qlDiseconPro,
				xjbDiseconPro,
				jlqDiseconPro
			});
			this.Writer.WriteEntity(gproject);
		}

		private void ExportFloor()
		{
			// Each floor repeats the five lookups for its own RevitId. It also maps each
			// category's Sfrc value through Global.ConcGradeDict to build a concrete-grade string
			// in the same code order.
			foreach (Revit2GFCModel.Floor.GFloor gfloor in this.Model.GFloorManager.GFloors)
			{
				Revit2GFCModel.Floor.ElementSetNode consl = this.Model.GFloorManager.GetFloorSettingInfo("柱", gfloor.RevitId);
				string zDiseconPro = consl.GetProperty("ProLayerThickne").ToString();
				string sfrc = consl.GetProperty("Sfrc").ToString();
				string zConcGrade = Global.ConcGradeDict[sfrc].ToString();
				Revit2GFCModel.Floor.ElementSetNode beambl = this.Model.GFloorManager.GetFloorSettingInfo("框架梁", gfloor.RevitId);
				string liangDiseconPro = beambl.GetProperty("ProLayerThickne").ToString();
				sfrc = beambl.GetProperty("Sfrc").ToString();
				string liangConcGrade = Global.ConcGradeDict[sfrc].ToString();
				Revit2GFCModel.Floor.ElementSetNode qlbl = this.Model.GFloorManager.GetFloorSettingInfo("墙梁", gfloor.RevitId);
				string qlDiseconPro = qlbl.GetProperty("ProLayerThickne").ToString();
				sfrc = qlbl.GetProperty("Sfrc").ToString();
				string qlConcGrade = Global.ConcGradeDict[sfrc].ToString();
				Revit2GFCModel.Floor.ElementSetNode bcbl = this.Model.GFloorManager.GetFloorSettingInfo("现浇板", gfloor.RevitId);
				string xjbDiseconPro = bcbl.GetProperty("ProLayerThickne").ToString();
				sfrc = bcbl.GetProperty("Sfrc").ToString();
				string xbjConcGrade = Global.ConcGradeDict[sfrc].ToString();
				Revit2GFCModel.Floor.ElementSetNode jlqbl = this.Model.GFloorManager.GetFloorSettingInfo("剪力墙", gfloor.RevitId);
				string jlqDiseconPro = jlqbl.GetProperty("ProLayerThickne").ToString();
				sfrc = jlqbl.GetProperty("Sfrc").ToString();
				string jlqConcGrade = Global.ConcGradeDict[sfrc].ToString();
				// The codes take their values in the order of the project string above: code 0 the
				// column, code 25 the shear wall.
				gfloor.ProtectiveThickness = string.Format("0,{0}|15,{1}|17,{2}|19,{3}|25,{4}", new object[]
				{
					zDiseconPro,
					liangDiseconPro,
					qlDiseconPro,
					xjbDiseconPro,
					jlqDiseconPro
				});
				gfloor.ConcreteGrade = string.Format("0,{0}|15,{1}|17,{2}|19,{3}|25,{4}", new object[]
				{
					zConcGrade,
					liangConcGrade,
					qlConcGrade,
					xbjConcGrade,
					jlqConcGrade
				});
				// The id returned by the writer is stored on the floor so that later passes can
				// attach entities to it.
				gfloor.Id = this.Writer.WriteEntity(gfloor);
			}
		}

		private void ExportAssistAxis()
		{
			// Any exception ends the axis pass silently without setting HasError, so the remaining
			// axes are skipped but Export can still report success.
			try
			{
				// Plain grids are gathered first, and then the member grids of every multi-segment
				// grid are appended, so each segment is written as its own axis.
				FilteredElementCollector fec = new FilteredElementCollector(this.m_RvtDoc);
				fec.WherePasses(new ElementClassFilter(typeof(Autodesk.Revit.DB.Grid)));
				IList<Autodesk.Revit.DB.Element> lstGrid = fec.ToElements();
				List<Autodesk.Revit.DB.Element> dspCollection = new List<Autodesk.Revit.DB.Element>(lstGrid);
				fec = new FilteredElementCollector(this.m_RvtDoc);
				IList<Autodesk.Revit.DB.Element> lstMultiSegmentGrid = fec.OfClass(typeof(MultiSegmentGrid)).ToElements();
				foreach (Autodesk.Revit.DB.Element item in lstMultiSegmentGrid)
				{
					if (item is Autodesk.Revit.DB.MultiSegmentGrid)
					{
						MultiSegmentGrid mPlane = item as MultiSegmentGrid;
						ICollection<ElementId> lstGridElemetId = mPlane.GetGridIds();
						foreach (ElementId grid_element_id in lstGridElemetId)
						{
							Autodesk.Revit.DB.Element aGrid = item.Document.GetElement(grid_element_id);
							dspCollection.Add(aGrid);
						}
					}
				}
				// One parent entity is written first. Every axis below carries the parent's id in
				// EntID and a GUID that rises by one per axis from a fixed start value, in
				// collection order.
				GLDModel.GModel.GAssistAxisElement gAxisParent = new GLDModel.GModel.GAssistAxisElement();
				// Without a first floor, FloorID is left unset on the parent and on each axis.
				if (this.Model.GFloorManager.FirstGFloor != null)
				{
					gAxisParent.FloorID = this.Model.GFloorManager.FirstGFloor.Id;
				}
				gAxisParent.Description = "辅轴";
				int gEntityIDParent = this.Writer.WriteEntity(gAxisParent);
				{
					int num = 10086;
					foreach (Autodesk.Revit.DB.Element grid in dspCollection)
					{
						Autodesk.Revit.DB.Grid grid2 = grid as Autodesk.Revit.DB.Grid;
						Curve curve = grid2.Curve;
						GLDModel.GModel.GAssistAxisEdo gAxisEDO = new GLDModel.GModel.GAssistAxisEdo();
						if (this.Model.GFloorManager.FirstGFloor != null)
						{
							gAxisEDO.FloorID = this.Model.GFloorManager.FirstGFloor.Id;
						}
						gAxisEDO.EntID = gEntityIDParent;
						gAxisEDO.GUID = num++;
						// Only arcs and lines get a shape; any other curve type leaves Shape null,
						// and the axis is still written.
						GLDModel.Shape.GCurveShape shape = null;
						if (curve.GetType() == typeof(Arc))
						{
							Arc arc = curve as Arc;
							shape = new GLDModel.Shape.GArcShape();
							XYZ c_start = arc.GetEndPoint(0);
							XYZ c_end = arc.GetEndPoint(1);
							GArc2D gArc = new GArc2D();
							// Coordinates are scaled by GeometryUtil.RATIO and Z is dropped, so
							// every axis is written in 2D.
							gArc.StarPoint = new GLDModel.GModel.Geometry.Point2D(c_start.X * GeometryUtil.RATIO, c_start.Y * GeometryUtil.RATIO);
							gArc.Radius = arc.Radius * GeometryUtil.RATIO;
							// ArcType 3 is chosen when the arc is longer than half its circle
							// (length above π·r), and 1 otherwise. For example, radius 10 with
							// length 40 exceeds 31.4 and gives 3.
							if (arc.Length > 3.1415926535897931 * arc.Radius)
							{
								gArc.ArcType = 3;
							}
							else
							{
								gArc.ArcType = 1;
							}
							gArc.EndPoint = new GLDModel.GModel.Geometry.Point2D(c_end.X * GeometryUtil.RATIO, c_end.Y * GeometryUtil.RATIO);
							shape.SetCurve(gArc);
						}
						else if (curve.GetType() == typeof(Autodesk.Revit.DB.Line))
						{
							shape = new GLDModel.Shape.GLineShape();
							Autodesk.Revit.DB.Line line = curve as Autodesk.Revit.DB.Line;
							XYZ c_start2 = line.GetEndPoint(0);
							XYZ c_end2 = line.GetEndPoint(1);
							GLine2D gline = new GLine2D(new GLDModel.GModel.Geometry.Point2D(c_start2.X * GeometryUtil.RATIO, c_start2.Y * GeometryUtil.RATIO), new GLDModel.GModel.Geometry.Point2D(c_end2.X * GeometryUtil.RATIO, c_end2.Y * GeometryUtil.RATIO));
							shape.SetCurve(gline);
						}
						gAxisEDO.Shape = shape;
						gAxisEDO.Info = grid2.Name;
						this.Writer.WriteEntity(gAxisEDO);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Has no try block and runs two passes. First, each element under the first export-type
		/// key goes through a fresh ContinuousBeamExpoter; then each unit built by BeamManager goes
		/// through a fresh BeamExpoter. The progress range is reset between the two passes.
		/// </summary>
		private void ExportBeam()
		{
			ExportProgressBar bar = ExportProgressBar.instanceSingle();
			List<Autodesk.Revit.DB.Element> list = Model.exportData.GetElementByExportType("连梁");
			bar.SetMin(0);
			bar.SetMax(list.Count);
			int exeCount = 0;
			foreach (var item in list)
			{
				bar.UpdateProgressBar(++exeCount, "正在导出连梁...");
				ContinuousBeamExpoter g = new ContinuousBeamExpoter(this);
				g.Export(item);
			}

			BeamManager manager = new BeamManager(this, Model);
			// Init must run before Units is read, because both the progress range and the loop use
			// the units it builds.
			manager.Init();
			bar.SetMin(0);
			bar.SetMax(manager.Units.Count);
			exeCount = 0;
			foreach (BeamUnit unit in manager.Units)
			{
				bar.UpdateProgressBar(++exeCount, "正在导出梁...");
				BeamExpoter exporter = new BeamExpoter(this);
				exporter.Export(unit);
			}
		}

		/// <summary>
		/// Each column export type is mapped to its own column kind; an exception stops the
		/// remaining column types and marks the export as failed.
		/// </summary>
		private void ExportColumn()
		{
			try
			{
				ExportProgressBar bar = ExportProgressBar.instanceSingle();
				// One exporter serves all four column kinds, and SearchBarSection runs once before
				// any of them.
				ColumnExporter exporter = new ColumnExporter(this);
				exporter.SearchBarSection(Model.GetDocument());
				IList<Autodesk.Revit.DB.Element> list = Model.exportData.GetElementByExportType("框架柱");
				bar.SetMin(0);
				bar.SetMax(list.Count);
				int exeCount = 0;
				foreach (var item in list)
				{
					bar.UpdateProgressBar(++exeCount, "正在导出框架柱...");
					exporter.Export(item, GLDModel.GModel.GCType.GGeneral);
				}
				list = Model.exportData.GetElementByExportType("框支柱");
				bar.SetMin(0);
				bar.SetMax(list.Count);
				exeCount = 0;
				foreach (var item in list)
				{
					bar.UpdateProgressBar(++exeCount, "正在导出框支柱...");
					exporter.Export(item, GLDModel.GModel.GCType.GTransfer);
				}
				list = Model.exportData.GetElementByExportType("暗柱");
				bar.SetMin(0);
				bar.SetMax(list.Count);
				exeCount = 0;
				foreach (var item in list)
				{
					bar.UpdateProgressBar(++exeCount, "正在导出暗柱...");
					exporter.Export(item, GLDModel.GModel.GCType.GConcealed);
				}
				list = Model.exportData.GetElementByExportType("端柱");
				bar.SetMin(0);
				bar.SetMax(list.Count);
				exeCount = 0;
				foreach (var item in list)
				{
					bar.UpdateProgressBar(++exeCount, "正在导出端柱...");
					exporter.Export(item, GLDModel.GModel.GCType.GEnd);
				}
			}
			catch (System.Exception e)
			{
				var message = e.Message;
				this.HasError = true;
			}
		}

		private void ExportWall()
		{
			try
			{
				ExportProgressBar bar = ExportProgressBar.instanceSingle();
				IList<Autodesk.Revit.DB.Element> list = Model.exportData.GetElementByExportType("剪力墙");
				bar.SetMin(0);
				bar.SetMax(list.Count);
				WallExporter exporter = new WallExporter(this);
				WallOpeningExporter openingExporter = new WallOpeningExporter(this);
				int exeCount = 0;
				foreach (var item in list)
				{
					// Only Wall instances are exported and counted, so the bar stops short of
					// list.Count if the list holds other elements.
					if (item is Autodesk.Revit.DB.Wall)
					{
						bar.UpdateProgressBar(++exeCount, "正在导出剪力墙...");
						exporter.Export(item);

						//开洞
						Autodesk.Revit.DB.Wall wall = item as Autodesk.Revit.DB.Wall;
						// The arguments include rectangular openings and exclude shadows, embedded
						// walls and shared embedded inserts. Of the ids returned, only Opening
						// elements are exported, each right after its host wall.
						var idList = wall.FindInserts(true, false, false, false);
						if (idList.Count >= 1)
						{
							foreach (ElementId id in idList)
							{
								Autodesk.Revit.DB.Element openingElem = m_RvtDoc.GetElement(id);
								if (openingElem is Autodesk.Revit.DB.Opening)
								{
									openingExporter.Export(openingElem);
								}
							}
						}
					}
				}
			}
			catch (System.Exception e)
			{
				var message = e.Message;
				this.HasError = true;
			}
		}

		private void ExportSlab()
		{
			// As with walls and columns, an exception stops the remaining slabs and sets HasError.
			try
			{
				ExportProgressBar bar = ExportProgressBar.instanceSingle();
				IList<Autodesk.Revit.DB.Element> list = Model.exportData.GetElementByExportType("现浇板");
				bar.SetMin(0);
				bar.SetMax(list.Count);
				SlabExporter exporter = new SlabExporter(this);
				int exeCount = 0;
				foreach (var item in list)
				{
					bar.UpdateProgressBar(++exeCount, "正在导出现浇板...");
					exporter.Export(item);
				}
			}
			catch (System.Exception e)
			{
				var message = e.Message;
				this.HasError = true;
			}
		}

		/// <summary>
		/// Collects elements for every type key that a category's mapping sends to strExport,
		/// appending that key's list from exportElements. Categories with no mapping are skipped,
		/// and a category given twice adds its elements twice.
		/// </summary>
		public List<Autodesk.Revit.DB.Element> GetElementList(List<BuiltInCategory> lstBuiltInCategory, string strExport)
		{
			List<Autodesk.Revit.DB.Element> listRet = new List<Autodesk.Revit.DB.Element>();
			foreach (BuiltInCategory category in lstBuiltInCategory)
			{
				Dictionary<string, string> listElementType = null;
				if (Model.exportData.exportCategoryMapping.ContainsKey((long)category))
				{
					listElementType = Model.exportData.exportCategoryMapping[(long)category];
				}
				if (listElementType == null)
				{
					continue;
				}
				foreach (var pair in listElementType)
				{
					string strKey = pair.Key;
					string strValue = pair.Value;
					if (!(strValue.Equals(strExport)))
					{
						continue;
					}
					listRet.AddRange(Model.exportData.exportElements[pair.Key]);
				}
			}
			return listRet;
		}

		public bool Export()
		{
			// The writer is opened before any pass writes. The progress bar singleton is shown
			// over the Revit main window and released only after the writer closes.
			this.Writer.Open(this.m_FileName, "", this.m_PuductName, this.m_IsBinary);
			ExportProgressBar.instanceSingle().Show(new RevitWindow(Autodesk.Windows.ComponentManager.ApplicationWindow));
			this.ExportProject();
			this.ExportFloor();
			this.ExportAssistAxis();
			this.ExportColumn();
			this.ExportBeam();
			this.ExportWall();
			this.ExportSlab();
			this.Writer.Close();
			ExportProgressBar.releaseSingle();
			// Returns true unless a column, wall or slab pass recorded a failure.
			return !this.HasError;
		}
	}
}
