/*
 * Caches written indices for NGfc2WaterOtherEnts records. FindEdoElement writes each distinct
 * entity once through RevitWriter and returns the stored index for later equal ones, or -1 for any
 * other entity type. Clear empties the static cache.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;

namespace RevitExport.GALMEDEX
{
    class GfcWaterOtherEntsComparer : IEqualityComparer<NGfc2WaterOtherEnts>
    {
        public bool Equals(NGfc2WaterOtherEnts left, NGfc2WaterOtherEnts right)
        {
            // Equality uses only name, material, pipe type and diameter.
            if (left.getName() == right.getName() && left.getMaterial() == right.getMaterial() && left.getPipeType() == right.getPipeType()
                && left.getDiameter() == right.getDiameter())
                return true;
            else
                return false;
        }

        public int GetHashCode(NGfc2WaterOtherEnts obj)
        {
            // Every object hashes alike, so the dictionary compares keys with Equals one by one.
            return -1;
        }
    }

    class GfcWaterOtherEntsEdo2ElementMap
    {
        static GfcWaterOtherEntsComparer gfcWaterOtherEntsComparer = new GfcWaterOtherEntsComparer();
        static System.Collections.Generic.Dictionary<NGfc2WaterOtherEnts, int> dicWaterOthers =
            new System.Collections.Generic.Dictionary<NGfc2WaterOtherEnts, int>(gfcWaterOtherEntsComparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2WaterOtherEnts))
            {
                return -1;
            }

            NGfc2WaterOtherEnts others = entity as NGfc2WaterOtherEnts;
            if (dicWaterOthers.ContainsKey(others))
                return dicWaterOthers[others];

            int nEdo = RevitWriter.WriteEntity(others);
            dicWaterOthers.Add(others, nEdo);

            return nEdo;
        }

        public static void Clear()
        {
            dicWaterOthers.Clear();
        }
    }
}
