/*
 * Deduplicates fire cable-conduit records before they are written. The comparer treats two
 * conduits as equal when their type, name, materials, diameter and height match. The static map
 * uses that comparer to return the stored index of an equal conduit, or writes a new one through
 * RevitWriter and remembers its index until Clear is called.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    class GfcFireCablePipeComparer : IEqualityComparer<NGfc2FireCablePipe>
    {
        public bool Equals(NGfc2FireCablePipe left, NGfc2FireCablePipe right)
        {
            // A type mismatch rejects the pair straight away. Elevations, class, lay type and
            // other fields are not compared, so conduits that differ only in those share one
            // index.
            if (left.getType() != right.getType())
                return false;
            bool b = false;
            if (left.getName() == right.getName()
                && left.getPipeMaterial() == right.getPipeMaterial()
                && left.getDiameter() == right.getDiameter()
                && left.getBridgeMaterial() == right.getBridgeMaterial()
                && left.getEntHeight() == right.getEntHeight()
                && left.getMetalRacewayMaterial() == right.getMetalRacewayMaterial())
                b = true;
            return b;
        }

        /// <summary>
        /// Every object gets the same hash, so the dictionary decides matches by Equals alone.
        /// </summary>
        public int GetHashCode(NGfc2FireCablePipe obj)
        {
            return -1;
        }
    }

    class GfcFireCablePipeEdo2ElementMap
    {
        //索引电缆导管的比较器对象
        private static GfcFireCablePipeComparer comparer = new GfcFireCablePipeComparer();
        //键值对
        static Dictionary<NGfc2FireCablePipe, int> dicVenPipe2Index =
            new Dictionary<NGfc2FireCablePipe, int>(comparer);

        /// <summary>
        /// Returns -1 for anything that is not a cable conduit, otherwise the entity index of this
        /// conduit or of an equal one written earlier.
        /// </summary>
        static public int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2FireCablePipe))
            {
                return -1;
            }

            NGfc2FireCablePipe pipe = entity as NGfc2FireCablePipe;
            //判断键值中是否包含该管道
            if (dicVenPipe2Index.ContainsKey(pipe))
                return dicVenPipe2Index[pipe];

            // Only the first conduit of each equal group is written; the later ones return its
            // index.
            int index = RevitWriter.WriteEntity(pipe);

            dicVenPipe2Index.Add(pipe, index);

            return index;
        }

        static public void Clear()
        {
            dicVenPipe2Index.Clear();
        }
    }
}
