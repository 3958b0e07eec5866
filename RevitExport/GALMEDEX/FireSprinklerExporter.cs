/*
 * Turns a Revit family instance into an NGfc2FireSprinkler point entity and writes it.
 * createEntity fills in the name, class, stander, system type and device elevation. exportEdo
 * writes the entity and ties it to its floor with an aggregates relation. exportElement and
 * ClearEdoMap go through the shared GfcFireSprinkler2ElementMap.
 */
namespace RevitExport.GALMEDEX
{
	using System;
	using Autodesk.Revit.DB;

	class FireSprinklerExporter : GfcPointEntityExporter
	{

		public FireSprinklerExporter() { }

		public override string NORMERIXType
		{
			get
			{
				return "Sprinkler(Fire)";
			}
		}

		protected override NGfc2Entity createEntity(Element element)
		{
			if (!(element is FamilyInstance))
				return null;

			NGfc2FireSprinkler firepoint = new NGfc2FireSprinkler();
			firepoint.setOwnerID(element.Id.IntegerValue);
			firepoint.setDescription(RevitWriter.WriteString(""));
			firepoint.setName(RevitWriter.WriteString(element.Name));

			// When no sub-type is found, the element name is used as the class, so class and
			// stander then both come from the name.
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

			string systemtype = RevitPublicFun.GetParameterValueByName(element, "System Type");
			firepoint.setSystemType(RevitWriter.WriteString(systemtype));
		

			// If the base class provides InsertPt, its Z picks the floor; otherwise the element's
			// own floor and LocationPoint Z are used. The floor lookup takes Z times 0.3048, so a
			// Z of 10 is looked up at 3.048. The result is the converted Z minus that floor's
			// structural elevation.
			double Elvsurbuy = 0d;
			if (InsertPt != null)
			{
				NGfc2Floor currentBannel = NGFCFloorManager.FindFloorObject(InsertPt.Z * 0.3048, true);
				Elvsurbuy = RevitPublicFun.InchConvert2Meter(InsertPt.Z) - currentBannel.getStructuralElevation();
			}
			else
			{
				NGfc2Floor currentBannel = NGFCFloorManager.FindFloorObject(element, true);
				LocationPoint lp = element.Location as LocationPoint;
				Elvsurbuy = RevitPublicFun.InchConvert2Meter(lp.Point.Z) - currentBannel.getStructuralElevation();
			}
			firepoint.setDevElev(RevitWriter.WriteElev(Elvsurbuy));

			return firepoint;
		}

		protected override int exportEdo(Element element, NGfc2Entity entity)
		{
			if (element == null)
				return -1;

			// The floor index becomes the relating object of the aggregates relation that is
			// written right after the entity.
			int host = NGFCFloorManager.FindFloor(element, true);
			int edoIndex = RevitWriter.WriteEntity(entity);

			NGfc2RelAggregates firepointrel = new NGfc2RelAggregates();
			firepointrel.setRelatingObject(host);
			firepointrel.addRelatedObjects(edoIndex);
			RevitWriter.WriteEntity(firepointrel);

			// The index is kept on the instance as well as returned.
			this.edoIndex = edoIndex;

			return edoIndex;
		}

		protected override int exportElement(NGfc2Entity entity)
		{
			return GfcFireSprinkler2ElementMap.FindEdoElement(entity);
		}

		public override void ClearEdoMap()
		{
			GfcFireSprinkler2ElementMap.Clear();
		}
	}
}
