/*
 * Finds pairs of elements with the same rule where one element's bounding box lies inside the
 * other's and their geometry intersects. This runs over a fixed list of rules. Check calls
 * CheckByGCLObject once per rule; that method gathers the ids and hands them to InsideCheck. Extra
 * flags require rectangular solids for 板 and the same level for 柱 and 构造柱, and line-based elements
 * must also be parallel. Each new pair becomes an auto-repair ErrDictionary whose handler deletes
 * the contained element. On cancellation InsideCheck throws, and Check turns that into
 * CheckStatus.Cancel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using RevitGeometryUtil;

namespace ModelCheck
{
	/// <summary>
	/// 检查同类型构件完全包含
	/// </summary>
	class SameKindInsideChecker:ElementChecker
	{
		public SameKindInsideChecker(Document doc, IList<Element> elements)
			: base(doc, elements)
        {

        }

		public override void FilterRequireElement()
		{
			base.FilterRequireElement();

		}

        /// <summary>
        /// 判断两条直线是否平行（比较两条直线的斜率）
        /// </summary>
        /// <param name="curve1"></param>
        /// <param name="curve2"></param>
        /// <returns></returns>
        bool isParallel(Autodesk.Revit.DB.Curve curve1, Autodesk.Revit.DB.Curve curve2)
        {
            // Only straight lines are compared. Any other curve type counts as not parallel.
            if (!(curve1 is Line) || !(curve2 is Line))
                return false;
            Line l1 = curve1 as Line;
            XYZ pt1 = l1.GetEndPoint(0);
            XYZ pt2 = l1.GetEndPoint(1);
            Line l2 = curve2 as Line;
            XYZ pt3 = l2.GetEndPoint(0);
            XYZ pt4 = l2.GetEndPoint(1);

            // A line whose X run is below 1e-9 is treated as vertical in plan, which avoids
            // dividing by zero. Two such lines are parallel; if only one is vertical, they are
            // not.
            bool vertical1 = Math.Abs(pt2.X - pt1.X) < 1e-9;
            bool vertical2 = Math.Abs(pt4.X - pt3.X) < 1e-9;
            if (vertical1 || vertical2)
                return vertical1 && vertical2;

            // Only X and Y enter the slope, so Z is ignored. Example: (0,0)-(2,1) gives 0.5 and
            // (0,0)-(4,2.01) gives 0.5025. The difference, 0.0025, is under 0.008, so the lines
            // count as parallel.
            double slope1 = (pt2.Y - pt1.Y) / (pt2.X - pt1.X);
            double slope2 = (pt4.Y - pt3.Y) / (pt4.X - pt3.X);

            return (Math.Abs(slope1 - slope2) < 0.008);
        }

		public override CheckStatus Check(OutPutInfosForm form)
		{
			try
			{

                // Rules are checked one after another, and each one resets the progress bar. Only
                // 板 requires rectangular solids, and only 柱 and 构造柱 require the same level.
                CheckByGCLObject(form, "柱",false,true);
                CheckByGCLObject(form, "构造柱",false,true);
                CheckByGCLObject(form, "桩");
                CheckByGCLObject(form, "门");
                CheckByGCLObject(form, "窗");
                CheckByGCLObject(form, "天窗");
                CheckByGCLObject(form, "飘窗");
                CheckByGCLObject(form, "柱墩");
                CheckByGCLObject(form, "柱帽");
                CheckByGCLObject(form, "承台");
                CheckByGCLObject(form, "独立基础");
                CheckByGCLObject(form, "集水坑");
                CheckByGCLObject(form, "墙");
                CheckByGCLObject(form, "保温墙");
                CheckByGCLObject(form, "保温层");
                CheckByGCLObject(form, "栏板");
                CheckByGCLObject(form, "墙面");
                CheckByGCLObject(form, "压顶");
                CheckByGCLObject(form, "面层");
                CheckByGCLObject(form, "踢脚");
                CheckByGCLObject(form, "幕墙");
                CheckByGCLObject(form, "墙裙");
                CheckByGCLObject(form, "连梁");
                CheckByGCLObject(form, "圈梁");
                CheckByGCLObject(form, "梁");
                CheckByGCLObject(form, "基础梁");
                CheckByGCLObject(form, "地沟");
                CheckByGCLObject(form, "条形基础");
                CheckByGCLObject(form, "板",true);
                CheckByGCLObject(form, "挑檐");
                CheckByGCLObject(form, "屋面");
                CheckByGCLObject(form, "天棚");
                CheckByGCLObject(form, "雨棚");
                CheckByGCLObject(form, "楼地面");
                CheckByGCLObject(form, "楼面");
                CheckByGCLObject(form, "吊顶");
                CheckByGCLObject(form, "筏板基础");
                CheckByGCLObject(form, "基础垫层");
                CheckByGCLObject(form, "垫层");
                CheckByGCLObject(form, "散水");
                CheckByGCLObject(form, "台阶");
                CheckByGCLObject(form, "坡道");
                CheckByGCLObject(form, "楼梯");

				return CheckStatus.Successed;
			}
			catch
			{
				// Reached through the exception InsideCheck throws on cancellation, and also
				// through any other exception that escapes a rule check. Errors added before that
				// point stay in the list.
				return CheckStatus.Cancel;
			}
		}
        /// <summary>
        /// 按算量模型分类进行检测
        /// </summary>
        /// <param name="form"></param>
        /// <param name="type"></param>
        public void CheckByGCLObject(OutPutInfosForm form, string type, bool isRect = false, bool isSameLevel = false)
		{
			// A rule with no matching elements is skipped without touching the form.
			var elements = GetElements(type);
			if (elements.Count > 0)
			{
				form.SetProgressMax(elements.Count);
				form.AddInfo(type + "完全包含检查...");
				var ids = new List<ElementId>();
				foreach (Element item in elements)
				{
					ids.Add(item.Id);
				}
				InsideCheck(form, type, this.mDoc, ids, this.ErrDictionaryList, isRect, isSameLevel);
			}
		}
       
        /// <summary>
        /// 完全包含
        /// </summary>
        /// <param name="doc">项目</param>
        /// <param name="ids">要检测的Element</param>
        /// <param name="errDictionaryList">结果</param>
        public void InsideCheck(OutPutInfosForm form, string typeStr, Document doc, ICollection<ElementId> ids, IList<ErrDictionary> errDictionaryList, bool isRect = false, bool isSameLevel = false)
		{
			//所有要检测的Element
			FilteredElementCollector collector = new FilteredElementCollector(doc, ids).WhereElementIsNotElementType();

			// Every element is tested against the same id set, so a pair can be found from both
			// sides. ExistTest makes sure it is reported only once.
			foreach (Element element in collector)
			{
				// Thrown outside the per-element try block so that it reaches Check. Any other
				// exception for this element is swallowed by the catch below.
				if (Cancel())
					throw new Exception("取消");
				try
				{
					form.Step(1);
					BoundingBoxXYZ bound_element = element.get_BoundingBox(null);//null就可以获取到所有模型的boundingbox
					Outline outline = new Outline(bound_element.Min, bound_element.Max);
					// A candidate must have a bounding box inside this element's box. Through the
					// intersects filter, its geometry must also actually meet this element.
					BoundingBoxIsInsideFilter boundingBoxInsideFilter = new BoundingBoxIsInsideFilter(outline,false);
					FilteredElementCollector collectorInside = new FilteredElementCollector(doc, ids).WhereElementIsNotElementType();
					ElementIntersectsElementFilter eleIsInsidelt = new ElementIntersectsElementFilter(element);
					foreach (Element el in collectorInside.WherePasses(boundingBoxInsideFilter).WherePasses(eleIsInsidelt))
					{
						// The element itself is excluded by comparing ids.
						if (el.Id.IntegerValue != element.Id.IntegerValue)
						{
                            // 如果没要求完全长方体，或者双方都是长方体
                            if(!isRect || (GeometryUtil.IsRectSolid(element, new Options()) && GeometryUtil.IsRectSolid(el, new Options())))
                            {
                                // 如果不是线定位构件，或者两者平行
                                if (!(element.Location is LocationCurve) || isParallel((element.Location as LocationCurve).Curve,(el.Location as LocationCurve).Curve))
                                {
                                    // 如果没有要求在同一层，或者判断为真
                                    if (!isSameLevel || element.LevelId == el.LevelId)
                                    {
                                        if (!ExistTest(element,el))
                                        {
                                                ErrDictionary errDic = new ErrDictionary();
                                            errDic.Descript = OutputElementInfo(element) + "与" + OutputElementInfo(el);
                                            errDic.Title = typeStr + "完全包含";
                                            // Order matters: element goes first and the contained
                                            // el second. DoRepair relies on this when it deletes
                                            // index 1.
                                            errDic.Elements.Add(element);
                                            errDic.Elements.Add(el);
                                            errDic.Repair = Repair.Auto;
                                            errDic.Hander = new HandleError(DoRepair);
                                            errDictionaryList.Add(errDic);
                                        }    
                                    }
                                }
                            }
						}
					}
				}
				catch (Exception) { };
			}

		}
		/// <summary>
		/// Deletes only the second element of the pair, the one found inside the other. It reports
		/// the outcome as a message string instead of throwing.
		/// </summary>
		private string DoRepair(IList<Element> elemnts)
		{
			try
			{
				this.mDoc.Delete(elemnts[1].Id);
				
				return "修复成功";
			}
			catch { return "修复失败"; }
		}
		public override CheckKind CheckKind
		{
			get
			{
				return ModelCheck.CheckKind.SameKindInside;

			}
		}

       

	}
}
