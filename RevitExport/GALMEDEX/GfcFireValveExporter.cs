/*
 * Builds the NGfc2FireValve for an element hosted on a curve and writes each distinct valve once
 * through GfcFireValveEdo2ElementMap. createEntity takes the name, class, material, stander and
 * system type from the element itself. The link type and insulation come from parent.Host. The
 * pipe-device elevation is measured from the insert point down to the floor's structural
 * elevation.
 */
namespace RevitExport.GALMEDEX
{
	using System;
	using Autodesk.Revit.DB;
	using Autodesk.Revit.DB.Plumbing;
	using Autodesk.Revit.DB.Mechanical;
	using Revit2GFCModel;
	using RevitGeometryUtil;

	class GfcFireValveExporter : GfcHostRelaionPointExporter
	{
		const string FLANGE = "Flange";
		const string VALVE = "Valve";

		public override string NORMERIXType { get { return "Valve_Flange(Fire)"; } }

		public GfcFireValveExporter() { }
		public GfcFireValveExporter(MEPCurveExtend element, int host) : base(element, host) { }

		protected override NGfc2Entity createEntity(Element element)
		{
			NGfc2FireValve valve = new NGfc2FireValve();

			valve.setOwnerID(element.Id.IntegerValue);
			valve.setName(RevitWriter.WriteString(element.Name));
			valve.setDescription(RevitWriter.WriteString(""));

			string gldtype = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
			// When no sub-type is found, the element name is used as the class.
			if (!string.IsNullOrEmpty(gldtype))
			{
				valve.setClass(RevitWriter.WriteString(gldtype));
			}
			else
			{
				valve.setClass(RevitWriter.WriteString(element.Name));
			}

			string material = RevitPublicFun.GetParameterValueByName(element, "Valve Material");
			valve.setMaterial(RevitWriter.WriteString(material));

			string stander = RevitPublicFun.GetParameterValueByName(element, "Nominal Diameter");
			valve.setStander(RevitWriter.WriteString(stander));

			// Connection type, insulation type and insulation thickness are read from the host
			// curve, not from the valve.
			string connecttype = RevitPublicFun.GetParameterValueByName(parent.Host, "Connection Type");
			valve.setLinkType(RevitWriter.WriteString(connecttype));
			string systemtype = RevitPublicFun.GetParameterValueByName(element, "System Type");
			valve.setSystemType(RevitWriter.WriteString(systemtype));
			string heat = RevitPublicFun.GetParameterValueByName(parent.Host, "Insulation Type");
			valve.setProtectLayerMaterial(RevitWriter.WriteString(heat));
			// The insulation type is written to both the protect-layer material and the protect
			// material.
			valve.setProtectMaterial(RevitWriter.WriteString(heat));
			string heat2 = RevitPublicFun.GetParameterValueByName(parent.Host, "Insulation Thickness");
			valve.setProtectThickness(Convert.ToDouble(heat2));
			FamilyTag tag = RevitModel.Family(element);
			// Type becomes "1" when the family name contains "Flange" in any letter case, so a
			// family named "GateFLANGE" gives "1". A missing family or no match leaves it at "0".
			string type = "0";
			if (tag != null)
			{
				int res = tag.Name.IndexOf(FLANGE, StringComparison.OrdinalIgnoreCase);
				if (res >= 0)
					type = "1";
			}
			valve.setType(RevitWriter.WriteString(type));
			// The floor is found at the parent's Z times 0.3048. The elevation takes the insert
			// point's Z, scales it by GeometryUtil.RATIO / 1000, and subtracts that floor's
			// structural elevation.
			NGfc2Floor currentBannel = NGFCFloorManager.FindFloorObject(GetParentZ(element) * 0.3048, false);
			XYZ ptInsetLoc = GetInsetPt(element);
			double z = ptInsetLoc.Z;
			double ElvsurArePipe = z * GeometryUtil.RATIO / 1000d - currentBannel.getStructuralElevation();
			valve.setPipeDevElev(RevitWriter.WriteElev(ElvsurArePipe));

			return valve;
		}

		protected override int exportElement(NGfc2Entity entity)
		{
			return GfcFireValveEdo2ElementMap.FindEdoElement(entity);	
		}

		public override void ClearEdoMap()
		{
			GfcFireValveEdo2ElementMap.Clear();
		}
	}
}
