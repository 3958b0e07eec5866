/*
 * Writes each distinct weak-current cable pipe only once and returns the saved index for later
 * matches. The shared static map uses GfcWeakCurrentCablePipeComparer, so a pipe that equals an
 * earlier one on the compared fields reuses that pipe's index.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

using Revit2GFCModel;
using RevitGeometryUtil;


namespace RevitExport.GALMEDEX
{
    internal class GfcWeakCurrentCablePipeEdo2ElementMap
    {        
        private static GfcWeakCurrentCablePipeComparer comparer = new GfcWeakCurrentCablePipeComparer();
        private static Dictionary<NGfc2WeakCurrentCablePipe, int> dicVenPipe2Index = new Dictionary<NGfc2WeakCurrentCablePipe, int>(comparer);
        /// <summary>
        /// Returns -1 for any other entity type. Only a pipe not already in the map reaches
        /// RevitWriter.WriteEntity, which throws unless the writer is open.
        /// </summary>
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if(!(entity is NGfc2WeakCurrentCablePipe))
            {
                return -1;
            }

            NGfc2WeakCurrentCablePipe wire_Pipe = entity as NGfc2WeakCurrentCablePipe;
            if (dicVenPipe2Index.ContainsKey(wire_Pipe)) return dicVenPipe2Index[wire_Pipe];
            int index = RevitWriter.WriteEntity(wire_Pipe);
            dicVenPipe2Index.Add(wire_Pipe, index);
            return index;

        }


        /// <summary>
        /// The indices belong to one writer session, so the map needs emptying before pipes are
        /// exported to another file.
        /// </summary>
        public static void Clear()
        {
            dicVenPipe2Index.Clear();
        }
    }
}
