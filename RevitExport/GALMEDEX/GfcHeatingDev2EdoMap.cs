/*
 * Writes each distinct NGfc2HeatingDevice once and returns the stored index for later equal
 * devices. Two devices are equal when their name, class and stander match under ==. The static map
 * keeps its entries until Clear.
 */
namespace RevitExport.GALMEDEX
{
	using System.Collections.Generic;
	using Autodesk.Revit.DB;

	class GfcHeatingDevComparer : IEqualityComparer<NGfc2HeatingDevice>
	{
		public bool Equals(NGfc2HeatingDevice left, NGfc2HeatingDevice right)
		{
			if (left.getName() == right.getName() &&
				left.getClass() == right.getClass() &&
				left.getStander() == right.getStander())
				return true;
			return false;
		}

		public int GetHashCode(NGfc2HeatingDevice obj)
		{
			// This constant hash puts every device in one bucket, so matches are decided by Equals
			// alone.
			return -1;
		}
	}

	class GfcHeatingDevEdo2ElementMap
	{
		static GfcHeatingDevComparer gfcHeatingDevComparer = new GfcHeatingDevComparer();
		static Dictionary<NGfc2HeatingDevice, int> dicHeatingDev2Index = new Dictionary<NGfc2HeatingDevice, int>(gfcHeatingDevComparer);

		public static int FindEdoElement(NGfc2Entity entity)
		{
			if (!(entity is NGfc2HeatingDevice))
			{
				return -1;
			}

			NGfc2HeatingDevice fv = entity as NGfc2HeatingDevice;
			// Other entity types get -1 above. An equal device reuses the first index; a new
			// device is written and then recorded.
			if (dicHeatingDev2Index.ContainsKey(fv))
				return dicHeatingDev2Index[fv];

			int edo = RevitWriter.WriteEntity(fv);
			dicHeatingDev2Index.Add(fv, edo);
			return edo;
		}

		public static void Clear()
		{
			dicHeatingDev2Index.Clear();
		}
	}
}
