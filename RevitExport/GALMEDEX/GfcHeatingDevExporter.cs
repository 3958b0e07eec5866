/*
 * Builds an NGfc2HeatingDevice point entity from a family instance and writes each distinct one
 * through GfcHeatingDevEdo2ElementMap. Besides the name, class, stander and system type, it reads
 * two numeric parameters into the subtract length and the length. It also sets the back-water
 * style and the device elevation above the floor's structural elevation.
 */
namespace RevitExport.GALMEDEX
{
	using System;
	using Autodesk.Revit.DB;

	class GfcHeatingDevExporter : GfcPointEntityExporter
	{

		public GfcHeatingDevExporter() { }

		public override string NORMERIXType
		{
			get
			{
				return "供暖器具(暖)";
			}
		}

		protected override NGfc2Entity createEntity(Element element)
		{
			if (!(element is FamilyInstance))
				return null;

			NGfc2HeatingDevice firepoint = new NGfc2HeatingDevice();
			firepoint.setOwnerID(element.Id.IntegerValue);
			firepoint.setDescription(RevitWriter.WriteString(""));
			firepoint.setName(RevitWriter.WriteString(element.Name));

			string gldtype = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
			if (!string.IsNullOrEmpty(gldtype))
			{
				firepoint.setClass(RevitWriter.WriteString(gldtype));
			}
			else
			{
				firepoint.setClass(RevitWriter.WriteString(element.Name));
			}

			firepoint.setStander(RevitWriter.WriteString(element.Name));

			string centerdist = RevitPublicFun.GetParameterValueByContainsName(element, "中心距");
			int length = 0;
			// Convert.ToInt32 throws on text such as "350.5" or "350mm", and the catch turns that
			// into 0; a null value converts to 0 without throwing.
			try
			{
				length = Convert.ToInt32(centerdist);
			}
			catch
			{
				length = 0;
			}

			firepoint.setSubtractLength(length);
		

			string realLength = RevitPublicFun.GetParameterValueByName(element, "散热器长度");
			int len = 0;
			// If the text is missing or not a whole number, TryParse leaves len at 0.
			int.TryParse(realLength, out len);
			firepoint.setLength(len);

			string style = GfcEntityExporter.FindString(element.Name, 2);
			// The back-water style is always written as the constant 1.
			firepoint.setBackWaterStyle(1);


			string systemtype = RevitPublicFun.GetParameterValueByName(element, "系统类型");
			firepoint.setSystemType(RevitWriter.WriteString(systemtype));

			double Elvsurbuy = 0;
			// A set InsertPt gives the floor and the height; otherwise the element's floor and
			// LocationPoint Z are used. Either way, the floor's structural elevation is
			// subtracted.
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
			return GfcHeatingDevEdo2ElementMap.FindEdoElement(entity);	
		}

		public override void ClearEdoMap()
		{
			GfcHeatingDevEdo2ElementMap.Clear();
		}
	}
}
