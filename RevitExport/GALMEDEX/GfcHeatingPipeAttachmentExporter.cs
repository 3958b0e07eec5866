/*
 * Builds an NGfc2HeatingPipeAttachment for a non-null element hosted on a curve and writes each
 * distinct one through GfcHeatingPipeAttachmentEdo2ElementMap. The name, class, stander and link
 * type come from the element. The system type is left empty. The pipe-device elevation is measured
 * from the insert point down to the floor's structural elevation.
 */
namespace RevitExport.GALMEDEX
{
	using Autodesk.Revit.DB;
	using Autodesk.Revit.DB.Plumbing;
	using Autodesk.Revit.DB.Mechanical;
	using Revit2GFCModel;
	using RevitGeometryUtil;
	using Gssc2;

	class GfcHeatingPipeAttachmentExporter : GfcHostRelaionPointExporter
	{
		public override string NORMERIXType { get { return "管道附件(暖)"; } }

		public GfcHeatingPipeAttachmentExporter() { }
		public GfcHeatingPipeAttachmentExporter(MEPCurveExtend element, int host) : base(element, host) { }

		protected override NGfc2Entity createEntity(Element element)
		{
			if (element == null)
				return null;

			NGfc2HeatingPipeAttachment attach = new NGfc2HeatingPipeAttachment();
			attach.setName(RevitWriter.WriteString(element.Name));
			attach.setOwnerID(element.Id.IntegerValue);
			attach.setDescription(RevitWriter.WriteString(""));
			string gldtype = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData,element);
			// When no sub-type is found, the element name is used as the class.
			if (!string.IsNullOrEmpty(gldtype))
			{
				attach.setClass(RevitWriter.WriteString(gldtype));
			}
			else
			{
				attach.setClass(RevitWriter.WriteString(element.Name));
			}

			string stander = RevitPublicFun.GetParameterValueByName(element, "公称直径");
			attach.setStander(RevitWriter.WriteString(stander));

			// The system type is always written as an empty string, unlike the fire valve, which
			// reads it from a parameter.
			attach.setSystemType(RevitWriter.WriteString(""));
			attach.setLinkType(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));//链接形式			

			// The floor is found at the parent's Z times 0.3048. The elevation takes the insert
			// point's Z, scales it by GeometryUtil.RATIO / 1000, and subtracts that floor's
			// structural elevation.
			NGfc2Floor currentBannel = NGFCFloorManager.FindFloorObject(GetParentZ(element) * 0.3048, false);
			XYZ ptInsetLoc = GetInsetPt(element);
			double z = ptInsetLoc.Z;
			double ElvsurArePipe = z * GeometryUtil.RATIO / 1000d - currentBannel.getStructuralElevation();
			attach.setPipeDevElev(RevitWriter.WriteElev(ElvsurArePipe));
		
			return attach;
		}

		protected override int exportElement(NGfc2Entity entity)
		{
			return GfcHeatingPipeAttachmentEdo2ElementMap.FindEdoElement(entity);	
		}

		public override void ClearEdoMap()
		{
			GfcHeatingPipeAttachmentEdo2ElementMap.Clear();
		}
	}
}
