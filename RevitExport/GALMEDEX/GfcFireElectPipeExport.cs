/*
 * Decides when two fire electrical pipe entities count as the same, and lets each distinct one be
 * written once. GfcFireElectPipeEdo2ElementMap keeps a static dictionary from entity to written
 * index, using the comparer, and writes an entity only when no equal one is stored yet, until
 * Clear empties it.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcFireElectPipeComparer : IEqualityComparer<NGfc2FireElectPipe>
    {
        public bool Equals(NGfc2FireElectPipe left, NGfc2FireElectPipe right)
        {
            // A type mismatch fails at once. Otherwise name, pipe material, diameter, bridge
            // material, getEntHeight and metal raceway material must all be equal.
            if (left.getType() != right.getType())
                return false;
            bool bResult = false;
            if (left.getName() == right.getName() && left.getPipeMaterial() == right.getPipeMaterial() && left.getDiameter() == right.getDiameter()
                && left.getBridgeMaterial() == right.getBridgeMaterial() && left.getEntHeight() == right.getEntHeight() && left.getMetalRacewayMaterial() == right.getMetalRacewayMaterial())
                bResult = true;
            return bResult;
        }
        public int GetHashCode(NGfc2FireElectPipe obj)
        {
            // Every entity hashes alike, so matching relies on Equals.
            return -1;
        }
    }

    class GfcFireElectPipeEdo2ElementMap
    {
        private static GfcFireElectPipeComparer comparer = new GfcFireElectPipeComparer();
        private static Dictionary<NGfc2FireElectPipe, int> dicVenPipe2Index = new Dictionary<NGfc2FireElectPipe, int>(comparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2FireElectPipe))
            {
                // Other entity types give -1 and are not written.
                return -1;
            }
            NGfc2FireElectPipe fireElectPipe = entity as NGfc2FireElectPipe;
            if (dicVenPipe2Index.ContainsKey(fireElectPipe))
                return dicVenPipe2Index[fireElectPipe];
            else
            {
                int index = RevitWriter.WriteEntity(fireElectPipe);
                dicVenPipe2Index.Add(fireElectPipe, index);
                return index;
            }
        }
        public static void Clear()
        {
            dicVenPipe2Index.Clear();
        }
    }
}
