/*
 * Writes each distinct NGfc2HeatingOtherDevice once and returns the stored index for later equal
 * devices. The static map keeps its entries until Clear.
 */
namespace RevitExport.GALMEDEX
{
	using System.Collections.Generic;
	using Autodesk.Revit.DB;
	using Gssc2;

	class GfcHeatingOtherDeviceComparer : IEqualityComparer<NGfc2HeatingOtherDevice>
	{
		public bool Equals(NGfc2HeatingOtherDevice left, NGfc2HeatingOtherDevice right)
		{
			// Self height takes part in equality. GfcHeatingOtherDeviceExporter always sets it to
			// 0, so for its entities only the name, stander and class can differ.
			if (left.getName() == right.getName() &&
				left.getSelfHeight() == right.getSelfHeight() &&
				left.getStander() == right.getStander() &&
				left.getClass() == right.getClass())
				return true;
			return false;
		}

		public int GetHashCode(NGfc2HeatingOtherDevice obj)
		{
			// Every device hashes to -1, so all keys share one bucket and Equals alone decides a
			// match.
			return -1;
		}
	}

	class GfcHeatingOtherDeviceEdo2ElementMap
	{
		static GfcHeatingOtherDeviceComparer comparer = new GfcHeatingOtherDeviceComparer();
		static Dictionary<NGfc2HeatingOtherDevice, int> dicVenPipe2Index = new Dictionary<NGfc2HeatingOtherDevice, int>(comparer);

		public static int FindEdoElement(NGfc2Entity entity)
		{
			if (!(entity is NGfc2HeatingOtherDevice))
			{
				return -1;
			}

			NGfc2HeatingOtherDevice pv = entity as NGfc2HeatingOtherDevice;
			// Other entity types get -1 above. An equal device reuses the first index; a new
			// device is written and then recorded.
			if (dicVenPipe2Index.ContainsKey(pv))
				return dicVenPipe2Index[pv];

			int edo = RevitWriter.WriteEntity(pv);
			dicVenPipe2Index.Add(pv, edo);
			return edo;
		}

		public static void Clear()
		{
			dicVenPipe2Index.Clear();
		}
	}
}
