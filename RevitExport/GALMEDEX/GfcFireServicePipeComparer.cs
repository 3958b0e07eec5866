/*
 * Deduplicates fire service pipe records. GfcFireServicePipeComparer matches pipes on name,
 * material, level type and diameter text. GfcFireServicePipeEdo2ElementMap keeps a static
 * dictionary that writes a pipe through RevitWriter only when no equal pipe is stored and keeps
 * the indices until Clear is called.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    class GfcFireServicePipeComparer : IEqualityComparer<NGfc2FireServicePipe>
    {
        public bool Equals(NGfc2FireServicePipe left, NGfc2FireServicePipe right)
        {
            // Elevations, system fields and insulation are not compared, so pipes that differ only
            // in those share one written entity.
            if (left.getName() == right.getName()
                && left.getMaterial() == right.getMaterial()
                && left.getLevelType() == right.getLevelType()
                 && left.getWaterPipeDiameter() == right.getWaterPipeDiameter())
                return true;
            return false;
        }

        /// <summary>
        /// Every pipe hashes to the same value, so Equals alone decides whether a key is already
        /// present.
        /// </summary>
        public int GetHashCode(NGfc2FireServicePipe obj)
        {
            return -1;
        }
    }

    class GfcFireServicePipeEdo2ElementMap
    {
        //索引给水管的比较器对象
        private static GfcFireServicePipeComparer comparer = new GfcFireServicePipeComparer();
        //键值对
        static Dictionary<NGfc2FireServicePipe, int> dicVenPipe2Index =
            new Dictionary<NGfc2FireServicePipe, int>(comparer);

        /// <summary>
        /// Returns -1 for entities that are not fire service pipes, otherwise an existing or newly
        /// written index.
        /// </summary>
        static public int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2FireServicePipe))
            {
                return -1;
            }

            NGfc2FireServicePipe pipe = entity as NGfc2FireServicePipe;
            //判断键值中是否包含该管道
            if (dicVenPipe2Index.ContainsKey(pipe))
                return dicVenPipe2Index[pipe];

            // The pipe is written only on its first match, and its index is cached for the equal
            // pipes that follow.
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
