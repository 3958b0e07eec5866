/*
 * Writes each distinct NGfc2FuelGasDevice once and returns the stored index for later equal
 * devices. Two devices are equal when their name, class and stander match under ==. The static map
 * keeps its entries until Clear.
 */
namespace RevitExport.GALMEDEX
{
	using System.Collections.Generic;
	using Autodesk.Revit.DB;

	class GfcFueGasDevComparer : IEqualityComparer<NGfc2FuelGasDevice>
	{
		public bool Equals(NGfc2FuelGasDevice left, NGfc2FuelGasDevice right)
		{
			if (left.getName() == right.getName() &&
				left.getClass() == right.getClass() &&
				left.getStander() == right.getStander())
				return true;
			return false;
		}

		public int GetHashCode(NGfc2FuelGasDevice obj)
		{
			// This constant hash puts every device in one bucket, so matches are decided by Equals
			// alone.
			return -1;
		}
	}

	class GfcFuelGasDevEdo2ElementMap
	{
		static GfcFueGasDevComparer gfcHeatingDevComparer = new GfcFueGasDevComparer();
		static Dictionary<NGfc2FuelGasDevice, int> dicFuelGasDev2Index = new Dictionary<NGfc2FuelGasDevice, int>(gfcHeatingDevComparer);

		public static int FindEdoElement(NGfc2Entity entity)
		{
			if (!(entity is NGfc2FuelGasDevice))
			{
				return -1;
			}

			NGfc2FuelGasDevice fv = entity as NGfc2FuelGasDevice;
			// Other entity types get -1 above. An equal device reuses the first index; a new
			// device is written and then recorded.
			if (dicFuelGasDev2Index.ContainsKey(fv))
				return dicFuelGasDev2Index[fv];

			int edo = RevitWriter.WriteEntity(fv);
			dicFuelGasDev2Index.Add(fv, edo);
			return edo;
		}

		public static void Clear()
		{
			dicFuelGasDev2Index.Clear();
		}
	}
}
