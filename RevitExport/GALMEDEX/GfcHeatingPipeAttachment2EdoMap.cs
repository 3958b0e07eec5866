/*
 * Writes each distinct NGfc2HeatingPipeAttachment once and returns the stored index for later
 * equal attachments. Two attachments are equal when their name, class and stander match under ==.
 * The static map keeps its entries until Clear.
 */
namespace RevitExport.GALMEDEX
{
	using System.Collections.Generic;
	using Autodesk.Revit.DB;
	using Gssc2;

	class GfcHeatingPipeAttachmentComparer : IEqualityComparer<NGfc2HeatingPipeAttachment>
	{
		public bool Equals(NGfc2HeatingPipeAttachment left, NGfc2HeatingPipeAttachment right)
		{
			if (left.getName() == right.getName() &&
			   left.getClass() == right.getClass() &&
			   left.getStander() == right.getStander())
				return true;
			return false;
		}

		public int GetHashCode(NGfc2HeatingPipeAttachment obj)
		{
			// Every attachment hashes to -1, so all keys share one bucket and Equals alone decides
			// a match.
			return -1;
		}
	}

	class GfcHeatingPipeAttachmentEdo2ElementMap
	{
		static GfcHeatingPipeAttachmentComparer comparer = new GfcHeatingPipeAttachmentComparer();
		static Dictionary<NGfc2HeatingPipeAttachment, int> dicHPAttach = new Dictionary<NGfc2HeatingPipeAttachment, int>(comparer);

		public static int FindEdoElement(NGfc2Entity entity)
		{
			if (!(entity is NGfc2HeatingPipeAttachment))
			{
				return -1;
			}

			NGfc2HeatingPipeAttachment hpa = entity as NGfc2HeatingPipeAttachment;
			// Other entity types get -1 above. An equal attachment reuses the first index; a new
			// one is written and then recorded.
			if (dicHPAttach.ContainsKey(hpa))
				return dicHPAttach[hpa];

			int edo = RevitWriter.WriteEntity(hpa);
			dicHPAttach.Add(hpa, edo);
			return edo;
		}

		public static void Clear()
		{
			dicHPAttach.Clear();
		}
	}
}
