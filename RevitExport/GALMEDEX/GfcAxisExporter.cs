/*
 * Sorts the Revit grid elements it is given into polar axes (concentric arcs crossed by lines that
 * start or end at their centre) and line axes (parallel lines crossed by other grids), then hands
 * each axis to the GFC exporters. Two lists are shared by all methods: m_gridList holds grids not
 * yet claimed, and m_oGridBufList holds grids some axis currently uses. Each finding step moves
 * grids from the first list to the second, and isValidateAxis moves the grids of a rejected axis
 * back. For the polar pass, the steps in AnalysisPolarAxisGridRawData must run in their written
 * order, and ConvertRawDataToGFCFormat reads whatever the analysis passes left behind. Grids left
 * in neither kind of axis are exported as assist axes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Revit2GFCModel;
using Stream = System.IO.Stream;
using String = System.String;
using Curve = Autodesk.Revit.DB.Curve;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Not thread safe: every method reads and changes the same four lists in place, so the order
    /// of calls decides which axis claims a grid.
    /// </summary>
    internal class GfcAxisExporter
    {
        /// <summary>
        /// Truncated value of pi, about 5.4e-8 below Math.PI, which still lies inside the 1e-6
        /// tolerance that isTowCurveParallel uses.
        /// </summary>
        private const Double PI = 3.1415926;

        /// <summary>
        /// Polar axes: the parallel slot holds arcs sharing a centre, and the intersection slot
        /// holds the lines that cross them.
        /// </summary>
        private List<GfcAxis> m_polarAxisArray = null;
        /// <summary>
        /// Line axes that survived decomposition and the two-by-two check, in the order
        /// AnalysisLineAxisGridRawData built them.
        /// </summary>
        private List<GfcAxis> m_lineAxisArray = null;
        /// <summary>
        /// Buffer of grids claimed by some axis; the Exists checks compare by Id, so an element is
        /// kept at most once even when it is met more than once.
        /// </summary>
        private List<Autodesk.Revit.DB.Element> m_oGridBufList = null;
        /// <summary>
        /// Working pool of unclaimed grids; the passes shrink it by removing buffered items, and
        /// isValidateAxis can add items back.
        /// </summary>
        private List<Autodesk.Revit.DB.Element> m_gridList = null;

        private RevitData curData = null;
        public GfcAxisExporter(RevitData data, List<Autodesk.Revit.DB.Element> gridList)
        {
            m_polarAxisArray = new List<GfcAxis>();
            m_lineAxisArray = new List<GfcAxis>();
            m_oGridBufList = new List<Autodesk.Revit.DB.Element>();
            // Copied so that the removals and inserts made by the passes do not touch the caller's
            // list.
            m_gridList = new List<Autodesk.Revit.DB.Element>(gridList);
            curData = data;
        }

        /// <summary>
        /// Polar pipeline: groups arcs by centre, attaches lines that end at the centre, splits
        /// each group by which lines each arc crosses, and then returns any group with fewer than
        /// two of either kind to the pool.
        /// </summary>
        public void AnalysisPolarAxisGridRawData()
        {
            FindPolarAxisArcGrid();
            FindPolarAxisLineGrid();
            ReviewPolarAxis();
            LetPolarAxisInconsistentDataBack();
        }

        /// <summary>
        /// Each unclaimed straight grid in turn seeds a candidate line axis, which is grown,
        /// trimmed, checked and split into final axes; grids that end up in no kept axis stay in
        /// m_gridList.
        /// </summary>
        public void AnalysisLineAxisGridRawData()
        {
            // m_gridList.Count is read on every pass because isValidateAxis can append returned
            // grids during the loop, and those grids are then visited as seeds too.
            for (int i = 0; i < m_gridList.Count; ++i)
            {
                Autodesk.Revit.DB.Element elemTmp = m_gridList[i];
                // A grid claimed earlier, by the polar pass or by an earlier seed, cannot seed a
                // new axis.
                if (m_oGridBufList.Exists(x => x.Id == elemTmp.Id))
                {
                    continue;
                }
                Autodesk.Revit.DB.Grid gridTmp = elemTmp as Autodesk.Revit.DB.Grid;
                if (gridTmp == null)
                {
                    continue;
                }

                // Only straight grids seed line axes, although arcs can still be picked up as
                // intersection grids of a seed.
                Autodesk.Revit.DB.Line lineTmp = gridTmp.Curve as Autodesk.Revit.DB.Line;
                if (lineTmp == null)
                {
                    continue;
                }

                GfcAxis oAxis = new GfcAxis();
                // The seed goes into the parallel slot first; the next calls add every unclaimed
                // grid that crosses it and every unclaimed line parallel to it.
                oAxis.Push_Back(gridTmp, GridArrayType.gatParalle);

                FindLineAxisIntersectionPart(oAxis, gridTmp);
                FindLineAxisParallePart(oAxis, gridTmp);
                // Runs before validation so that parallel lines crossing none of the found
                // intersection grids do not count towards the two-parallel minimum.
                removeNotIntersectGrid(oAxis);

                // Fails when fewer than two parallel or two intersection grids remain; in that
                // case isValidateAxis has already released the grids and the loop moves to the
                // next seed.
                if (!isValidateAxis(oAxis))
                {
                    continue;
                }

                // Can yield several axes, one for each direction family of intersection grids and
                // each crossing count, or none at all.
                List<GfcAxis> axisBuff = decomposeLineTypeAxis(oAxis);
                if (axisBuff.Count > 0)
                {
                    for (int j = 0; j < axisBuff.Count; ++j)
                    {
                        m_lineAxisArray.Add(axisBuff[j]);
                        // Decomposition validated each part and may have released grids shared
                        // with a rejected part, so every grid of the kept part is buffered again
                        // here.
                        rebufferAxisGrids(axisBuff[j]);
                    }
                    if (!m_oGridBufList.Exists(x => x.Id == elemTmp.Id))
                    {
                        m_oGridBufList.Add(elemTmp);
                    }
                }
            }

            // Runs after the loop, so a grid released back to m_gridList during the loop and
            // claimed again later is still removed here.
            for (int i = 0; i < m_oGridBufList.Count; ++i)
            {
                m_gridList.Remove(m_oGridBufList[i]);
            }
        }

        /// <summary>
        /// Checks the rule that an axis needs at least two parallel and at least two intersection
        /// grids, and releases the axis's grids when the rule fails. For example, 3 parallel and 1
        /// intersection grid fail: all 4 are added to m_gridList unless it already has that Id, and
        /// they are removed from the buffer.
        /// </summary>
        private bool isValidateAxis(GfcAxis axis)
        {
            if (axis.Size(GridArrayType.gatParalle) < 2 || axis.Size(GridArrayType.gatIntersection) < 2)
            { 
                for(int i = 0;i < axis.Size(GridArrayType.gatParalle); i++)
                {
                    Autodesk.Revit.DB.Element oElemGrid = axis.GetAt(i, GridArrayType.gatParalle);
                    if (!m_gridList.Exists(x => x.Id == oElemGrid.Id))
                    {
                        m_gridList.Add(oElemGrid);
                    }
                    // List.Remove matches by Equals, not by Id as the Exists checks do, so this
                    // removes the buffered entry only when it is the same object or an equal one.
                    m_oGridBufList.Remove(oElemGrid);
                }
                for (int i = 0; i < axis.Size(GridArrayType.gatIntersection); i ++)
                {
                    Autodesk.Revit.DB.Element oElemGrid = axis.GetAt(i, GridArrayType.gatIntersection);
                    if (!m_gridList.Exists(x => x.Id == oElemGrid.Id))
                    {
                        m_gridList.Add(oElemGrid);
                    }
                    m_oGridBufList.Remove(oElemGrid);
                }

                // A false result has side effects on both shared lists, so every caller that drops
                // an axis after this call has already returned its grids.
                return false;
            }else return true;
        }

        /// <summary>
        /// Puts every grid of a kept axis back into the buffer.
        /// </summary>
        private void rebufferAxisGrids(GfcAxis axis)
        {
            List<Autodesk.Revit.DB.Grid> grids = new List<Autodesk.Revit.DB.Grid>(axis.GetParalleGrids());
            grids.AddRange(axis.GetIntersectionGrids());
            foreach (Autodesk.Revit.DB.Grid grid in grids)
            {
                // A grid used by several kept axes is buffered once, whichever axis is processed
                // first.
                if (!m_oGridBufList.Exists(x => x.Id == grid.Id))
                {
                    m_oGridBufList.Add(grid);
                }
            }
        }
        
        /// <summary>
        /// Drops from the parallel slot, and from the buffer, every grid whose curve overlaps none
        /// of the axis's intersection grids; the intersection slot is left as it is.
        /// </summary>
        private void removeNotIntersectGrid(GfcAxis axis)
        {
            List<Autodesk.Revit.DB.Element> removeList = new List<Autodesk.Revit.DB.Element>();
            for(int i = 0;i < axis.Size(GridArrayType.gatParalle);i++)
            {
                Autodesk.Revit.DB.Element oElemTmp = axis.GetAt(i, GridArrayType.gatParalle);
                Autodesk.Revit.DB.Grid oGridTmp = oElemTmp as Autodesk.Revit.DB.Grid;

                bool isFindInters = false;
                for (int j = 0; j < axis.Size(GridArrayType.gatIntersection); j ++)
                {
                    Autodesk.Revit.DB.Element oInterElem = axis.GetAt(j, GridArrayType.gatIntersection);
                    Autodesk.Revit.DB.Grid oInterGrid = oInterElem as Autodesk.Revit.DB.Grid;

                    // SetComparisonResult.Overlap is what Curve.Intersect returns when two
                    // distinct curves cross, so curves that are disjoint, equal or contained do
                    // not count.
                    SetComparisonResult oRst = oGridTmp.Curve.Intersect(oInterGrid.Curve);
                    if (oRst == SetComparisonResult.Overlap)
                    {
                        isFindInters = true;
                        break;
                    }
                }
                if (!isFindInters)
                {
                    removeList.Add(oElemTmp);
                }
            }
            // Removal happens after the scan so that the indexed loop over the parallel slot is
            // not shortened while it runs.
            foreach(Autodesk.Revit.DB.Element item in removeList)
            {
                m_oGridBufList.Remove(item);
                Autodesk.Revit.DB.Grid gridTmp = item as Autodesk.Revit.DB.Grid;
                axis.RemoveGrid(gridTmp, GridArrayType.gatParalle);
            }
        }

        /// <summary>
        /// 分解复合轴网
        /// </summary>
        private List<GfcAxis> decomposeParalleGrids(GfcAxis axis)
        {
            // Groups the parallel grids by how many of the axis's intersection grids each one
            // crosses, and turns each group into its own axis. For example, lines A and B crossing
            // I1, I2 and I3 go under key 3, and line C crossing only I1 and I2 goes under key 2.
            List<GfcAxis> ret = new List<GfcAxis>();
            // Key is the crossing count; the value is every (parallel, intersection) pair found
            // for the parallel grids with that count, so the grid lists are rebuilt from the pairs
            // later.
            Dictionary<int, List<AxisGene>> keyValuePairs = new Dictionary<int, List<AxisGene>>();
            for (int i=0;i < axis.Size(GridArrayType.gatParalle);i++)
            {
                Autodesk.Revit.DB.Grid oParaGrid = axis.GetAt(i, GridArrayType.gatParalle);
                List<AxisGene> oAxisGenes = new List<AxisGene>();
                for(int j = 0;j < axis.Size(GridArrayType.gatIntersection);j++)
                {
                    Autodesk.Revit.DB.Grid oInterGrid = axis.GetAt(j, GridArrayType.gatIntersection);

                    IntersectionResultArray interResults = new IntersectionResultArray();
                    // This overload fills a result array, and a non-empty array is taken as a
                    // crossing, unlike the Overlap test used elsewhere in this class.
                    oParaGrid.Curve.Intersect(oInterGrid.Curve, out interResults);

                    if(interResults != null && interResults.Size  > 0)
                    {
                        AxisGene oGene = new AxisGene();
                        oGene.oParalleGrid = oParaGrid;
                        oGene.oIntersectGrid = oInterGrid;

                        oAxisGenes.Add(oGene);
                    }
                }

                // A parallel grid crossing nothing gives key 0 with no pairs, so its group later
                // builds an empty axis that fails validation.
                int keyValue = oAxisGenes.Count;
                if (keyValuePairs.Keys.Contains(keyValue))
                {
                    foreach(AxisGene item in oAxisGenes)
                    {
                        keyValuePairs[keyValue].Add(item);
                    }
                }else
                {
                    keyValuePairs.Add(oAxisGenes.Count, oAxisGenes);
                }
            }
            
            foreach(KeyValuePair<int, List<AxisGene>> item in keyValuePairs)
            {
                List<Autodesk.Revit.DB.Grid> paraGrids = new List<Autodesk.Revit.DB.Grid>();
                List<Autodesk.Revit.DB.Grid> interGrids = new List<Autodesk.Revit.DB.Grid>();
                foreach (AxisGene oAxisGene in item.Value)
                {
                    // The pairs repeat each grid once per crossing, so grids are deduplicated by
                    // Id as the lists are rebuilt.
                    if(!paraGrids.Exists(x => x.Id == oAxisGene.oParalleGrid.Id))
                    {
                        paraGrids.Add(oAxisGene.oParalleGrid);
                    }
                    if (!interGrids.Exists(x => x.Id == oAxisGene.oIntersectGrid.Id))
                    {
                        interGrids.Add(oAxisGene.oIntersectGrid);
                    }
                }
                // Buffered lines parallel to the group's first line join the group when they cross
                // exactly as many of the group's intersection grids as the key. In the example
                // above, group 2 has I1 and I2, so if A is in the buffer it crosses both, matches
                // key 2 and joins C's axis.
                if(paraGrids.Count > 0)
                {
                    Autodesk.Revit.DB.Grid oParaGrid = paraGrids[0];
                    foreach(Autodesk.Revit.DB.Element buf in m_oGridBufList)
                    {
                        Autodesk.Revit.DB.Grid gridBuf = buf as Autodesk.Revit.DB.Grid;
                        if(gridBuf == null || !isTowCurveParallel(gridBuf.Curve, oParaGrid.Curve))
                        {
                            continue;
                        }
                        if(!paraGrids.Exists(x => x.Id == gridBuf.Id))
                        {
                            int iIntersectCounter = 0;
                            foreach(Autodesk.Revit.DB.Grid oInterGrid in interGrids)
                            {
                                IntersectionResultArray interResults = new IntersectionResultArray();
                                gridBuf.Curve.Intersect(oInterGrid.Curve, out interResults);
                                if (interResults != null && interResults.Size > 0)
                                {
                                    iIntersectCounter++;
                                }
                            }
                            if(iIntersectCounter == item.Key)
                            {
                                paraGrids.Add(gridBuf);
                            }
                        }
                    }
                }

                // The group's axis is kept only if it passes the two-by-two check; a failing group
                // releases its grids even when another group shares them, which is why the caller
                // buffers them again.
                GfcAxis axisTmp = new GfcAxis(paraGrids, interGrids, AxisType.atNone);
                if (isValidateAxis(axisTmp))
                {
                    ret.Add(axisTmp);
                }
            }
            return ret;
        }

        private List<GfcAxis> decomposeIntersectGrids(GfcAxis axis)
        {
            List<GfcAxis> ret = new List<GfcAxis>();

            return ret;
        }
        
        /// <summary>
        /// Splits the intersection grids into families of parallel lines. Each family is paired
        /// with all of the axis's parallel grids, trimmed, checked and passed to
        /// decomposeParalleGrids for further splitting.
        /// </summary>
        private List<GfcAxis> decomposeLineTypeAxis(GfcAxis axis)
        {
            List<GfcAxis> ret = new List<GfcAxis>();
            List<Autodesk.Revit.DB.Grid> paraGrid = axis.GetParalleGrids();

            List<List<Autodesk.Revit.DB.Grid>> gridList = new List<List<Autodesk.Revit.DB.Grid>>();
            List<Autodesk.Revit.DB.Grid> interGrid = axis.GetIntersectionGrids();

            // Each grid is compared only with the first member of each family; isTowCurveParallel
            // is false for any arc, so every arc becomes a family of its own.
            foreach(Autodesk.Revit.DB.Grid grid in interGrid)
            {
                bool isFind = false;
                Curve gridCurve = grid.Curve;
                foreach(List<Autodesk.Revit.DB.Grid> item in gridList)
                {
                    if(item.Count < 1)
                    {
                        continue;
                    }
                    Autodesk.Revit.DB.Grid xx = item[0];
                    if (isTowCurveParallel(grid.Curve, xx.Curve))
                    {
                        item.Add(grid);
                        isFind = true;
                        break;
                    }
                }
                if (!isFind)
                {
                    List<Autodesk.Revit.DB.Grid> oLists = new List<Autodesk.Revit.DB.Grid>();
                    oLists.Add(grid);
                    gridList.Add(oLists);
                }
            }

            foreach(List<Autodesk.Revit.DB.Grid> item in gridList)
            {
                GfcAxis axisTmp = new GfcAxis(paraGrid, item, AxisType.atNone);
                // Drops the parallel grids that cross no member of this family before the
                // two-by-two check.
                removeNotIntersectGrid(axisTmp);
                if (isValidateAxis(axisTmp))
                {
                    string ssa = "";
                    // If decomposeParalleGrids throws, nothing from this family is added, because
                    // the results are copied only after the whole call returns; the message goes
                    // to a local and the loop goes on with the next family.
                    try
                    {
                        List<GfcAxis> axisList = decomposeParalleGrids(axisTmp);

                        foreach (GfcAxis oAxis in axisList)
                        {
                            ret.Add(oAxis);
                        }
                    }
                    catch(Exception ex)
                    {
                        ssa = ex.Message;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds polar axes from arc grids. An arc joins the first existing axis whose first arc
        /// has nearly the same centre but a different radius, placed in ascending radius order;
        /// otherwise it starts a new axis.
        /// </summary>
        public void FindPolarAxisArcGrid()
        {
            int i = m_gridList.Count()-1;
            int j = 0;

            Autodesk.Revit.DB.Element elemTmp = null;
            Autodesk.Revit.DB.Grid gridTmp = null;

            for (i=0; i < m_gridList.Count(); ++i)
            {
                elemTmp = m_gridList[i];
                gridTmp = elemTmp as Autodesk.Revit.DB.Grid;
                if (gridTmp == null)
                {
                    continue;
                }

                Autodesk.Revit.DB.Curve curveTmp = gridTmp.Curve;
                // An exact type test, so only curves whose runtime type is Arc count here.
                if (curveTmp.GetType() != typeof(Autodesk.Revit.DB.Arc))
                {
                    continue;
                }

                Autodesk.Revit.DB.Arc arcTmp = (Autodesk.Revit.DB.Arc)curveTmp;
                if (arcTmp == null)
                {
                    continue;
                }

                bool isExist = false;
                for (j = 0; j < m_polarAxisArray.Count(); ++j)
                { 
                    GfcAxis axisTmp = m_polarAxisArray[j];
                    Autodesk.Revit.DB.Grid subGridTmp = (Autodesk.Revit.DB.Grid)axisTmp.GetAt(0, GridArrayType.gatParalle);
                    // If the axis has no first grid, the arc is appended to it but isExist stays
                    // false, so the search goes on to the next axis.
                    if (subGridTmp == null)
                    {
                        axisTmp.Push_Back(gridTmp, GridArrayType.gatParalle);
                        continue;
                    }
                    Autodesk.Revit.DB.Arc cmpArcTmp = (Autodesk.Revit.DB.Arc)subGridTmp.Curve;
                    // Centres are compared with tolerance 5.0, and radii with 1e-6.
                    bool isEqualCenter = cmpArcTmp.Center.IsAlmostEqualTo(arcTmp.Center, 5.0);
                    bool isEqualRadius = MathUtil.IsAlmostEqual(cmpArcTmp.Radius, arcTmp.Radius, 0.000001);
                    // An arc with the same centre and the same radius does not join this axis, so
                    // it is compared with the next one and can end up founding a new axis.
                    if (isEqualCenter && !isEqualRadius)
                    {
                        //插入排序
                        int k = 0;
                        for(k = 0;k < axisTmp.Size(GridArrayType.gatParalle);k++)
                        {
                            subGridTmp = (Autodesk.Revit.DB.Grid)axisTmp.GetAt(k, GridArrayType.gatParalle);
                            cmpArcTmp = (Autodesk.Revit.DB.Arc)subGridTmp.Curve;
                            // Inserted before the first arc whose radius is not smaller than its
                            // own. With radii 10, 20 and 30 and a new arc of 25, k stops at 2 and
                            // the order becomes 10, 20, 25, 30.
                            if(MathUtil.IsLessAndEqual(arcTmp.Radius,cmpArcTmp.Radius))
                            {
                                isExist = true;
                                axisTmp.Insert(gridTmp, k, GridArrayType.gatParalle);

                                if (!m_oGridBufList.Exists(x => x.Id == elemTmp.Id))
                                {
                                    m_oGridBufList.Add(elemTmp);
                                }
                                break;
                            }
                        }
                        // After an insert and break, k is below the new size, so this branch runs
                        // only when no place was found, which means the arc is the largest and is
                        // appended.
                        if(k == axisTmp.Size(GridArrayType.gatParalle))
                        {
                            isExist = true;
                            axisTmp.Push_Back(gridTmp, GridArrayType.gatParalle);

                            if (!m_oGridBufList.Exists(x => x.Id == elemTmp.Id))
                            {
                                m_oGridBufList.Add(elemTmp);
                            }
                        }
                    }
                    // An arc joins one axis only, the first that takes it.
                    if (isExist)
                    {
                        break;
                    }
                }

                if (!isExist)
                {
                    GfcAxis newAxis = new GfcAxis();
                    newAxis.Insert(gridTmp, 0, GridArrayType.gatParalle);
                    m_polarAxisArray.Add(newAxis);
                    if (!m_oGridBufList.Exists(x => x.Id == elemTmp.Id))
                    {
                        m_oGridBufList.Add(elemTmp);
                    }
                }
            }

            // Claimed arcs leave the pool here, so FindPolarAxisLineGrid and the line pass no
            // longer see them.
            foreach(Autodesk.Revit.DB.Element item in m_oGridBufList)
            {
                m_gridList.Remove(item);
            }
            
        }

        /// <summary>
        /// Adds straight grids to the intersection slot of polar axes. A line qualifies for an axis
        /// when one of its endpoints lies within 0.001 of the centre of that axis's first arc and
        /// its Intersect result with that arc is not Equal.
        /// </summary>
        public void FindPolarAxisLineGrid()
        {
            int i = 0;
            int j = 0;

            Autodesk.Revit.DB.Element elemTmp = null;
            Autodesk.Revit.DB.Grid gridTmp = null;

            for (i=0; i < m_gridList.Count();++i)
            {
                elemTmp = m_gridList[i];
                gridTmp = elemTmp as Autodesk.Revit.DB.Grid;
                if (gridTmp == null)
                {
                    continue;
                }

                Autodesk.Revit.DB.Curve curveTmp = gridTmp.Curve;
                // Exact type test, so only curves whose runtime type is Line are tried.
                if (curveTmp.GetType() != typeof(Autodesk.Revit.DB.Line))
                {
                    continue;
                }

                Autodesk.Revit.DB.Line lineTmp = (Autodesk.Revit.DB.Line)gridTmp.Curve;
                if (lineTmp == null)
                {
                    continue;
                }

                // There is no break after a match, so a line that ends at a centre shared by
                // several polar axes is added to each of them.
                for (j = 0; j < m_polarAxisArray.Count(); ++j)
                {
                    GfcAxis axisTmp = m_polarAxisArray[j];
                    Autodesk.Revit.DB.Grid subGridTmp = (Autodesk.Revit.DB.Grid)axisTmp.GetAt(0, GridArrayType.gatParalle);
                    if (subGridTmp == null)
                    {
                        continue;
                    }

                    Autodesk.Revit.DB.Arc cmpArcTmp = (Autodesk.Revit.DB.Arc)subGridTmp.Curve;
                    XYZ centerPoint = cmpArcTmp.Center;

                    XYZ pointStart = GeometryUtil.GetEndPoint(curveTmp, 0);
                    XYZ pointEnd = GeometryUtil.GetEndPoint(curveTmp, 1);

                    // Only the endpoints are tested, so a line passing through the centre without
                    // ending there is not attached.
                    bool isOnCircle = cmpArcTmp.Center.IsAlmostEqualTo(GeometryUtil.GetEndPoint(curveTmp, 0), 0.001)
                        || cmpArcTmp.Center.IsAlmostEqualTo(GeometryUtil.GetEndPoint(curveTmp, 1), 0.001);
                    
                    if (!isOnCircle)
                    {
                        continue;
                    }

                    SetComparisonResult oResult = cmpArcTmp.Intersect(curveTmp);
                    if (oResult == SetComparisonResult.Equal)
                    {
                        continue;
                    }

                    axisTmp.Push_Back(gridTmp, GridArrayType.gatIntersection);
                    if (!m_oGridBufList.Exists(x => x.Id == elemTmp.Id))
                    {
                        m_oGridBufList.Add(elemTmp);
                    }
                }
            }

            foreach (Autodesk.Revit.DB.Element item in m_oGridBufList)
            {
                m_gridList.Remove(item);
            }
        }

        /// <summary>
        /// Splits each polar axis so that all arcs in one part cross the same set of lines. Each
        /// arc gets a signature listing, in order, the indices of the intersection grids it
        /// overlaps, and arcs with equal signatures form one new axis.
        /// </summary>
        public void ReviewPolarAxis()
        {
            // Fixed before the loop, so parts appended at the end of m_polarAxisArray during the
            // loop are not reviewed again.
            int iSize = m_polarAxisArray.Count();
            GfcAxis gfcAxis = null;
            int i = 0;
            int j = 0;
            for (i = 0; i < iSize; i ++)
            {
                gfcAxis = m_polarAxisArray[i];

                j = 0;
                string str = null;
                List<Inters> iListBuf = new List<Inters>();

                for (j=0;j < gfcAxis.Size(GridArrayType.gatParalle);j++)
                {
                    int k = 0;
                    Autodesk.Revit.DB.Grid paraTmp = gfcAxis.GetAt(j, GridArrayType.gatParalle);
                    Inters inters = new Inters();
                    inters.nPos = j;
                    inters.str = "";
                    for (k = 0; k < gfcAxis.Size(GridArrayType.gatIntersection); ++k)
                    {
                        Autodesk.Revit.DB.Grid interTmp = gfcAxis.GetAt(k, GridArrayType.gatIntersection);
                        SetComparisonResult result = paraTmp.Curve.Intersect(interTmp.Curve);
                        if (result == SetComparisonResult.Overlap)
                        {
                            // Signatures are index lists ending in a space. For example, an arc
                            // overlapping intersection grids 0, 1 and 3 gets "0 1 3 ", and an arc
                            // overlapping none gets an empty string.
                            str = Convert.ToString(k, 10);
                            inters.str += (str + " ");
                        }
                    }
                    iListBuf.Add(inters);
                }

                List<GfcAxis> axisListtmp = new List<GfcAxis>();
                int nDown = 0, nUp = 0;
                while (iListBuf.Count() > 0)
                {
                    Inters intTmp = iListBuf[0];
                    GfcAxis axisTmp = new GfcAxis();
                    axisTmp.Push_Back(gfcAxis.GetAt(intTmp.nPos, GridArrayType.gatParalle), GridArrayType.gatParalle);

                    // Scans from the end down to index 1 so that RemoveAt does not shift entries
                    // still to be visited. The first arc leads the new part, and its matches
                    // follow in reverse list order.
                    for (nDown = iListBuf.Count() - 1; nDown >= 1; nDown --)
                    {
                        if (String.Compare(intTmp.str, iListBuf[nDown].str) == 0)
                        {
                            axisTmp.Push_Back(gfcAxis.GetAt(iListBuf[nDown].nPos, GridArrayType.gatParalle), GridArrayType.gatParalle);
                            iListBuf.RemoveAt(nDown);
                        }
                    }

                    nUp = 0;
                    str = "";
                    // iListBuf[0] is still the leading arc because only entries from index 1 on
                    // were removed; its signature is cut at each space and every index names one
                    // intersection grid copied into the part.
                    for (nDown = 0; nDown < iListBuf[0].str.Length; nDown ++)
                    {
                        if (iListBuf[0].str[nDown] == ' ')
                        {
                            nUp = 0;
                            int nValue = Convert.ToInt32(str, 10);
                            Autodesk.Revit.DB.Grid gridTmp = gfcAxis.GetAt(nValue, GridArrayType.gatIntersection);
                            axisTmp.Push_Back(gridTmp, GridArrayType.gatIntersection);
                            str = "";
                        }
                        else 
                        {
                            str += (iListBuf[0].str[nDown]);
                        }
                    }

                    iListBuf.RemoveAt(0);
                    axisListtmp.Add(axisTmp);
                }

                // With a single part the original axis stays as it is. Otherwise the first part
                // replaces it at index i and the other parts go to the end. For example, arcs "0 1
                // 2 ", "0 1 2 " and "0 1 " give two axes.
                if (axisListtmp.Count() > 1)
                {
                    for (nDown = 0; nDown < axisListtmp.Count(); nDown++)
                    {
                        if (nDown == 0)
                        {
                            m_polarAxisArray.Insert(i, axisListtmp[0]);
                            m_polarAxisArray.RemoveAt(i + 1);
                        }
                        else m_polarAxisArray.Add(axisListtmp[nDown]);
                    }
                }
            }

            // Parts that fail the two-by-two check are dropped and their grids returned to the
            // grid list through isValidateAxis, except grids still used by a kept part.
            List<GfcAxis> ax = new List<GfcAxis>(m_polarAxisArray);
            m_polarAxisArray.Clear();
            foreach(GfcAxis axis in ax)
            {
                if (isValidateAxis(axis))
                {
                    m_polarAxisArray.Add(axis);
                }
            }
            foreach (GfcAxis axis in m_polarAxisArray)
            {
                rebufferAxisGrids(axis);
            }
            foreach (Autodesk.Revit.DB.Element item in m_oGridBufList)
            {
                m_gridList.Remove(item);
            }
        }

        /// <summary>
        /// Walks the polar axes backwards and removes those with at most one intersection grid or
        /// at most one arc, putting their grids at the front of m_gridList. The backwards walk
        /// keeps RemoveAt from shifting axes not yet seen.
        /// </summary>
        public void LetPolarAxisInconsistentDataBack()
        {
            Autodesk.Revit.DB.Grid oInterTmp = null;
            GfcAxis gfcAxisTmp = null;
            int i = 0;
            int j = 0;

            i = m_polarAxisArray.Count() - 1;

            for (; i >= 0; --i)
            {
                gfcAxisTmp = m_polarAxisArray[i];
                // Same two-by-two rule as isValidateAxis, but the removed grids are not taken out
                // of the buffer and are inserted without a duplicate check.
                if (gfcAxisTmp.Size(GridArrayType.gatIntersection) > 1
                    && gfcAxisTmp.Size(GridArrayType.gatParalle) > 1)
                {
                    continue;
                }

                for (j = gfcAxisTmp.Size(GridArrayType.gatIntersection) - 1; j >= 0; --j)
                {
                    oInterTmp = gfcAxisTmp.GetAt(j, GridArrayType.gatIntersection);
                    // Inserting at 0 while walking backwards keeps the original order, and the
                    // parallel grids inserted next end up before the intersection grids.
                    m_gridList.Insert(0, oInterTmp);
                }

                for (j = gfcAxisTmp.Size(GridArrayType.gatParalle) - 1; j >= 0; --j)
                {
                    oInterTmp = gfcAxisTmp.GetAt(j, GridArrayType.gatParalle);
                    m_gridList.Insert(0, oInterTmp);
                }

                m_polarAxisArray.RemoveAt(i);
            }
        }

        /// <summary>
        /// Adds every unclaimed grid whose curve crosses the seed (an Overlap result) to the
        /// intersection slot and buffers it, and returns whether the slot is non-empty.
        /// </summary>
        public bool FindLineAxisIntersectionPart(GfcAxis axisTmp, Autodesk.Revit.DB.Grid gridTmp)
        {
            for (int i = 0; i < m_gridList.Count; ++i)
            {
                Autodesk.Revit.DB.Element elemSubTmp = m_gridList[i];
                if (m_oGridBufList.Exists(x => x.Id == elemSubTmp.Id))
                {
                    continue;
                }

                Autodesk.Revit.DB.Grid subGridTmp = elemSubTmp as Autodesk.Revit.DB.Grid;
                // Elements that are not grids are buffered so that later scans skip them and the
                // line pass removes them from the pool.
                if (subGridTmp == null)
                {
                    if (!m_oGridBufList.Exists(x => x.Id == elemSubTmp.Id))
                    {
                        m_oGridBufList.Add(elemSubTmp);
                    }
                    continue;
                }
                SetComparisonResult oResult = gridTmp.Curve.Intersect(subGridTmp.Curve);
                // Disjoint and containment results are skipped here; results other than these and
                // Overlap, such as Equal for the seed against itself, fall through the next test
                // and are ignored too.
                if (oResult == SetComparisonResult.Subset
                        || oResult == SetComparisonResult.Superset
                        || oResult == SetComparisonResult.Disjoint)
                {
                    continue;
                }

                if (oResult == SetComparisonResult.Overlap)
                {
                    axisTmp.Push_Back(subGridTmp, GridArrayType.gatIntersection);
                    if (!m_oGridBufList.Exists(x => x.Id == elemSubTmp.Id))
                    {
                        m_oGridBufList.Add(elemSubTmp);
                    }
                }
            }

            return axisTmp.Size(GridArrayType.gatIntersection) > 0;
        }

        /// <summary>
        /// Adds every unclaimed straight grid parallel to the seed to the parallel slot and buffers
        /// it. It returns the new size of the slot, or -1 when a list or argument is null or the
        /// seed is not a line.
        /// </summary>
        public int FindLineAxisParallePart(GfcAxis axisTmp, Autodesk.Revit.DB.Grid gridTmp)
        {
            if (m_gridList == null || axisTmp == null || gridTmp == null || m_oGridBufList == null)
                return -1;

            Autodesk.Revit.DB.Line oGridCurve = gridTmp.Curve as Autodesk.Revit.DB.Line;
            if (oGridCurve == null)
                return -1;

            int i = 0;
            for (i = 0; i < m_gridList.Count; ++i)
            {
                Autodesk.Revit.DB.Element oElement = m_gridList[i];
                if (m_oGridBufList.Exists(x => x.Id == oElement.Id))
                {
                    continue;
                }

                Autodesk.Revit.DB.Grid oGrid = oElement as Autodesk.Revit.DB.Grid;
                if (oGrid == null)
                {
                    continue;
                }

                if (!(oGrid.Curve is Autodesk.Revit.DB.Line))
                {
                    continue;
                }
                Autodesk.Revit.DB.Line oGridCurveTmp = oGrid.Curve as Autodesk.Revit.DB.Line;
                // Direction only is compared, so collinear lines and lines far apart both count as
                // parallel.
                if (isTowCurveParallel(oGridCurveTmp, oGridCurve))
                {
                    axisTmp.Push_Back(oGrid, GridArrayType.gatParalle);
                    if (!m_oGridBufList.Exists(x => x.Id == oGrid.Id))
                    {
                        m_oGridBufList.Add(oGrid);
                    }
                }
            }
            return axisTmp.Size(GridArrayType.gatParalle);
        }

        /// <summary>
        /// Returns true only when both curves are lines whose rotation angles, folded into one
        /// half-turn, agree within 1e-6; any other kind of curve gives false.
        /// </summary>
        public bool isTowCurveParallel(Autodesk.Revit.DB.Curve oSrcCurve, Autodesk.Revit.DB.Curve oDestCurve)
        {
            if (oSrcCurve is Autodesk.Revit.DB.Line)
            {
                if (!(oDestCurve is Autodesk.Revit.DB.Line))
                   return false;

                Double srcLine = MathUtil.GetLineRotationAngle(oSrcCurve as Autodesk.Revit.DB.Line);
                Double destLine = MathUtil.GetLineRotationAngle(oDestCurve as Autodesk.Revit.DB.Line);

                // Angles near 0 or near PI both mean the same undirected direction and are set to
                // 0.
                if (MathUtil.IsAlmostEqual(srcLine, 0.0d, 0.000001) || MathUtil.IsAlmostEqual(srcLine, PI, 0.000001))
                {
                    srcLine = 0.0d;
                }
                else
                {
                    // A negative angle is shifted by PI. For example, -1.5707963 becomes 1.5707963
                    // and so matches a line at +PI/2, and -3.1415926 lands near 0.
                    if (srcLine<0.0d)
                    {
                        srcLine += PI;
                    }
                }

                if (MathUtil.IsAlmostEqual(destLine, 0.0d, 0.000001) || MathUtil.IsAlmostEqual(destLine, PI, 0.000001))
                {
                    destLine = 0.0d;
                }
                else
                {
                    if (destLine < 0.0d)
                    {
                        destLine += PI;
                    }
                }

                return MathUtil.IsAlmostEqual(srcLine, destLine, 0.000001);
                
            }
            return false;
        }
        /// <summary>
        /// Exports every polar axis, then every line axis, then one assist axis for each grid left
        /// in the pool and for each buffered grid that crosses one of those.
        /// </summary>
        public void ConvertRawDataToGFCFormat()
        {
            int i = 0;
            PolarAxisGridExporter oPolarExporter = new PolarAxisGridExporter();
            CartesianAxisGridExporter oLineExporter = new CartesianAxisGridExporter();

            GfcAxis axis = null;
            // One exporter object is reused, with LoadData called before each Export.
            for (; i < m_polarAxisArray.Count(); ++i)
            {
                axis = m_polarAxisArray[i];
                oPolarExporter.LoadData(axis);
                oPolarExporter.Export();
            }

            i = 0;
            while (i < m_lineAxisArray.Count())
            {
                // A line axis whose export throws is skipped silently, and the rest still get
                // exported.
                try
                {
                    axis = m_lineAxisArray[i];
                    oLineExporter.LoadData(axis);
                    oLineExporter.Export();
                }
                catch(Exception)
                {
                }
                ++i;
            }

            // Starts from the unclaimed grids; buffered grids are added to this list as they are
            // found to cross a member of it.
            List<Autodesk.Revit.DB.Element> oElementHasInsert = new List<Autodesk.Revit.DB.Element>(m_gridList);

            foreach(Autodesk.Revit.DB.Element element in m_oGridBufList)
            {
                Autodesk.Revit.DB.Grid gridTmp = element as Autodesk.Revit.DB.Grid;
                if (gridTmp == null)
                    continue;

                // The list grows during this loop over it, but the break right after the Add stops
                // the enumeration before it can move on.
                foreach(Autodesk.Revit.DB.Element iterator in oElementHasInsert)
                {
                    Autodesk.Revit.DB.Grid gridExist = iterator as Autodesk.Revit.DB.Grid;
                    if (gridExist == null)
                        continue;

                    IntersectionResultArray oResults = new IntersectionResultArray();
                    gridExist.Curve.Intersect(gridTmp.Curve, out oResults);
                    if(oResults != null && oResults.Size > 0)
                    {
                        // A grid added here can itself be the crossing partner of a buffered grid
                        // checked later.
                        oElementHasInsert.Add(gridTmp);
                        break;
                    }
                }
            }

            // Every collected element, whether a grid or not, is given to its own factory
            // instance.
            foreach(Autodesk.Revit.DB.Element iterator in oElementHasInsert)
            {
                GfcAssitAxisExporterFactory assitFactory = new GfcAssitAxisExporterFactory(iterator);
                assitFactory.Run();
            }
        }

        /// <summary>
        /// Per-arc record used by ReviewPolarAxis: nPos is the arc's index in the parallel slot and
        /// str is its signature of crossed intersection-grid indices.
        /// </summary>
        public class Inters
        {
            public String str;
            public int nPos;
        }

        public class Intersangle
        {
            public String str;
            public Double dAngle;
        }
    }
}
