/*
 * Reports doors, windows and openings hosted by a wall in two cases. The first is when the wall's
 * rule is neither 墙 nor 保温墙. The second is when a bounding box corner of the element does not
 * project onto the wall's exterior side face. Check picks elements by rule and finds each host
 * from Opening.Host or FamilyInstance.Host; elements without a wall host are skipped. Wall-hosted
 * elements then go to Handle. Every finding becomes a manual-repair ErrDictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace ModelCheck
{
	class OpenningAndHostChecker : ElementChecker
	{
		/// <summary>
		/// Rule names passed to GetElements. An element is checked when its rule equals any one of
		/// them.
		/// </summary>
		string[] strOpenning = {
		"墙洞",
		"天窗",
		"飘窗",
		"窗",
		"门"
        };

		public OpenningAndHostChecker(Document doc, IList<Element> elements)
			: base(doc, elements)
		{
			this.strDescript = "门窗洞超出墙体";
		}

		public override CheckStatus Check(OutPutInfosForm form)
		{
			this.m_ProgressForm = form;
			// Cleared so that a repeated run does not keep findings from an earlier one.
			this.ErrDictionaryList.Clear();
			var tempElements = GetElements(strOpenning);
			this.m_ProgressForm.SetProgressMax(tempElements.Count);
			this.m_ProgressForm.AddInfo("门窗洞与墙体关系检查...");
			foreach (Element element in tempElements)
			{
				if (this.Cancel())
					return CheckStatus.Cancel;
				this.m_ProgressForm.Step(1);
				Wall wall = null;
				Element host = null;
				if (element is Opening)
				{
					Opening opening = element as Opening;
					host = opening.Host;
				}

                // 特殊门窗族处理
                if (element is FamilyInstance)
                {
                    // Door and window family instances take their host from FamilyInstance.Host. A
                    // host that is not a Wall leaves wall null, so the element is skipped.
                    FamilyInstance sf = element as FamilyInstance;
                    host = sf.Host;
                }
				if (host != null && host is Wall)
				{
					wall = host as Wall;
				}
				if (wall != null)
				{
					string hostR = FamilyInfoManager.GetGCLRule(wall);
					// A wall host with any other rule is reported as missing its host. The
					// continue then skips the geometry test.
					if (hostR.CompareTo("墙") != 0&&hostR.CompareTo("保温墙")!=0)
					{
						ErrDictionary errDic = new ErrDictionary();
						errDic.Title = FamilyInfoManager.GetGCLRule(element) + "无主体";
						errDic.Descript = OutputElementInfo(element) + "无主体,其主体的算量模型为:" + hostR + ",或者算量模型设置错误";
						errDic.Repair = Repair.Manual;
						errDic.AddElement(new Element[] { element });
						this.ErrDictionaryList.Add(errDic);
						continue;
					}
					// Any exception thrown in Handle is discarded, and the loop moves on to the
					// next element.
					try
					{
						this.Handle(element, wall);
					}
					catch { }
				}
			}
			return CheckStatus.Successed;
		}
		public override CheckKind CheckKind
		{
			get
			{
				return ModelCheck.CheckKind.OpenningAndHost;

			}
		}
		public void Handle(Element element, Wall host)
		{
			// Takes the first exterior side face reference that resolves to geometry, then treats
			// it as a planar face.
			IList<Reference> faces = HostObjectUtils.GetSideFaces(host, ShellLayerType.Exterior);
			GeometryObject geoObj = null;
			foreach (Reference r in faces)
			{
				geoObj = host.GetGeometryObjectFromReference(r);
				if (geoObj != null)
				{
					break;
				}
			}
			var face = geoObj as PlanarFace;
			//所选对象boundingbox
			var bonding = element.get_BoundingBox(null);
			var pointMin = bonding.Min;
			var pointMax = bonding.Max;
			// Face.Project returns null when a point cannot be projected onto the face. So if
			// either box corner falls outside the wall face, the element counts as exceeding its
			// host.
			if (face.Project(pointMin) == null || face.Project(pointMax) == null)
			{
				ErrDictionary errDic = new ErrDictionary();
				errDic.Title = FamilyInfoManager.GetGCLRule(element) + "超出主体" + FamilyInfoManager.GetGCLRule(host);
				errDic.Descript = OutputElementInfo(element) + "超出主体" + OutputElementInfo(host);
				errDic.Repair = Repair.Manual;
				errDic.AddElement(new Element[] { element, host });
				this.ErrDictionaryList.Add(errDic);

			}
		}
	}
}
