/*
 * Builds an NGfc2HeatingOtherDevice point entity for any non-null element and writes each distinct
 * one through GfcHeatingOtherDeviceEdo2ElementMap. createEntity sets the name, owner ID, class,
 * description, a self height of 0, the device elevation above the floor's structural elevation,
 * the stander and the system type. Unlike the other point exporters here, it does not require a
 * FamilyInstance; only a null element returns null.
 */
namespace RevitExport.GALMEDEX
{
	using System;
	using Autodesk.Revit.DB;
	using Gssc2;
	using RevitGeometryUtil;

	class GfcHeatingOtherDeviceExporter : GfcPointEntityExporter
	{
		public override string NORMERIXType { get { return "设备(暖)"; } }

		public GfcHeatingOtherDeviceExporter() { }

		protected override NGfc2Entity createEntity(Element element)
		{
			if (element == null)
				return null;

			NGfc2HeatingOtherDevice point = new NGfc2HeatingOtherDevice();

			point.setName(RevitWriter.WriteString(element.Name));
			point.setOwnerID(element.Id.IntegerValue);

			string gldtype = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
			// When no sub-type is found, the element name is used as the class.
			if (!string.IsNullOrEmpty(gldtype))
			{
				point.setClass(RevitWriter.WriteString(gldtype));
			}
			else
			{
				point.setClass(RevitWriter.WriteString(element.Name));
			}
			point.setDescription(RevitWriter.WriteString(""));

			int i = 1;
			BoundingBoxXYZ outline = element.get_BoundingBox(null);
			if (outline != null)
			{
				//计算点生成的高度
				i = Convert.ToInt32(Math.Abs(outline.Max.Z - outline.Min.Z) * GeometryUtil.RATIO);
			}

			point.setSelfHeight(0);//暖通设备没有定义为soild系统族，没有自主参数，都是0

			//设备底标高（相对楼层下标高 ）
			double Elvsurbuy = 0;
			// A set InsertPt gives the floor and the height. Otherwise the element's LocationPoint
			// Z is used, and that path needs the element to have a point location.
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
			point.setDevElev(RevitWriter.WriteElev(Elvsurbuy));

			// The stander is simply the element name.
			point.setStander(RevitWriter.WriteString(element.Name));

			string systemtype = RevitPublicFun.GetParameterValueByName(element, "系统类型");
			point.setSystemType(RevitWriter.WriteString(systemtype));


			return point;
		}

		protected override int exportElement(NGfc2Entity entity)
		{
			return GfcHeatingOtherDeviceEdo2ElementMap.FindEdoElement(entity);
		}

		public override void ClearEdoMap()
		{
			GfcHeatingOtherDeviceEdo2ElementMap.Clear();
		}
	}
}
