/*
 * Turns each slab into one slab element plus one drawing object per outer loop of its top faces.
 * CreateElement and CreateEdo find the storey the same way, from the slab elevation with a 0.5
 * tolerance, and both return null when there is no storey or the storey is not exported.
 * getOutLoop collects the planar top faces and asks GeometryUtil for the outer loops of the slab
 * solids that match them. CreateEdo turns each loop's lines and arcs into a 2D polygon scaled by
 * RATIO and works out slope data from the heights of its vertices.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GLDModel.Geometry;
using GLDModel.GModel;
using GLDModel.GModel.Geometry;
using GLDModel.GModel.Structure;
using GLDModel.Shape;
using R2GCommon;
using RevitGeometryUtil;

namespace RevitExport.GARTADOR
{
    /// <summary>
    /// Exports cast-in-place slabs as slab elements with one outline drawing object per outer loop.
    /// </summary>
    public class SlabExporter : EntityExporter
    {
        /// <summary>
        /// Only hands the model exporter to the base class, which supplies the m_ModelExporter used
        /// below for storey lookups.
        /// </summary>
        public SlabExporter(ModelExporter exporter) : base(exporter)
        {
        }

        //查找外轮廓线
        private List<List<Curve>> getOutLoop(HostObject oFloorHostObj)
        {
            List<List<Curve>> ls = new List<List<Curve>>();

            // Only planar top faces are kept; curved top faces do not take part in matching loops.
            List<PlanarFace> planerlist = new List<PlanarFace>();
            IList<Reference> references = HostObjectUtils.GetTopFaces(oFloorHostObj);
            // 创建访问选项
            Options options = new Options();
            // Fine detail and non-visible objects are requested so that the solids read below
            // include geometry the current view would hide.
            options.ComputeReferences = true;
            options.DetailLevel = ViewDetailLevel.Fine;
            options.IncludeNonVisibleObjects = true;

            // Ends up as the last planar top face in reference order and is used only by the
            // fallback below.
            PlanarFace topPlanar = null;
            foreach (Reference reference in references)
            {
                GeometryObject geomObj = oFloorHostObj.GetGeometryObjectFromReference(reference);
                PlanarFace planar = geomObj as PlanarFace;
                if (planar != null)
                {
                    topPlanar = planar;
                    planerlist.Add(planar);
                }
            }
            // The outer loops are picked from the slab solids using the planar top faces; each
            // result is one closed loop given as a list of curves.
            List<Solid> solids = GeometryUtil.GetElemSolids(options, oFloorHostObj).ToList();
            ls = GeometryUtil.GetOutLoop(solids, planerlist);
            if (ls.Count == 0)
            {
                //未找到时取顶面的外轮廓
                var curveLoop = GeometryUtil.GetOutLoop(topPlanar);
                // If no top face was planar, topPlanar is still null when reached here.
                ls.Add(curveLoop);
            }
            return ls;
        }

        #region EntityExporter

        protected override List<GLDModel.GModel.GElementDrawObject> CreateEdo(Autodesk.Revit.DB.Element elem)
        {
            List<GLDModel.GModel.GElementDrawObject> listRet = new List<GLDModel.GModel.GElementDrawObject>();
            // Slabs are assigned to the storey found from their elevation with a 0.5 tolerance;
            // slabs with no storey, or on a non-exported storey, give null.
            Revit2GFCModel.Floor.GFloor FoundGFloor = m_ModelExporter.Model.GFloorManager.FindGFloor(GetElevation(elem), false, 0, false, 0.5);
            // -1 means no usable storey; the element is then skipped because both exporters return
            // null.
            int gfloorID = -1;
            if (FoundGFloor != null && FoundGFloor.ExportElement)
            {
                gfloorID = FoundGFloor.Id;
            }
            if (gfloorID != -1)
            {
                try
                {
                    //画钢筋构件的上下边界线，有多条
                    Autodesk.Revit.DB.HostObject wall = elem as Autodesk.Revit.DB.HostObject;
                    // Each outer loop becomes its own draw object, so a slab with two separate top
                    // outlines gives two GSlabEdo entries.
                    var listLoop = getOutLoop(wall);

                    for (int i = 0; i < listLoop.Count; i++)
                    {
                        var list1Loop = listLoop[i];
                        // MinValue is only a sentinel; the slope string is built only when
                        // indexMidNode is set, which needs j >= 2, so by then both start and end
                        // heights hold real values.
                        double startRate = double.MinValue;
                        double endRate = double.MinValue;
                        double beginRate = double.MinValue;
                        int indexMidNode = -1;
                        // Every loop of the slab is keyed by the same Revit element id.
                        GSlabEdo edo = new GSlabEdo(elem.Id.IntegerValue);
                        Polygon2DForCurve polygon = new Polygon2DForCurve();
                        string slopeInfo = "";

                        // Heights of the first two curve start points are kept as slope
                        // references, in units of RATIO/1000 (metres when RATIO converts to
                        // millimetres).
                        for (int j = 0; j < list1Loop.Count; j++)
                        {
                            var curve = list1Loop[j];
                            GLDModel.Geometry.GCurve curve2 = null;
                            var startPoint = curve.GetEndPoint(0);
                            var endPoint = curve.GetEndPoint(1);
                            // Curves that are neither lines nor arcs add nothing to the polygon
                            // but still advance j, so vertex indexes in the slope data count them.
                            if (curve is Autodesk.Revit.DB.Line)
                            {
                                curve2 = new GLine2D(new GLDModel.GModel.Geometry.Point2D(startPoint.X * GeometryUtil.RATIO, startPoint.Y * GeometryUtil.RATIO), new GLDModel.GModel.Geometry.Point2D(endPoint.X * GeometryUtil.RATIO, endPoint.Y * GeometryUtil.RATIO));
                            }
                            else if (curve is Autodesk.Revit.DB.Arc)
                            {
                                var arc = curve as Arc;
                                var gArc = new GLDModel.Geometry.GArc2D();
                                gArc.StarPoint = new GLDModel.GModel.Geometry.Point2D(startPoint.X * GeometryUtil.RATIO, startPoint.Y * GeometryUtil.RATIO);
                                gArc.Radius = arc.Radius * GeometryUtil.RATIO;
                                // Unlike the axis export in ModelExporter, which compares the arc
                                // length with half the circumference, slabs take their arc type
                                // from GeometryUtil.GetArcType.
                                gArc.ArcType = GeometryUtil.GetArcType(arc);
                                gArc.EndPoint = new GLDModel.GModel.Geometry.Point2D(endPoint.X * GeometryUtil.RATIO, endPoint.Y * GeometryUtil.RATIO);
                                curve2 = gArc;
                            }
                            if (curve2 != null)
                            {
                                polygon.AddCurve(curve2);
                            }
                            if (j == 0)
                            {
                                // For example, a vertex whose Z times RATIO is 3000 gives a start
                                // height of 3.
                                startRate = startPoint.Z * GeometryUtil.RATIO / 1000;
                            }
                            else if (j == 1)
                            {
                                endRate = startPoint.Z * GeometryUtil.RATIO / 1000;
                            }
                            else
                            {
                                // Only the first later vertex whose height differs from either
                                // reference is recorded as the mid node.
                                if (indexMidNode == -1)
                                {
                                    var value = startPoint.Z * GeometryUtil.RATIO / 1000;
                                    // Note the OR: a point equal to one reference but not the
                                    // other still counts as different.
                                    if (!MathUtil.IsAlmostEqual(value, startRate, 0.00001) || !MathUtil.IsAlmostEqual(value, endRate, 0.00001))
                                    {
                                        indexMidNode = j;
                                        beginRate = value;
                                    }
                                }
                            }
                        }

                        // A flat loop, with every vertex at the reference heights, keeps slopeInfo
                        // empty. Example: heights 3, 3, then 3.3 at vertex 2 give "0,3|1,3|2,3.3".
                        if (indexMidNode != -1)
                        {
                            //说明有中间点
                            slopeInfo = "0," + startRate + "|1," + endRate + "|" + indexMidNode + "," + beginRate;
                        }
                        edo.Poly = polygon;
                        edo.SlopeInfo = slopeInfo;
                        edo.FloorID = gfloorID;
                        listRet.Add(edo);
                    }
                    // Holds at least one entry, because getOutLoop adds the top-face outline when
                    // no loop was matched.
                    return listRet;
                }
                catch (System.Exception e)
                {
                    string message = e.Message;
                    // Any geometry failure drops the whole slab, not just one loop.
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        protected override GLDModel.GModel.GElement CreateElement(Autodesk.Revit.DB.Element elem)
        {
            // Only the symbol name from the family data is used, as the slab description.
            R2GCommon.FamilyData fdata = R2GCommon.FamilyDataFunc.GetCategoryAndElementType(elem);
            // Uses the same lookup as CreateEdo, so the element and its draw objects agree on the
            // storey.
            Revit2GFCModel.Floor.GFloor FoundGFloor = m_ModelExporter.Model.GFloorManager.FindGFloor(GetElevation(elem), false, 0, false, 0.5);
            int gfloorID = -1;
            if (FoundGFloor != null && FoundGFloor.ExportElement)
            {
                gfloorID = FoundGFloor.Id;
            }
            if (gfloorID != -1)
            {
                GLDModel.GModel.Structure.GSlabElement me = new GLDModel.GModel.Structure.GSlabElement();
                me.Description = fdata.SymbolName;
                // Structural slab thickness is preferred; the floor thickness parameter is the
                // fallback.
                Parameter parameter = elem.get_Parameter(BuiltInParameter.STRUCTURAL_SLAB_DEFAULT_THICKNESS_ELEV);
                // A null parameter means the element does not have the structural slab thickness,
                // so the floor thickness parameter is tried next.
                if (parameter == null)
                {
                    parameter = elem.get_Parameter(BuiltInParameter.FLOOR_ATTR_DEFAULT_THICKNESS_PARAM);
                }
                // With neither parameter, Thickness keeps whatever value GSlabElement starts with.
                if (parameter != null)
                {
                    // Thickness converted by RATIO and rounded to an integer.
                    me.Thickness = System.Convert.ToInt32(parameter.AsDouble() * GeometryUtil.RATIO);
                }
                // The slab top is placed at the top of its storey, not at its own modelled
                // elevation.
                me.TopElev = FoundGFloor.Elevation + FoundGFloor.Height;
                me.AseismaticLevel = "-1";
                // Grade "5" is the default used when no cast-in-place slab settings exist for the
                // storey.
                me.GARTADORConcGradeID = "5";
                // Settings are looked up by the storey's Revit id. A Sfrc key missing from
                // ConcGradeDict throws here, and this method does not catch it.
                Revit2GFCModel.Floor.ElementSetNode consl = m_ModelExporter.Model.GFloorManager.GetFloorSettingInfo("现浇板", FoundGFloor.RevitId);
                if (consl != null)
                {
                    string sfrc = consl.GetProperty("Sfrc").ToString();
                    me.GARTADORConcGradeID = Global.ConcGradeDict[sfrc].ToString();
                }
                // FloorID is the Id the writer assigned when the storeys were written, so storeys
                // must be exported before slabs.
                me.FloorID = gfloorID;
                return me;
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}
