/*
 * Decides when two weak-current cable pipe entities count as the same. The types must match first,
 * then the name, pipe material, diameter, bridge material, entity height and metal raceway
 * material must all be equal. Owner ID, elevations and other fields play no part. Every object
 * hashes to -1, so a dictionary using this comparer tells keys apart by Equals alone.
 */
using System.Collections.Generic;

using Revit2GFCModel;

using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    class GfcWeakCurrentCablePipeComparer : IEqualityComparer<NGfc2WeakCurrentCablePipe>
    {
           public  bool Equals(NGfc2WeakCurrentCablePipe left, NGfc2WeakCurrentCablePipe right)
            {
               if (left.getType() != right.getType()) return false;

               bool flag = false;
               if(left.getName() == right.getName()
               && left.getPipeMaterial() == right.getPipeMaterial()
               && left.getDiameter() == right.getDiameter()
               && left.getBridgeMaterial() == right.getBridgeMaterial()
               && left.getEntHeight() == right.getEntHeight()
               && left.getMetalRacewayMaterial() == right.getMetalRacewayMaterial())
                   flag = true;

                return flag;
            }

            public int GetHashCode(NGfc2WeakCurrentCablePipe obj)
            {
                   return -1;
            }                       
        }
}
