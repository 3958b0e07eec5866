/*
 * Builds an NGfc2FuelGasDevice point entity from a family instance and writes each distinct one
 * through GfcFuelGasDevEdo2ElementMap. createEntity fills in the name, class, stander, system type
 * and the device elevation above the floor's structural elevation. Elements that are not family
 * instances give null.
 */
namespace RevitExport.GALMEDEX
{
	using Autodesk.Revit.DB;

	class GfcFuelGasDevExporter : GfcPointEntityExporter
	{

		public GfcFuelGasDevExporter() { }

		public override string NORMERIXType
		{
			get
			{
				return "燃气器具(暖)";
			}
		}

		protected override NGfc2Entity createEntity(Element element)
		{
			if (!(element is FamilyInstance))
				return null;

			NGfc2FuelGasDevice firepoint = new NGfc2FuelGasDevice();
			firepoint.setOwnerID(element.Id.IntegerValue);
			firepoint.setDescription(RevitWriter.WriteString(""));
			firepoint.setName(RevitWriter.WriteString(element.Name));

			string gldtype = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
			// When no sub-type is found, the element name is used as the class.
			if (!string.IsNullOrEmpty(gldtype))
			{
				firepoint.setClass(RevitWriter.WriteString(gldtype));
			}
			else
			{
				firepoint.setClass(RevitWriter.WriteString(element.Name));
			}

			firepoint.setStander(RevitWriter.WriteString(element.Name));

			string systemtype = RevitPublicFun.GetParameterValueByName(element, "系统分类");
			firepoint.setSystemType(RevitWriter.WriteString(systemtype));

			double Elvsurbuy = 0;
			// A set InsertPt decides both the floor and the height; otherwise the element's floor
			// and its LocationPoint Z are used. This floor lookup passes false, whereas the
			// sprinkler exporter passes true.
			if (InsertPt != null)
			{
				NGfc2Floor currentBannel = NGFCFloorManager.FindFloorObject(InsertPt.Z * 0.3048, false);
				Elvsurbuy = RevitPublicFun.InchConvert2Meter(InsertPt.Z) - currentBannel.getStructuralElevation();
			}
			else
			{
				NGfc2Floor currentBannel = NGFCFloorManager.FindFloorObject(element, false);
				LocationPoint lp = element.Location as LocationPoint;
				Elvsurbuy = RevitPublicFun.InchConvert2Meter(lp.Point.Z) - currentBannel.getStructuralElevation();
			}
			firepoint.setDevElev(RevitWriter.WriteElev(Elvsurbuy));

			return firepoint;
		}

		protected override int exportElement(NGfc2Entity entity)
		{
			return GfcFuelGasDevEdo2ElementMap.FindEdoElement(entity);	
		}

		public override void ClearEdoMap()
		{
			GfcFuelGasDevEdo2ElementMap.Clear();
		}
	}
}
