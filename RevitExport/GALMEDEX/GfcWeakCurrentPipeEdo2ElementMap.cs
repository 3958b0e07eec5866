/*
 * Writes each distinct weak-current pipe only once and returns the saved index for later matches.
 * The static map uses GfcWeakCurrentPipeComparer, so a pipe that equals an earlier one reuses that
 * pipe's index.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

using Revit2GFCModel;
using RevitGeometryUtil;


namespace RevitExport.GALMEDEX
{
    internal class GfcWeakCurrentPipeEdo2ElementMap
    {        
        private static GfcWeakCurrentPipeComparer comparer = new GfcWeakCurrentPipeComparer();
        private static Dictionary<NGfc2WeakCurrentPipe, int> dicVenPipe2Index = new Dictionary<NGfc2WeakCurrentPipe, int>(comparer);
        /// <summary>
        /// Returns -1 for other entity types. Only a pipe not yet seen reaches
        /// RevitWriter.WriteEntity, which throws unless the writer is open.
        /// </summary>
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if(!(entity is NGfc2WeakCurrentPipe))
            {
                return -1;
            }

            NGfc2WeakCurrentPipe wire_Pipe = entity as NGfc2WeakCurrentPipe;
            if (dicVenPipe2Index.ContainsKey(wire_Pipe)) return dicVenPipe2Index[wire_Pipe];
            int index = RevitWriter.WriteEntity(wire_Pipe);
            dicVenPipe2Index.Add(wire_Pipe, index);
            return index;

        }


        /// <summary>
        /// Empties the map, since its indices belong to one writer session.
        /// </summary>
        public static void Clear()
        {
            dicVenPipe2Index.Clear();
        }
    }
}
