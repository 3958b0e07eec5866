/*
 * Decides when two wire conduit records count as the same for the write cache. The type is
 * compared first, then name, pipe material, diameter, bridge material, height and metal raceway
 * material.
 */
using System.Collections.Generic;
using GfcClasses;

namespace RevitExport.GALMEDEX
{
    class GfcElectricityPipeComparer : IEqualityComparer<NGfc2ElectricityPipe>
    {
        public bool Equals(NGfc2ElectricityPipe left, NGfc2ElectricityPipe right)
        {
            // Differing types end the check early, without reading the other fields.
            if (left.getType() != right.getType())
                return false;

            bool equal = false;
            if ((left.getName() == right.getName()) &&
                (left.getPipeMaterial() == right.getPipeMaterial()) &&
                (left.getDiameter() == right.getDiameter()) &&
                (left.getBridgeMaterial() == right.getBridgeMaterial()) &&
                (left.getEntHeight() == right.getEntHeight()) &&
                (left.getMetalRacewayMaterial() == right.getMetalRacewayMaterial()))
                equal = true;

            return equal;
        }

        /// <summary>
        /// A constant hash puts every object in one bucket, so lookups rely on Equals alone.
        /// </summary>
        public int GetHashCode(NGfc2ElectricityPipe obj)
        {
            return -1;
        }
    }
}
