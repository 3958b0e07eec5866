/*
 * Writes each distinct NGfc2HeatingPipe once and returns the stored index for later equal pipes.
 * Two pipes are equal when their name, material, level type and water pipe diameter all match
 * under ==. The static map keeps its entries until Clear.
 */
namespace RevitExport.GALMEDEX
{
	using System.Collections.Generic;
	using Autodesk.Revit.DB;
	using Gssc2;

	class GfcHeatingPipeComparer : IEqualityComparer<NGfc2HeatingPipe>
	{
		public bool Equals(NGfc2HeatingPipe left, NGfc2HeatingPipe right)
		{
			if (left.getName() == right.getName() &&
				left.getMaterial() == right.getMaterial() &&
				left.getLevelType() == right.getLevelType() &&
				left.getWaterPipeDiameter() == right.getWaterPipeDiameter())
				return true;
			return false;
		}

		public int GetHashCode(NGfc2HeatingPipe obj)
		{
			// Every pipe hashes to -1, so all keys share one bucket and Equals alone decides a
			// match.
			return -1;
		}
	}

	class GfcHeatingPipeEdo2ElementMap
	{
		static GfcHeatingPipeComparer comparer = new GfcHeatingPipeComparer();
		static Dictionary<NGfc2HeatingPipe, int> dicVenPipe2Index = new Dictionary<NGfc2HeatingPipe, int>(comparer);

		public static int FindEdoElement(NGfc2Entity entity)
		{
			if (!(entity is NGfc2HeatingPipe))
			{
				return -1;
			}

			NGfc2HeatingPipe pv = entity as NGfc2HeatingPipe;
			// Other entity types get -1 above. An equal pipe reuses the first index; a new pipe is
			// written and then recorded.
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
