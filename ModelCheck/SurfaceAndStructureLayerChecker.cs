/*
 * Checks whether finish layers sit correctly against the walls and slabs they cover, and records
 * each problem as an error entry, most with a repair handler and the rest marked for manual
 * repair. Check first runs the wall-sweep volume test inside a transaction group it then rolls
 * back. It next pairs each wall finish (a Wall found by keyword) with the nearest roughly parallel
 * wall on its level and compares their centre-line distance with half their summed widths. Last,
 * it pairs each floor or ceiling finish with the slab under its plan centre and compares vertical
 * centres with half their summed thicknesses. All passes write to the shared ErrDictionaryList,
 * which Check clears, and report through the progress form that Check stores first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using RevitGeometryUtil;

namespace ModelCheck
{
    /// <summary>
    /// Each recorded error holds the elements involved; overlap and gap errors also carry
    /// RepairSurfaceAndWallRelation or RepairSurfaceAndSlabRelation, which later receive those same
    /// elements back.
    /// </summary>
    internal class SurfaceAndStructureLayerChecker:ElementChecker
    {
        /// <summary>
        /// Keywords for wall finishes: an element whose rule text matches one is checked against
        /// walls, and RepairSurfaceAndWallRelation uses the same list to tell the finish from the
        /// wall in a recorded pair.
        /// </summary>
        private string[] strWallSurface = new string[] { "保温层", "墙面", "保温墙", "面层","踢脚" };
        /// <summary>
        /// Keywords for floor and ceiling finishes; RepairSurfaceAndSlabRelation also tests the
        /// third entry by exact text to decide whether the finish goes under the slab rather than
        /// on top.
        /// </summary>
        private string[] strFloorSurface = new string[] { "楼地面", "楼面", "天棚" };

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="doc">要检查的项目文件</param>
        public SurfaceAndStructureLayerChecker(Document doc,IList<Element> elements):base(doc,elements)
        {
        }
        #endregion

        #region 重写函数
        /// <summary>
        /// 重写基类方法
        /// </summary>
        /// <param name="form">输出消息</param>
        /// <returns>检查状态</returns>
        public override CheckStatus Check(OutPutInfosForm form)
        {
            // Stored before any pass runs, since every handler writes messages and progress steps
            // through this form.
            m_ProgressForm = form;
            // Clearing here makes each run report only its own findings.
            ErrDictionaryList.Clear();
            TransactionGroup tg1 = new TransactionGroup(mDoc);
            tg1.Start();
            // Runs inside the group because it deletes each sweep and rolls the deletion back
            // while measuring host volumes.
            HandleWallSweep();
            // Rolling the group back undoes anything left from measuring wall sweeps, so the
            // model ends up as it was before the check. Only the errors collected meanwhile
            // remain.
            tg1.RollBack();
            //处理墙表面
            HandleWallSurface();
            //处理楼地面
            HandleFloorSurface();

            return CheckStatus.Successed;
        }

        /// <summary>
        /// Identifies this checker as the surface and structure layer check.
        /// </summary>
        public override CheckKind CheckKind
        {
            get
            {
                return CheckKind.SurfaceAndStructureLayer;
            }
        }
        #endregion

        #region 私有成员
        /// <summary>
        /// 处理墙裙跟墙关系
        /// </summary>
        /// <return>检查状态</return>
        private CheckStatus HandleWallSweep()
        {
            Transaction t1 = new Transaction(mDoc, "处理墙饰条");
            // Keywords for skirting and dado elements; only those that are actually WallSweep
            // instances get measured.
            string[] strWallSween = {"踢脚线","墙裙"};
            List<Element> wallSweepEles = GetElements(strWallSween);
            m_ProgressForm.AddInfo("面层与结构层检查:墙饰条与墙体关系检查...");
            // The progress maximum counts every keyword match, so skipped non-sweep elements still
            // advance the bar by one.
            m_ProgressForm.SetProgressMax(wallSweepEles.Count);
            foreach (Element element in wallSweepEles)
            {
                if (Cancel())
                    return CheckStatus.Cancel;
                m_ProgressForm.Step(1);
                // Compares the exact runtime type, so only elements whose type is WallSweep itself
                // pass; other keyword matches are skipped after the progress step.
                if (element.GetType() != typeof(WallSweep))
                    continue;
                WallSweep wallSween = element as WallSweep;
                HandleWallSweep(wallSween);
            }
            return CheckStatus.Successed;
        }
        /// <summary>
        /// 处理面层
        /// </summary>
        /// <returns>检查状态</returns>
        private CheckStatus HandleWallSurface()
        {
            // Finishes and walls are both found by keyword, so an element whose rule text is wrong
            // is missed or checked against the wrong group.
            List<Element> wallSurfaces = GetElements(strWallSurface);
            IList<Element> walls = GetElements("墙");
            // With no finishes the pass ends before printing its progress message.
            if (wallSurfaces.Count < 1)
                return CheckStatus.Successed; ;
            m_ProgressForm.AddInfo("面层与结构层检查:墙面、墙裙等与墙体关系检查...");
            m_ProgressForm.SetProgressMax(wallSurfaces.Count);            
            foreach (Element element in wallSurfaces)
            {
                if (Cancel())
                    return CheckStatus.Cancel;
                m_ProgressForm.Step(1);
                // Only finishes modelled as walls have the location curve and Width that the
                // distance test needs.
                if (element.GetType() != typeof(Wall)) //过滤掉非墙的构件
                    continue;
                Level level = mDoc.GetElement(element.LevelId) as Level;
                //获取当前标高上的墙
                IEnumerable<Element> wallAtLevel = walls.Where(ele => ele is Wall && CheckModelData.g_CheckModelData.ElementIsAtLevel(level, ele));
                IList<Element> listWallCheck = wallAtLevel.Cast<Element>().ToList();
                // A finish without a location curve is skipped without recording any error.
                LocationCurve wallSurface = element.Location as LocationCurve;
                if (wallSurface != null)
                {
                    Curve cWallSurface = wallSurface.Curve;
                    IList<Wall> resWall = new List<Wall>();
                    foreach (Element e in listWallCheck) {

                        Wall tempWall = e as Wall;
                        LocationCurve lcTemp = tempWall.Location as LocationCurve;
                        Curve cTemp = lcTemp.Curve;
                        // Only walls whose location curve is the same curve class as the finish's
                        // are compared; both curves are then reduced to the straight chord between
                        // their endpoints.
                        if(cTemp.GetType()!= cWallSurface.GetType()) continue;
                        Line lElement = Line.CreateBound(cWallSurface.GetEndPoint(0), cWallSurface.GetEndPoint(1));
                        Line lTemp = Line.CreateBound(cTemp.GetEndPoint(0), cTemp.GetEndPoint(1));
                        XYZ aElement = lElement.Direction.Normalize();
                        XYZ aTemp = lTemp.Direction.Normalize();
                        // AngleTo gives the unsigned angle between the two chord directions.
                        double dAngle = Math.Abs(Math.Abs(aTemp.AngleTo(aElement)));
                        if (dAngle > Math.PI && dAngle < Math.PI * 2.0)
                        {
                            dAngle = 2.0 * Math.PI - dAngle;
                        }
                        // Folding angles above a right angle lets opposite drawing directions
                        // count as parallel: 3.05 rad becomes about 0.09 rad.
                        if (dAngle > Math.PI / 2)
                        {
                            dAngle = Math.PI - dAngle;
                        }
                        // The tolerance is compared directly with an angle in radians.
                        if (dAngle <= CheckModelContent.g_Angle)
                        {
                            resWall.Add(tempWall);
                        }
                    }
                    // No parallel wall on the level means the finish has no host; this is recorded
                    // for manual repair and the finish is skipped.
                    if (resWall.Count < 1)
                    {
                        ErrDictionary errDictionary = new ErrDictionary();
                        errDictionary.Title = FamilyInfoManager.GetGCLRule(element) + "无主体，或者算量模型关键字匹配错误";
                        errDictionary.Descript = OutputElementInfo(element) + "无主体,或者算量模型关键字匹配错误";
                        errDictionary.AddElement(element);
                        errDictionary.Repair = Repair.Manual;
                        ErrDictionaryList.Add(errDictionary);
                        continue;
                    }
                    Wall targetWall = null;
                    // Picks the candidate at the smallest plan distance, measured from the wall's
                    // infinite centre line to the nearer end of the finish's centre line.
                    double dis = Double.MaxValue;
                    if (resWall.Count > 0)
                    {
                        foreach (Wall tempWall in resWall)
                        {
                            double dTemp = GetDistanceBetweenWall(tempWall, element as Wall);
                            if (dTemp < dis)
                            {
                                targetWall = tempWall;
                                dis = dTemp;
                            }
                        }
                    }
                    // The chosen wall and its distance go to JudgeSurfaceAndWallRelation, which
                    // decides between overlap, gap and no host.
                    if(targetWall != null)
                        JudgeSurfaceAndWallRelation(targetWall, element as Wall, dis);
                }
            }
            return CheckStatus.Successed;
        }
        /// <summary>
        /// 检查处理地面
        /// </summary>
        /// <returns>检查状态</returns>
        private CheckStatus HandleFloorSurface()
        {
            IList<Element> floorSurface = GetElements(strFloorSurface);
            // Slabs are found by the single slab keyword; floor finishes and slabs are then told
            // apart by these two lists, not by element type.
            IList<Element> floors = GetElements("板");
            m_ProgressForm.AddInfo("面层与结构层检查:楼面、地面、天棚等与板关系检查...");
            m_ProgressForm.SetProgressMax(floorSurface.Count);
            foreach (Element element in floorSurface)
            {
                if (Cancel())
                    return CheckStatus.Cancel;
                m_ProgressForm.Step(1);
                Level level = mDoc.GetElement(element.LevelId) as Level;
                //获取当前标高上的板
                IEnumerable<Element> floorAtLevel = floors.Where(ele => (ele is Floor || ele is SlabEdge) && CheckModelData.g_CheckModelData.ElementIsAtLevel(level, ele));
                IList<Element> listFloorCheck = floorAtLevel.Cast<Element>().ToList();
                // No slab on the level is reported as a missing host for manual repair.
                if (listFloorCheck.Count < 1)
                {
                    ErrDictionary errDictionary = new ErrDictionary();
                    errDictionary.Title = FamilyInfoManager.GetGCLRule(element) + "无主体,或者算量模型匹配错误!";
                    errDictionary.Descript = OutputElementInfo(element) + "无主体,或者算量模型匹配错误!";
                    errDictionary.AddElement(element);
                    errDictionary.Repair = Repair.Manual;
                    ErrDictionaryList.Add(errDictionary);
                    continue;
                }
                // Top and bottom heights of the finish come from its first planar top and bottom
                // faces; a missing face leaves the value at Double.MinValue.
                XYZ slabFacePoint = GetSlabFacePoint(element);
                double top = Double.MinValue;
                if (slabFacePoint != null)
                    top = slabFacePoint.Z;
                slabFacePoint = GetSlabFacePoint(element, false);
                double bot = Double.MinValue;
                if (slabFacePoint != null)
                    bot = slabFacePoint.Z;
                // Example: a finish from 3.00 to 3.10 gives thickness 0.10 and centre 3.05.
                double surThickness = top - bot;
                double surCenter = (top + bot) / 2;
                // Starting at MaxValue lets the first slab that passes the projection test become
                // the nearest.
                double slabFaceCenter = Double.MaxValue;
                double slabThickness = Double.MaxValue;
                double mindis = Double.MaxValue;
                Element nearestElement = null;
                foreach (Element e in listFloorCheck)
                {
                    // Only slabs whose bounding box covers the finish's plan centre are compared.
                    if (JudgeSurfaceAndFloorProject(element, e))
                    {
                        double slabTop = Double.MaxValue;
                        double slabBot = Double.MaxValue;
                        slabFacePoint = GetSlabFacePoint(e);
                        if (slabFacePoint != null)
                            slabTop = slabFacePoint.Z;
                        slabFacePoint = GetSlabFacePoint(e, false);
                        if (slabFacePoint != null)
                            slabBot = slabFacePoint.Z;
                        // Example: a slab from 2.50 to 3.00 has centre 2.75, which is 0.30 from
                        // the finish centre 3.05.
                        double slabCenter = (slabTop + slabBot) / 2;
                        double tempDis = Math.Abs(surCenter - slabCenter);
                        if (mindis > tempDis)
                        {
                            mindis = tempDis;
                            nearestElement = e;
                            slabFaceCenter = slabCenter;
                            slabThickness = (slabTop - slabBot);
                        }
                    }
                }
                // Slabs exist on the level but none lies under the finish's plan centre, so it is
                // reported as having no host.
                if (nearestElement == null)
                {
                    ErrDictionary errDictionary = new ErrDictionary();
                    errDictionary.Title = FamilyInfoManager.GetGCLRule(element) + "无主体，或者算量模型匹配错误";
                    errDictionary.Descript = OutputElementInfo(element) + "无主体,或者算量模型匹配错误";
                    errDictionary.AddElement(element);
                    errDictionary.Repair = Repair.Manual;
                    ErrDictionaryList.Add(errDictionary);
                }
                else
                {
                    double dis = slabFaceCenter - surCenter;
                    dis = Math.Abs(dis);
                    // The layers touch when their centres are half their summed thicknesses apart:
                    // with thicknesses 0.10 and 0.50 that is 0.30, so the example above gives no
                    // error.
                    if (!(Math.Abs(dis - (slabThickness + surThickness) / 2) < CheckModelContent.g_Precision))
                    {
                        // A positive excess means a gap between finish and slab.
                        if (dis - (slabThickness + surThickness) / 2 > 0)
                        {
                            // A gap beyond 500 divided by GeometryUtil.RATIO is taken as a missing
                            // host, recorded for manual repair, and no gap error is added.
                            if (mindis - (slabThickness + surThickness) / 2 > 500.0 / GeometryUtil.RATIO)
                            {
                                ErrDictionary errDictionary = new ErrDictionary();
                                errDictionary.Title = FamilyInfoManager.GetGCLRule(element) + "无主体，或者算量模型匹配错误";
                                errDictionary.Descript = OutputElementInfo(element) + "无主体,或者算量模型匹配错误";
                                errDictionary.AddElement(element);
                                errDictionary.Repair = Repair.Manual;
                                ErrDictionaryList.Add(errDictionary);
                                continue;
                            }
                            // The finish and slab are stored together so the repair handler can
                            // recover both from the error entry.
                            ErrDictionary errDic = new ErrDictionary();
                            errDic.Title = FamilyInfoManager.GetGCLRule(element) + "与" + FamilyInfoManager.GetGCLRule(nearestElement) + "相离";
                            errDic.Descript = OutputElementInfo(element) + "与" + OutputElementInfo(nearestElement) + "相离";
                            errDic.Repair = Repair.Can;
                            errDic.AddElement(element,nearestElement);
                            errDic.Hander = new HandleError(RepairSurfaceAndSlabRelation);
                            ErrDictionaryList.Add(errDic);
                        }
                        else if (dis - (slabThickness + surThickness) / 2 < 0)
                        {
                            ErrDictionary errDic = new ErrDictionary();
                            errDic.Title = FamilyInfoManager.GetGCLRule(element) + "与" + FamilyInfoManager.GetGCLRule(nearestElement) + "重叠";
                            errDic.Descript = OutputElementInfo(element) + "与" + OutputElementInfo(nearestElement) + "重叠";
                            errDic.Repair = Repair.Can;
                            errDic.Hander = new HandleError(RepairSurfaceAndSlabRelation);
                            errDic.AddElement(element, nearestElement);
                            ErrDictionaryList.Add(errDic);
                        }
                    }
                }
            }
            return CheckStatus.Successed;
        }
        /// <summary>
        /// 处理墙裙与墙的关系
        /// </summary>
        /// <param name="wallSweep">墙裙</param>
        /// <returns></returns>
        private bool HandleWallSweep(WallSweep wallSweep)
        {
            if (wallSweep == null)
                return false;
            ErrDictionary errDictionary = new ErrDictionary();
            errDictionary.Title = FamilyInfoManager.GetGCLRule(wallSweep) + "与墙体重叠";
            errDictionary.Descript = OutputElementInfo(wallSweep) + "与墙体重叠";
            // Host volumes before deletion, keyed by host id; Dictionary.Add throws if a host id
            // appears twice in the list.
            IDictionary<ElementId, double> dic = new Dictionary<ElementId, double>();
            Options option = new Options();
            // Geometry is taken through the active view, so the volumes depend on what that view
            // shows.
            option.View = mDoc.ActiveView;
            option.ComputeReferences = true;
            bool bOverLap = false;
            IList<ElementId> lhost = wallSweep.GetHostIds();
            foreach (ElementId eId in lhost)
            {
                double dTemp = GetElementVolume(mDoc.GetElement(eId), option);
                dic.Add(eId, dTemp);
            }
            Transaction t = new Transaction(mDoc, "WallSweep Check");
            t.Start();
            // The sweep is deleted so that each host's volume can be measured again without it. If
            // a host's volume changes, the sweep was cutting into or joining with that host. The
            // deletion is rolled back once the hosts have been measured.
            ElementId sweepId = wallSweep.Id;
            mDoc.Delete(sweepId);
            // Regeneration is needed so the host geometry read next no longer includes the deleted
            // sweep.
            mDoc.Regenerate();
            foreach (ElementId eId in lhost)
            {
                double dVolume = GetElementVolume(mDoc.GetElement(eId), option);
                // Any host whose volume changes by more than 0.001 in internal volume units is
                // counted as overlapping the sweep.
                if (dic.ContainsKey(eId) && Math.Abs(dVolume - dic[eId]) > Math.Pow(10, -3))
                {
                    bOverLap = true;
                    errDictionary.AddElement(mDoc.GetElement(eId));
                }
            }
            // Rolling back restores the sweep and its hosts before the error is finished.
            t.RollBack();
            if (bOverLap)
            {
                // The sweep exists again after the rollback, so its id still resolves for the
                // error entry.
                errDictionary.AddElement(mDoc.GetElement(sweepId));
                ErrDictionaryList.Add(errDictionary);
            }
            // Returns true for any non-null sweep; overlaps are reported only through
            // ErrDictionaryList.
            return true;
        }
        /// <summary>
        /// 获取图元体积
        /// </summary>
        /// <param name="element">图元</param>
        /// <param name="option">选项</param>
        /// <returns></returns>
        private double GetElementVolume(Element element, Options option)
        {
            // Returns 0 for a null element, null options or no geometry, which matches an element
            // with no solids.
            double dVolume = 0;
            if(element == null || option == null)
                return dVolume;
            GeometryElement geomElement = element.get_Geometry(option);
            if (geomElement == null)
                return dVolume;
            // Only solids directly in the geometry element are summed; geometry nested inside
            // instances is not expanded.
            foreach (GeometryObject geomObj in geomElement)
            {
                if (geomObj is Solid)
                {
                    Solid solid = geomObj as Solid;
                    dVolume += solid.Volume;
                }
            }
            return dVolume;
        }
        /// <summary>
        /// 判断表面层和墙体关系
        /// </summary>
        /// <param name="wall">周围墙体集合</param>
        /// <param name="surface">面层</param>
        /// <param name="dis"></param>
        /// <returns>是否成功</returns>
        private bool JudgeSurfaceAndWallRelation(Wall wall, Wall surface,double dis)
        {
            double wallWidth = wall.Width;
            double surWidth = surface.Width;
            // When the finish touches the wall face, the centre lines are half the summed widths
            // apart: widths 0.20 and 0.02 give 0.11.
            double surCenter = (wallWidth + surWidth) / 2;
            if (Math.Abs(dis - surCenter) > Math.Abs(CheckModelContent.g_Precision))
            {
                ErrDictionary errDictionary = new ErrDictionary();
                // Closer than that means the finish cuts into the wall; the pair is stored for
                // RepairSurfaceAndWallRelation.
                if (dis - surCenter < 0)
                {
                    errDictionary.Title = FamilyInfoManager.GetGCLRule(surface) + "与" + FamilyInfoManager.GetGCLRule(wall) + "重叠";
                    errDictionary.Descript = OutputElementInfo(surface) + "与" + OutputElementInfo(wall) + "重叠";
                    errDictionary.AddElement(wall, surface);
                    errDictionary.Repair = Repair.Can;
                    errDictionary.Hander = new HandleError(RepairSurfaceAndWallRelation);
                }
                else if (dis - surCenter > 500.0 / GeometryUtil.RATIO)
                {
                    errDictionary.Title = FamilyInfoManager.GetGCLRule(surface) + "无主体，或者算量模型关键字匹配错误";
                    errDictionary.Descript = OutputElementInfo(surface) + "无主体,或者算量模型关键字匹配错误";
                    errDictionary.AddElement(surface);
                    errDictionary.Repair = Repair.Manual;
                }
                else
                {
                    // A smaller gap is reported as a separation with the same repair handler as an
                    // overlap.
                    errDictionary.Title = FamilyInfoManager.GetGCLRule(surface) + "与" + FamilyInfoManager.GetGCLRule(wall) + "分离";
                    errDictionary.Descript = OutputElementInfo(surface) + "与" + OutputElementInfo(wall) + "分离";
                    errDictionary.AddElement(wall, surface);
                    errDictionary.Repair = Repair.Can;
                    errDictionary.Hander = new HandleError(RepairSurfaceAndWallRelation);
                }
                ErrDictionaryList.Add(errDictionary);
            }
            // Returns false in every case; the outcome lives only in the recorded error.
            return false;
        }
        /// <summary>
        /// 计算两平行线距离
        /// </summary>
        /// <param name="line1">直线1</param>
        /// <param name="line2">直线2</param>
        /// <returns>距离</returns>
        private double CalParallerLineDis(Line line1, Line line2)
        {
            double dis = 0;
            if (line1 == null || line2 == null)
                return dis;
            // Flattening both lines makes differing heights add nothing to the distance;
            // Line.CreateBound throws if the two flattened endpoints coincide.
            line1 = GetXYPlaneLine(line1);
            line2 = GetXYPlaneLine(line2);
            // Only the flattened copy is made unbound, so the caller's lines keep their ends.
            line1.MakeUnbound();
            // Example: a wall along the X axis and a finish from (0, 0.11) to (3, 0.11) give 0.11.
            return Math.Min(line1.Distance(line2.GetEndPoint(0)), line1.Distance(line2.GetEndPoint(1)));
        }
        /// <summary>
        /// 将直线投影到XY平面
        /// </summary>
        /// <param name="line">带Z坐标的直线</param>
        /// <returns>投影直线</returns>
        private Line GetXYPlaneLine(Line line)
        {
            Line projectionLine = null;
            if (line == null)
                return projectionLine;
            XYZ p0 = line.GetEndPoint(0);
            XYZ p1 = line.GetEndPoint(1);
            projectionLine = Line.CreateBound(new XYZ(p0.X, p0.Y, 0.0), new XYZ(p1.X, p1.Y, 0.0));
            return projectionLine;
        }

        /// <summary>
        /// Takes any curve but uses only its endpoints, so an arc becomes its straight chord.
        /// </summary>
        private Line GetXYPlaneLine(Curve line)
        {
            Line projectionLine = null;
            if (line == null)
                return projectionLine;
            XYZ p0 = line.GetEndPoint(0);
            XYZ p1 = line.GetEndPoint(1);
            projectionLine = Line.CreateBound(new XYZ(p0.X, p0.Y, 0.0), new XYZ(p1.X, p1.Y, 0.0));
            return projectionLine;
        }
        /// <summary>
        /// 计算两墙体中心线距离
        /// </summary>
        /// <param name="left">墙体1</param>
        /// <param name="right">墙体2</param>
        /// <returns>距离</returns>
        private double GetDistanceBetweenWall(Wall left, Wall right)
        {
            if (left == null || right == null)
                return Double.MaxValue;
            LocationCurve lL = left.Location as LocationCurve;
            Curve cL = lL.Curve;
            LocationCurve lR = right.Location as LocationCurve;
            Curve cR = lR.Curve;
            // Centre lines become chords between their endpoints before the plan distance is
            // taken.
            Line lineL = Line.CreateBound(cL.GetEndPoint(0), cL.GetEndPoint(1));
            Line lineR = Line.CreateBound(cR.GetEndPoint(0), cR.GetEndPoint(1));
            return CalParallerLineDis(lineL, lineR);
        }
        /// <summary>
        /// 修复面层和墙关系
        /// </summary>
        /// <returns>修复结果</returns>
        private string RepairSurfaceAndWallRelation(IList<Element> elemnts)
        {
            try
            {
                // Any failure, including API exceptions, ends in the catch and becomes the
                // manual-repair message.
                if (elemnts == null || elemnts.Count != 2)
                    throw new InvalidOperationException();
                Element surface = null;
                Element wall = null;
                foreach (Element element in elemnts)
                {
                    // Roles come from rule text, so the two elements may arrive in either order.
                    string strTemp = FamilyInfoManager.GetGCLRule(element);
                    if (strWallSurface.Contains(strTemp))
                        surface = element;
                    if (strTemp.CompareTo("墙") == 0)
                        wall = element;
                }
                if (surface == null || wall == null)
                    throw new InvalidOperationException();
                if (!(surface is Wall) || !(wall is Wall))
                    throw new InvalidOperationException();
                Wall surW = surface as Wall;
                Wall wallW = wall as Wall;
                Line surLine = GetXYPlaneLine((surface.Location as LocationCurve).Curve);
                Line wallLine = GetXYPlaneLine((wall.Location as LocationCurve).Curve);
                wallLine.MakeUnbound();
                // Projecting onto the unbound wall line gives the plan distance of the finish's
                // start point and the foot of the perpendicular.
                IntersectionResult iR = wallLine.Project(surLine.GetEndPoint(0));
                double dDis = iR.Distance;
                XYZ wallEND = iR.XYZPoint;
                XYZ aPro = (wallEND - surLine.GetEndPoint(0)).Normalize();
                double dbetween = (surW.Width + wallW.Width) / 2;
                // Too far: the finish moves straight toward the wall by the excess, for example
                // from 0.15 to 0.11, a 0.04 move.
                if (dDis > dbetween)
                    surface.Location.Move(aPro * (dDis - dbetween));
                // Too close: the finish is placed against whichever wall face lies nearer to its
                // centre line.
                if (dDis < dbetween)
                {
                    // A wall with no planar side face yields null here, and the later coordinate
                    // access ends in the failure message.
                    XYZ outFace = GetWallFacePoint(wallW, ShellLayerType.Exterior);
                    XYZ inFace = GetWallFacePoint(wallW, ShellLayerType.Interior);
                    outFace = new XYZ(outFace.X, outFace.Y, 0.0);
                    inFace = new XYZ(inFace.X, inFace.Y, 0.0);
                    surLine.MakeUnbound();
                    IntersectionResult outR = surLine.Project(outFace);
                    IntersectionResult inR = surLine.Project(inFace);
                    if (outR.Distance < inR.Distance)
                    {
                        // Unit vector from the wall's centre line out through the face; the target
                        // is half the finish width beyond the face, and subtracting the face's
                        // foot point on the finish line gives the move.
                        aPro = (outFace - wallLine.Project(outFace).XYZPoint).Normalize();
                        aPro = outFace + aPro * (surW.Width / 2) - outR.XYZPoint;
                    }
                    else
                    {
                        aPro = (inFace - wallLine.Project(inFace).XYZPoint).Normalize();
                        aPro = inFace + aPro * (surW.Width / 2) - inR.XYZPoint;
                    }
                    surface.Location.Move(aPro);
                }
            }
            catch
            {
                return "修复失败,请手动修复";
            }
            return "修复成功";
        }
        /// <summary>
        /// 修复面层和楼板关系
        /// </summary>
        /// <returns>修复结果</returns>
        private string RepairSurfaceAndSlabRelation(IList<Element> elemnts)
        {
            try
            {
                if (elemnts == null || elemnts.Count != 2)
                    throw new InvalidOperationException();
                Element surface = null;
                Element slab = null;
                foreach (Element element in elemnts)
                {
                    string strTemp = FamilyInfoManager.GetGCLRule(element);
                    if (strFloorSurface.Contains(strTemp))
                        surface = element;
                    if (strTemp.CompareTo("板") == 0)
                        slab = element;
                }
                if (surface == null || slab == null)
                    throw new InvalidOperationException();
                if ((!(surface is Floor) && !(surface is SlabEdge)) || (!(slab is Floor) && !(slab is SlabEdge)))
                    throw new InvalidOperationException();
                HostObject surH = surface as HostObject;
                HostObject slabH = slab as HostObject;
                // The same top and bottom face helper used in the check supplies both layers'
                // heights.
                XYZ slabFacePoint = GetSlabFacePoint(surH);
                double top = Double.MinValue;
                if (slabFacePoint != null)
                    top = slabFacePoint.Z;
                slabFacePoint = GetSlabFacePoint(surH, false);
                double bot = Double.MinValue;
                if (slabFacePoint != null)
                    bot = slabFacePoint.Z;
                double slabTop = Double.MaxValue;
                double slabBot = Double.MaxValue;
                slabFacePoint = GetSlabFacePoint(slabH);
                if (slabFacePoint != null)
                    slabTop = slabFacePoint.Z;
                slabFacePoint = GetSlabFacePoint(slabH, false);
                if (slabFacePoint != null)
                    slabBot = slabFacePoint.Z;
                string strName = FamilyInfoManager.GetGCLRule(surH);
                XYZ moveXYZ = null;
                // A ceiling finish moves so its top meets the slab bottom; other finishes move so
                // their bottom meets the slab top, for example slab top 3.00 and finish bottom
                // 3.05 give a move of -0.05.
                if (strName.CompareTo("天棚") == 0)
                    moveXYZ = new XYZ(0.0, 0.0, slabBot - top);
                else
                    moveXYZ = new XYZ(0.0, 0.0, slabTop - bot);
                surface.Location.Move(moveXYZ);
            }
            catch
            {
                return "修复失败,请手动修复";
            }
            return "修复成功";
        }
        /// <summary>
        /// 获取墙正面或背面点坐标
        /// </summary>
        /// <param name="wall">墙体</param>
        /// <param name="shellType">墙正背面</param>
        /// <returns>点坐标</returns>
        private XYZ GetWallFacePoint(Wall wall, ShellLayerType shellType)
        {
            XYZ wallFacePoint = null;
            // Side faces are taken from the requested shell side, exterior or interior.
            IList<Reference> faceRef = HostObjectUtils.GetSideFaces(wall, shellType);
            foreach (Reference r in faceRef)
            {
                GeometryObject geoO = wall.GetGeometryObjectFromReference(r);
                if (geoO is PlanarFace)
                {
                    PlanarFace upperFace = geoO as PlanarFace;
                    // The origin of the first planar face is a point on that face; null is
                    // returned when no planar face exists.
                    wallFacePoint = upperFace.Origin;
                    break;
                }
            }
            return wallFacePoint;
        }
        /// <summary>
        /// 获取楼板上表面中点和下表面中点
        /// </summary>
        /// <param name="ele">楼板</param>
        /// <param name="bTop">是否取上表面</param>
        /// <returns>点坐标</returns>
        private XYZ GetSlabFacePoint(Element ele,bool bTop = true)
        {
            XYZ slabFacePoint = null;
            // Anything other than a Floor or SlabEdge yields null, which callers turn into a
            // MinValue or MaxValue height.
            if (ele == null || (!(ele is Floor) && !(ele is SlabEdge)))
                return slabFacePoint;
            HostObject hObj = null;
            Floor floor = null;
            SlabEdge slabEdge = null;
            if(ele is Floor){
                floor = ele as Floor;
                hObj = floor;
            }
            else if(ele is SlabEdge){
                slabEdge = ele as SlabEdge;
                hObj = slabEdge;
            }
            if (hObj == null)
                return slabFacePoint;
            IList<Reference> faceRef = null;
            if (bTop)
                faceRef = HostObjectUtils.GetTopFaces(hObj);
            else
                faceRef = HostObjectUtils.GetBottomFaces(hObj);
            // Only the first planar face counts; callers read just its origin's Z, which is the
            // face height when the face is horizontal.
            foreach (Reference r in faceRef)
            {
                GeometryObject geoO = hObj.GetGeometryObjectFromReference(r);
                if (geoO is PlanarFace)
                {
                    PlanarFace upperFace = geoO as PlanarFace;
                    slabFacePoint = upperFace.Origin;
                    break;
                }
            }
            return slabFacePoint;
        }
        /// <summary>
        /// 判断楼地面构件在上方是否有对应的楼板
        /// </summary>
        /// <param name="surface">面层构件</param>
        /// <param name="element">楼板</param>
        /// <returns>是否存在</returns>
        private bool JudgeSurfaceAndFloorProject(Element surface, Element element)
        {
            if (surface == null || (!(surface is Floor) && !(surface is SlabEdge)))
                return false;
            if (element == null || (!(element is Floor) && !(element is SlabEdge)))
                return false;
            HostObject eh = null;
            Floor floor = null;
            SlabEdge slabEdge = null;
            if (element is Floor)
            {
                floor = element as Floor;
                eh = floor;
            }
            else if (element is SlabEdge)
            {
                slabEdge = element as SlabEdge;
                eh = slabEdge;
            }
            // A null view gives each element's model bounding box.
            BoundingBoxXYZ sBox = surface.get_BoundingBox(null);
            BoundingBoxXYZ sBox1 = eh.get_BoundingBox(null);
            // The test point takes the finish's plan centre and the slab box's mid height, so the
            // check turns on whether that plan centre lies within the slab's plan extents.
            XYZ midPoint = new XYZ((sBox.Min.X + sBox.Max.X) / 2,(sBox.Min.Y + sBox.Max.Y)/2,(sBox1.Min.Z+sBox1.Max.Z)/2);
            if (midPoint.X >= sBox1.Min.X && midPoint.Y >= sBox1.Min.Y && sBox1.Min.Z >= sBox1.Min.Z &&
                midPoint.X <= sBox1.Max.X && midPoint.Y <= sBox1.Max.Y && midPoint.Z <= sBox1.Max.Z)
                return true;
            return false;
        }
        /// <summary>
        /// 计算面层所在楼层中线和楼板所在楼层中线的距离
        /// </summary>
        /// <param name="surTop">面层上表面Z坐标</param>
        /// <param name="surBot">面层下表面Z坐标</param>
        /// <param name="slabTop">楼板上表面Z坐标</param>
        /// <param name="slabBot">楼板下表面Z坐标</param>
        /// <returns>距离</returns>
        private double CalSlabDistance(double surTop, double surBot, double slabTop, double slabBot)
        {
            // Example: a finish from 3.00 to 3.10 and a slab from 2.50 to 3.00 give 0.30, the same
            // centre distance HandleFloorSurface computes inline.
            double surCenter = (surTop + surBot) / 2;
            double slabCenter = (slabTop + slabBot) / 2;
            return Math.Abs(surCenter - slabCenter);
        }
        #endregion
    }
}
