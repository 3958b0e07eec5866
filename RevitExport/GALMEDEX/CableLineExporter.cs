/*
 * Collects conduit and cable curves from the model and hands each group to its own
 * host-and-children manager for export. GetCable filters elements by the two NORMERIX type strings
 * and by NGFCFloorManager.CanExport, then stores the MEPCurves in setConduit or setCable. AddInDic
 * then records each curve's location endpoints in dicEletricCurve2Extend. ExportCable splits that
 * dictionary back into a conduit part and a cable part and runs CableHostAndChildrenManager with
 * T1 for conduits, then with T2 for cables. GetCable must therefore be called before ExportCable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using RevitGeometryUtil;
using Revit2GFCModel;
namespace RevitExport.GALMEDEX
{
	class CableLineExporter : GALMEDEXExporter
	{
		public CableLineExporter(RevitData RevitData) : base(RevitData)
		{

		}

		/// <summary>
		/// Conduits gathered by GetCable; membership uses the inherited curveComparer, so two
		/// curves it judges equal are stored once.
		/// </summary>
		protected HashSet<MEPCurve> setConduit = new HashSet<MEPCurve>(curveComparer);
		protected HashSet<MEPCurve> setCable = new HashSet<MEPCurve>(curveComparer);
		protected HashSet<MEPCurve> setElectricLine = new HashSet<MEPCurve>(curveComparer);
		/// <summary>
		/// Filled by AddInDic with one MEPCurveExtend per conduit or cable, holding the start and
		/// end points of its location curve; ExportCable reads it back per group.
		/// </summary>
		protected Dictionary<MEPCurve, MEPCurveExtend> dicEletricCurve2Extend = new Dictionary<MEPCurve, MEPCurveExtend>(curveComparer);

		public void GetCable(string strConduit, string strCable)
		{
			List<Element> listConduitElement = curData.FilterElementByNORMERIXType(new string[] { strConduit });
			// Elements that CanExport rejects are dropped before the MEPCurve check.
			listConduitElement = listConduitElement.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();

			List<MEPCurve> conduitlist = new List<MEPCurve>();

			foreach (Element e in listConduitElement)
			{
				if (e is MEPCurve)
				{
					conduitlist.Add(e as MEPCurve);
					setConduit.Add(e as MEPCurve);
				}
			}


			List<Element> listCableElement = curData.FilterElementByNORMERIXType(new string[] { strCable });
			listCableElement = listCableElement.Where(e => NGFCFloorManager.CanExport(e, false)).ToList();
			List<MEPCurve> cablelist = new List<MEPCurve>();

			foreach (Element e in listCableElement)
			{
				if (e is MEPCurve)
				{
					cablelist.Add(e as MEPCurve);
					setCable.Add(e as MEPCurve);
				}
			}
			AddInDic();
		}


		private void AddInDic()
		{
			foreach (MEPCurve e in setConduit)
			{
				setElectricLine.Add(e);

				// The key check stops a repeated GetCable call, or a curve already added from the
				// other set, from throwing on a duplicate key; the first entry is kept.
				if (!dicEletricCurve2Extend.ContainsKey(e))
				{
					Curve c = (e.Location as LocationCurve).Curve;
					dicEletricCurve2Extend.Add(e, new MEPCurveExtend(e, c.GetEndPoint(0), c.GetEndPoint(1)));
				}
			}

			foreach (MEPCurve e in setCable)
			{
				setElectricLine.Add(e);

				if (!dicEletricCurve2Extend.ContainsKey(e))
				{
					Curve c = (e.Location as LocationCurve).Curve;
					dicEletricCurve2Extend.Add(e, new MEPCurveExtend(e, c.GetEndPoint(0), c.GetEndPoint(1)));
				}
			}
		}

		protected void ExportCable<T1, T2>()
				  where T1 : GfcLineEntityExporter, new()
				  where T2 : GfcLineEntityExporter, new()
		{
			// Only keys found in setConduit are copied, so the conduit manager sees conduits
			// alone; if GetCable never ran, both dictionaries stay empty.
			Dictionary<MEPCurve, MEPCurveExtend> dicConduitCurve = new Dictionary<MEPCurve, MEPCurveExtend>(curveComparer);
			foreach (KeyValuePair<MEPCurve, MEPCurveExtend> conduitpair in dicEletricCurve2Extend)
			{
				if (setConduit.Contains(conduitpair.Key))
				{
					dicConduitCurve.Add(conduitpair.Key, conduitpair.Value);
				}
			}
			HostAndChildrenManager manager = new CableHostAndChildrenManager<T1>(setConduit, dicConduitCurve, m_doc);
			manager.Run();

			Dictionary<MEPCurve, MEPCurveExtend> dicCableCurve = new Dictionary<MEPCurve, MEPCurveExtend>(curveComparer);
			foreach (KeyValuePair<MEPCurve, MEPCurveExtend> conduitpair in dicEletricCurve2Extend)
			{
				if (setCable.Contains(conduitpair.Key))
				{
					dicCableCurve.Add(conduitpair.Key, conduitpair.Value);
				}
			}

			// Cables are handled second, with T2, after the conduit run has finished.
			HostAndChildrenManager manager2 = new CableHostAndChildrenManager<T2>(setCable, dicCableCurve, m_doc);
			manager2.Run();
		}
	}
}
