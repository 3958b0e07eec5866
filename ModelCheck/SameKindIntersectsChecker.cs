/*
 * Finds partially overlapping elements of the same group and records each overlapping pair as a
 * manual-repair error. Check runs a fixed series of groups, each named by a GCL type string. For
 * each group, GetElements supplies the elements and one of three strategies compares them only
 * against one another. The strategies are an exact element-intersection filter, a per-solid
 * intersection filter plus a joined-element scan, and a bounding-box overlap test. Each pair
 * becomes an ErrDictionary added to the inherited ErrDictionaryList, and only when ExistTest
 * returns false for it. For ByLine groups, a pair is also kept only when both location curves are
 * parallel lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using RevitGeometryUtil;



namespace ModelCheck
{
    /// <summary>
    /// The document, the error list and GetElements come from ElementChecker. The only instance
    /// state here is excludList, which IntersectsCheckNormal reuses from one element to the next.
    /// </summary>
    class SameKindIntersectsChecker : ElementChecker
    {
        /// <summary>
        /// The tiny offset shrinks the bounding box in IntersectsCheckQuick so elements that only
        /// touch on a face are not counted as intersecting.
        /// </summary>
        static double toleranceBase = 3.2425421530479898e-15;
        /// <summary>
        /// IntersectsCheckQuick adds this to an outline's Min and subtracts it from its Max, so the
        /// box shrinks by the same amount on all three axes.
        /// </summary>
        static XYZ VectorBase = new XYZ(toleranceBase, toleranceBase, toleranceBase);
        /// <summary>
        /// Holds the ids excluded for the element currently checked in IntersectsCheckNormal; it is
        /// cleared for each element.
        /// </summary>
        List<ElementId> excludList = new List<ElementId>();
        //构造函数
        public SameKindIntersectsChecker(Document doc, IList<Element> elements)
            : base(doc, elements)
        {
        }

        //从输入的元素中只收集当前规则需要的元素
        public override void FilterRequireElement()
        {
            // No extra filtering happens here; each group's elements are picked later by
            // GetElements with the group's type name.
            base.FilterRequireElement();
        }

        /// <summary>
        /// Exact geometric intersection between elements, used for columns, walls and slabs.
        /// </summary>
        public void CheckByGCLObjectNormal(OutPutInfosForm form, string gclType, PromptType pType = PromptType.ByPoint, bool onlyRect = false)
        {

            // A group with no elements is skipped without any progress message or error.
            IList<Element> eles = GetElements(gclType);
            if (eles.Count > 0)
            {
                // The progress maximum equals the element count, which matches the single
                // form.Step(1) taken per element in the check loop.
                form.SetProgressMax(eles.Count);
                form.AddInfo(gclType + "部分相交检查...");
                List<ElementId> eleIds = new List<ElementId>();
                foreach (var item in eles)
                {
                    eleIds.Add(item.Id);
                }
                // The collectors inside are built on this id set, so elements are compared only
                // with others of the same group, which is what makes the check same-kind.
                IntersectsCheckNormal(form, gclType, mDoc, eleIds, ErrDictionaryList, pType, onlyRect);
            }
        }

        /// <summary>
        /// Intersects each solid of an element and also looks at joined elements, since Revit joins
        /// can cut away the overlap the solid test would find; used for beams.
        /// </summary>
        public void CheckByGCLObjectSlow(OutPutInfosForm form, string gclType, PromptType pType = PromptType.ByPoint, bool onlyRect = false)
        {

            // Same setup as CheckByGCLObjectNormal, but the solid-and-join strategy is used.
            IList<Element> eles = GetElements(gclType);
            if (eles.Count > 0)
            {
                form.SetProgressMax(eles.Count);
                form.AddInfo(gclType + "部分相交检查...");
                List<ElementId> eleIds = new List<ElementId>();
                foreach (var item in eles)
                {
                    eleIds.Add(item.Id);
                }
                // The pType passed from Check for beams is ByLine, so beam pairs must also be
                // parallel to be reported.
                IntersectsCheckSlow(form, mDoc, eleIds, ErrDictionaryList, pType, onlyRect);
            }
        }

        /// <summary>
        /// Bounding-box overlap only: cheaper, but it reports boxes that overlap even when the
        /// solids do not.
        /// </summary>
        public void CheckByGCLObjectQuick(OutPutInfosForm form, string gclType, PromptType pType = PromptType.ByPoint, bool onlyRect = false)
        {

            // Same setup again, routed to the bounding-box strategy; Check does not call this
            // method for any group.
            IList<Element> eles = GetElements(gclType);
            if (eles.Count > 0)
            {
                form.SetProgressMax(eles.Count);
                form.AddInfo(gclType + "部分相交检查...");
                List<ElementId> eleIds = new List<ElementId>();
                foreach (var item in eles)
                {
                    eleIds.Add(item.Id);
                }
                // onlyRect is passed into the isRect parameter.
                IntersectsCheckQuick(form, mDoc, eleIds, ErrDictionaryList, pType, onlyRect);
            }
        }

        //开始检查
        public override CheckStatus Check(OutPutInfosForm form)
        {
            // Any exception, including the cancel one thrown inside the loop, ends the whole check
            // as Cancel, and groups that have not run yet are skipped.
            try
            {
                //柱
                CheckByGCLObjectNormal(form, "柱", PromptType.ByPoint, false);
                // Only ByLine changes the outcome inside the checks. ByPoint for columns and
                // ByFace for slabs both mean that no curve test is applied.
                CheckByGCLObjectNormal(form, "框架柱", PromptType.ByPoint, false);
                CheckByGCLObjectNormal(form, "框支柱", PromptType.ByPoint, false);
                CheckByGCLObjectNormal(form, "暗柱", PromptType.ByPoint, false);
                CheckByGCLObjectNormal(form, "端柱", PromptType.ByPoint, false);

                //墙1
                CheckByGCLObjectNormal(form, "墙", PromptType.ByLine, false);
                //墙2
                CheckByGCLObjectNormal(form, "剪力墙", PromptType.ByLine, false);

                //梁
                CheckByGCLObjectSlow(form, "梁", PromptType.ByLine, false); 
                CheckByGCLObjectSlow(form, "连梁", PromptType.ByLine, false);
                CheckByGCLObjectSlow(form, "基础梁", PromptType.ByLine, false);
                CheckByGCLObjectSlow(form, "框架梁", PromptType.ByLine, false);
                CheckByGCLObjectSlow(form, "框支梁", PromptType.ByLine, false);
                CheckByGCLObjectSlow(form, "非框架梁", PromptType.ByLine, false);
                
                //井字梁
                CheckByGCLObjectSlow(form, "井字梁", PromptType.ByLine, false); 
            
                //板1
                CheckByGCLObjectNormal(form, "板", PromptType.ByFace, false);
                //板2
                CheckByGCLObjectNormal(form, "现浇板", PromptType.ByFace, false);
                // Reached only when every group finishes without an exception escaping its
                // strategy method.
                return CheckStatus.Successed;
            }
            catch
            {
                // Errors already added by the groups that finished stay in ErrDictionaryList; only
                // the remaining groups are lost.
                return CheckStatus.Cancel;
            }
        }



        //两线是否平行
        bool isParallel(Curve curve1, Curve curve2)
        {
            // Only straight lines are compared; arcs and other curves are never treated as
            // parallel.
            if (curve1 is Line && curve2 is Line)
            {
                Line line1 = curve1 as Line;
                XYZ pt1 = line1.GetEndPoint(0);
                XYZ pt2 = line1.GetEndPoint(1);
                Line line2 = curve2 as Line;
                XYZ pt3 = line2.GetEndPoint(0);
                XYZ pt4 = line2.GetEndPoint(1);

                // Direction vectors from start to end. Their length does not matter, because only
                // the angle between them is used.
                XYZ v1 = pt2 - pt1;
                XYZ v2 = pt4 - pt3;
                double anlge = Math.Abs(v1.AngleTo(v2));
                // AngleTo gives a value from 0 to π, so anlge2 is the distance from π. Example: v1
                // = (1,0,0) and v2 = (-1,0,0.005) give an angle of about π − 0.005, so anlge2 is
                // about 0.005, which is below 0.008 and counts as parallel.
                double anlge2 = Math.Abs(v1.AngleTo(v2) - Math.PI);
                // 0.008 rad is roughly 0.46°; a near-zero or near-π angle counts as parallel, so
                // lines pointing opposite ways still match.
                if (anlge < 0.008 || anlge2 < 0.008)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when any endpoint of one curve is almost equal, within Revit's default
        /// tolerance, to any endpoint of the other. End-to-end curves therefore connect, but a
        /// curve meeting another at its middle does not.
        /// </summary>
        bool isConnect(Curve curve1,Curve curve2)
        {
            XYZ pt1 = curve1.GetEndPoint(0);
            XYZ pt2 = curve1.GetEndPoint(1);

            XYZ pt3 = curve2.GetEndPoint(0);
            XYZ pt4 = curve2.GetEndPoint(1);

            if (pt1.IsAlmostEqualTo(pt3) || pt1.IsAlmostEqualTo(pt4) ||
                pt2.IsAlmostEqualTo(pt3) || pt2.IsAlmostEqualTo(pt4))
            {
                return true;
            }
            return false;
        }



        //检查构件部分相交
        public void IntersectsCheckNormal(OutPutInfosForm form, string typeStr, Document doc, ICollection<ElementId> ids, IList<ErrDictionary> errDictionaryList, PromptType type = PromptType.ByPoint, bool onlyRect = false)
        {
            // WhereElementIsNotElementType drops type elements, so only placed instances from the
            // id set are walked.
            FilteredElementCollector col = new FilteredElementCollector(doc, ids).WhereElementIsNotElementType();
            foreach (var item in col)
            {
                // The cancel test sits outside the inner try, so the thrown exception leaves this
                // method and reaches the catch in Check.
                if (Cancel())
                {
                    throw new Exception("取消");
                }
                try
                {
                    form.Step(1);
                    // If an element has no bounding box, the Outline constructor fails, the catch
                    // below runs and the element is skipped.
                    BoundingBoxXYZ boxMine = item.get_BoundingBox(null);
                    Outline outMine = new Outline(boxMine.Min, boxMine.Max);
                    BoundingBoxIsInsideFilter insideFilter = new BoundingBoxIsInsideFilter(outMine);
                    // Elements whose boxes lie wholly inside this one are containment cases,
                    // handled by the other check kind, so they are left out of partial
                    // intersections.
                    FilteredElementCollector colIncludeMe = new FilteredElementCollector(doc, ids).WherePasses(insideFilter);
                    // Tests actual solid geometry against the item, so a pair whose boxes overlap
                    // but whose solids do not is not reported.
                    ElementIntersectsElementFilter intersectFilter = new ElementIntersectsElementFilter(item);
                    FilteredElementCollector colIntersection = new FilteredElementCollector(doc, ids).WherePasses(intersectFilter);
                    FilteredElementCollector result = colIntersection;
                    if (colIncludeMe.Count() > 0)
                    {
                        // Cleared before each refill, so ids left over from an earlier element
                        // never exclude anything here.
                        excludList.Clear();
                        excludList.AddRange(colIncludeMe.ToElementIds());
                        // Excluding is used only when there is at least one contained id;
                        // otherwise result stays the plain intersection collector.
                        result = colIntersection.Excluding(excludList);
                    }
                    foreach (var restItem in result)
                    {
                        // The item can come back from its own collectors, so comparing ids keeps
                        // it from being paired with itself.
                        if (restItem.Id.IntegerValue != item.Id.IntegerValue)
                        {
                            // An element whose box holds this one's is the containment case seen
                            // from the other side, so it is left out too.
                            BoundingBoxXYZ boxRest = restItem.get_BoundingBox(null);
                            Outline outRest = new Outline(boxRest.Min, boxRest.Max);
                            // Zero tolerance is used. Two elements with identical boxes each
                            // contain the other, so duplicated elements are skipped here as
                            // containment.
                            if (outRest.Contains(boxMine.Min, 0) && outRest.Contains(boxMine.Max, 0))
                                continue;
                            // Rectangle solids are tested only when onlyRect is set; by default
                            // every intersecting pair goes on.
                            if (!onlyRect || (GeometryUtil.IsRectSolid(item, new Options()) && GeometryUtil.IsRectSolid(restItem, new Options()))) //onlyRect是另外一个选项，用来控制只检查矩形相交
                            {
                                if (type == PromptType.ByLine)
                                {
                                    // ByLine elements must have a LocationCurve; if not, the cast
                                    // gives null, the exception is caught and the rest of this
                                    // element is skipped.
                                    Curve curveMine = (item.Location as LocationCurve).Curve;
                                    Curve curveRest = (restItem.Location as LocationCurve).Curve;
                                    // Linear elements that cross at an angle are normal
                                    // connections, so only parallel overlapping pairs are
                                    // reported.
                                    if (!isParallel(curveMine, curveRest)) //若是线相交，判断是否平行
                                    {
                                        continue;
                                    }
                                }
                                // A is checked against B and later B against A, so the same pair
                                // can come up twice. Nothing is added unless ExistTest returns
                                // false.
                                if (!ExistTest(item, restItem))
                                {
                                    ErrDictionary dic = new ErrDictionary();
                                    dic.Descript = OutputElementInfo(item) + "与" + OutputElementInfo(restItem);
                                    // The title takes its rule text from the first element only,
                                    // followed by the partial-intersection suffix.
                                    dic.Title = FamilyInfoManager.GetGCLRule(item) + "部分相交";
                                    dic.Elements.Add(item);
                                    dic.Elements.Add(restItem);
                                    // Manual marks that no automatic repair is offered for these
                                    // errors.
                                    dic.Repair = Repair.Manual;
                                    errDictionaryList.Add(dic);
                                }
                            }
                        }
                    }

                }
                catch (Exception)
                {
                    // A failure while handling one element only skips that element; the loop goes
                    // on with the next.
                    continue;
                }
            }
        }

        //较准确的检查构件部分相交
        public void IntersectsCheckSlow(OutPutInfosForm form, Document doc, ICollection<ElementId> ids, IList<ErrDictionary> errDictionaryList, PromptType type = PromptType.ByPoint, bool onlyRect = false)
        {
            // This loop has no cancel test, so a cancel request does not stop beam groups partway
            // through.
            FilteredElementCollector col = new FilteredElementCollector(doc, ids).WhereElementIsNotElementType();
            foreach (var item in col)
            {
                try
                {
                    form.Step(1);
                    List<Solid> solids = new List<Solid>();
                    List<Mesh> meshes = new List<Mesh>();
                    List<GeometryElement> geoms = new List<GeometryElement>();
                    // The geometry is split into solids, meshes and nested elements, but only the
                    // solids are used below.
                    GeometryUtil.CollectSolidMeshGeometry(item.get_Geometry(new Options()), solids, meshes, geoms, false, true);
                    BoundingBoxXYZ boxMine = item.get_BoundingBox(null);
                    Outline outMine = new Outline(boxMine.Min, boxMine.Max);
                    BoundingBoxIsInsideFilter insideFilter = new BoundingBoxIsInsideFilter(outMine);
                    // Computed once per element, but it is counted again for every solid in the
                    // loop below.
                    FilteredElementCollector colIncludeMe = new FilteredElementCollector(doc, ids).WherePasses(insideFilter);
                    // An element that yields no solids is skipped entirely, including the
                    // joined-element scan, because that scan sits inside this loop.
                    foreach (var solid in solids)
                    {
                        ElementIntersectsSolidFilter intersectSolidFilter = new ElementIntersectsSolidFilter(solid);
                        // Each solid is tested on its own, so an element with several solids can
                        // find the same partner more than once. ExistTest gates each repeat.
                        FilteredElementCollector colIntersection = new FilteredElementCollector(doc, ids).WherePasses(intersectSolidFilter);
                        FilteredElementCollector result = colIntersection;
                        if (colIncludeMe.Count() > 0)
                        {
                            ICollection<ElementId> c = colIncludeMe.ToElementIds();
                            result = colIntersection.Excluding(c);
                        }
                        foreach (var restItem in result)
                        {
                            // Unlike IntersectsCheckNormal, there is no test for a partner box
                            // that contains this one, so such pairs are still reported.
                            if (restItem.Id.IntegerValue != item.Id.IntegerValue)
                            {
                                if (!onlyRect || (GeometryUtil.IsRectSolid(item, new Options()) && GeometryUtil.IsRectSolid(restItem, new Options()))) //onlyRect是另外一个选项，用来控制只检查矩形相交
                                {
                                    if (type == PromptType.ByLine)
                                    {
                                        Curve curveMine = (item.Location as LocationCurve).Curve;
                                        Curve curveRest = (restItem.Location as LocationCurve).Curve;
                                        if (!isParallel(curveMine, curveRest))//若是线相交，判断是否平行
                                        {
                                            continue;
                                        }
                                    }
                                    if (!ExistTest(item, restItem))//检查之前是否已经存在这一对检查结果
                                    {
                                        ErrDictionary dic = new ErrDictionary();
                                        dic.Descript = OutputElementInfo(item) + "与" + OutputElementInfo(restItem);
                                        dic.Title = FamilyInfoManager.GetGCLRule(item) + "部分相交";
                                        dic.Elements.Add(item);
                                        dic.Elements.Add(restItem);
                                        dic.Repair = Repair.Manual;
                                        errDictionaryList.Add(dic);
                                    }
                                }
                            }
                        }

                        // Join partners come from the whole document, not just this group's ids.
                        // The rule comparison below is what limits them to the same kind. The scan
                        // repeats for each solid.
                        ICollection<ElementId> joinIds = JoinGeometryUtils.GetJoinedElements(doc, item);
                        foreach (var joinId in joinIds)//检查联通构件是否已经存在错误
                        {
                            Element restItem = doc.GetElement(joinId);
                            // Double negation: joined elements are reported only when their rule
                            // is the same as the item's, so joins between different kinds are
                            // ignored.
                            if (!(FamilyInfoManager.GetGCLRule(item) != FamilyInfoManager.GetGCLRule(restItem)))
                            {
                                // A joined element without a LocationCurve makes the cast fail,
                                // and the catch then skips the rest of this item.
                                if (type == PromptType.ByLine)
                                {
                                    Curve curveMine = (item.Location as LocationCurve).Curve;
                                    Curve curveRest = (restItem.Location as LocationCurve).Curve;
                                    if (!isParallel(curveMine, curveRest))//若是线相交，判断是否平行
                                    {
                                        continue;
                                    }
                                }
                                // Joined pairs get no onlyRect test, so they are reported even
                                // when onlyRect is set.
                                if (!ExistTest(item, restItem))//检查之前是否已经存在这一对检查结果
                                {
                                    ErrDictionary dic = new ErrDictionary();
                                    dic.Descript = OutputElementInfo(item) + "与" + OutputElementInfo(restItem);
                                    dic.Title = FamilyInfoManager.GetGCLRule(item) + "部分相交";
                                    dic.Elements.Add(item);
                                    dic.Elements.Add(restItem);
                                    dic.Repair = Repair.Manual;
                                    errDictionaryList.Add(dic);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Skips only the failing item; the other elements in the group still run.
                    continue;
                }
            }
        }

        //比较快的检查构件部分相交
        public void IntersectsCheckQuick(OutPutInfosForm form, Document doc, ICollection<ElementId> ids, IList<ErrDictionary> errDictionaryList, PromptType type = PromptType.ByPoint, bool isRect = false)
        {
            // The try wraps the whole loop, so one failing element ends the rest of this group
            // silently, and Check then goes on to the next group.
            try
            {
                FilteredElementCollector col = new FilteredElementCollector(doc, ids).WhereElementIsNotElementType();
                foreach (var item in col)
                {
                    form.Step(1);
                    BoundingBoxXYZ boxMine = item.get_BoundingBox(null);
                    // Shrinking the box by VectorBase on each side stops boxes that share only a
                    // face from matching.
                    Outline outMine = new Outline(boxMine.Min + VectorBase, boxMine.Max - VectorBase);
                    // false means the intersects filter is not inverted.
                    BoundingBoxIntersectsFilter insectsFilter = new BoundingBoxIntersectsFilter(outMine, false);
                    // The containment test uses the same shrunk outline as the overlap test.
                    BoundingBoxIsInsideFilter insideFilter = new BoundingBoxIsInsideFilter(outMine);
                    FilteredElementCollector colIncludeMe = new FilteredElementCollector(doc, ids).WherePasses(insideFilter);
                    FilteredElementCollector colIntersection = new FilteredElementCollector(doc, ids).WherePasses(insectsFilter);
                    // Stays null unless some element lies inside the outline; it is used only for
                    // Excluding.
                    ICollection<ElementId> idcs = null;
                    FilteredElementCollector result = colIntersection;
                    if (colIncludeMe.Count() > 0)
                    {
                        idcs = colIncludeMe.ToElementIds();
                        result = colIntersection.Excluding(idcs);
                    }
                    foreach (var restItem in result)
                    {
                        // Keeps the item from being paired with its own box.
                        if (restItem.Id.IntegerValue != item.Id.IntegerValue)
                        {
                            if (!isRect || (GeometryUtil.IsRectSolid(item, new Options()) && GeometryUtil.IsRectSolid(restItem, new Options()))) //isRect是另外一个选项，用来控制只检查矩形相交
                            {
                                // The pair is recorded by ExistTest before the parallel test below, so a
                                // non-parallel ByLine pair still blocks later reports for these
                                // elements.
                                if (!ExistTest(item, restItem)) //此步骤目的是为了排除已经存在的错误，确保报出的错误是第一次存在或者错误种类并联的情况
                                {
                                    ErrDictionary dic = new ErrDictionary();
                                    dic.Descript = OutputElementInfo(item) + "与" + OutputElementInfo(restItem);
                                    dic.Title = FamilyInfoManager.GetGCLRule(item) + "部分相交";
                                    dic.Elements.Add(item);
                                    dic.Elements.Add(restItem);
                                    dic.Repair = Repair.Manual;
                                    // A curve cast failure here ends the group through the outer
                                    // catch, not just this item.
                                    if (type == PromptType.ByLine)
                                    {
                                        
                                        Curve curveMine = (item.Location as LocationCurve).Curve;
                                        Curve curveRest = (restItem.Location as LocationCurve).Curve;
                                        if (isParallel(curveMine, curveRest))//若是线相交，判断是否平行
                                        {
                                            // Non-parallel line pairs build a dic that is then
                                            // dropped, so no error is added for them.
                                            errDictionaryList.Add(dic);
                                        }

                                    }
                                    else
                                    {
                                        errDictionaryList.Add(dic);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Tells the caller which check this class performs.
        /// </summary>
        public override CheckKind CheckKind
        {
            get { return CheckKind.SameKindIntersects; }
        }
    }
}
