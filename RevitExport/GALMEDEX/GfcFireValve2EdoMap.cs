/*
 * Writes each distinct NGfc2FireValve once and returns the stored index for later equal valves.
 * Two valves count as equal when their name, material, class and stander all match under ==.
 */
namespace RevitExport.GALMEDEX
{
	using System.Collections.Generic;
	using Autodesk.Revit.DB;

	class GfcFireValveComparer : IEqualityComparer<NGfc2FireValve>
	{
		public bool Equals(NGfc2FireValve left, NGfc2FireValve right)
		{
			if (left.getName() == right.getName() &&
				left.getMaterial() == right.getMaterial() &&
				left.getClass() == right.getClass() &&
				left.getStander() == right.getStander())
				return true;
			return false;
		}

		public int GetHashCode(NGfc2FireValve obj)
		{
			// Every valve hashes to -1, so all keys share one bucket and Equals alone decides a
			// match.
			return -1;
		}
	}

	class GfcFireValveEdo2ElementMap
	{
		static GfcFireValveComparer comparer = new GfcFireValveComparer();
		/// <summary>
		/// This map is static, so it is shared by all callers and keeps its entries until Clear is
		/// called.
		/// </summary>
		static Dictionary<NGfc2FireValve, int> dicVenPipe2Index = new Dictionary<NGfc2FireValve, int>(comparer);

		public static int FindEdoElement(NGfc2Entity entity)
		{
			if (!(entity is NGfc2FireValve))
			{
				return -1;
			}

			NGfc2FireValve fv = entity as NGfc2FireValve;
			// Other entity types get -1 above. An equal valve reuses the first index; a new valve
			// is written and then recorded.
			if (dicVenPipe2Index.ContainsKey(fv))
				return dicVenPipe2Index[fv];

			int edo = RevitWriter.WriteEntity(fv);
			dicVenPipe2Index.Add(fv, edo);
			return edo;
		}

		public static void Clear()
		{
			dicVenPipe2Index.Clear();
		}
	}
}
