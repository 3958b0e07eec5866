/*
 * Deduplicates other fire-component records. Two records are treated as equal when their type,
 * name, material, class, pipe type and size text all match. GfcFireOtherEnts2ElementMap keeps a
 * static dictionary that writes the first record of each equal group through RevitWriter and
 * returns that index for the rest until Clear is called.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    class GfcFireOtherEntsComparer : IEqualityComparer<NGfc2FireOtherEnts>
    {
        public bool Equals(NGfc2FireOtherEnts left, NGfc2FireOtherEnts right)
        {
            // A type mismatch ends the comparison at once; elevation, length and system type are
            // never compared.
            if (left.getType() != right.getType())
                return false;
            if (left.getName() == right.getName()
                && left.getMaterial() == right.getMaterial()
                && left.getClass() == right.getClass()
                && left.getPipeType() == right.getPipeType()
                && left.getStander() == right.getStander())
                return true;
            return false;
        }

        /// <summary>
        /// Every record gets the same hash, so the dictionary decides matches by Equals alone.
        /// </summary>
        public int GetHashCode(NGfc2FireOtherEnts obj)
        {
            return -1;
        }
    }

    class GfcFireOtherEnts2ElementMap
    {
        //索引比较器对象
        private static GfcFireOtherEntsComparer gfcFireDevicesComparer = new GfcFireOtherEntsComparer();
        //键值对
        static Dictionary<NGfc2FireOtherEnts, int> dicFireOtherEnts2Index =
            new Dictionary<NGfc2FireOtherEnts, int>(gfcFireDevicesComparer);

        /// <summary>
        /// Anything that is not an other-fire-component record returns -1 and is not written.
        /// </summary>
        static public int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2FireOtherEnts))
            {
                return -1;
            }

            NGfc2FireOtherEnts fireDevices = entity as NGfc2FireOtherEnts;
            //判断键值中是否包含该构件
            if (dicFireOtherEnts2Index.ContainsKey(fireDevices))
                return dicFireOtherEnts2Index[fireDevices];

            // Only unmatched records reach the writer, and each new index is stored for later
            // lookups.
            int index = RevitWriter.WriteEntity(fireDevices);

            dicFireOtherEnts2Index.Add(fireDevices, index);

            return index;
        }

        static public void Clear()
        {
            dicFireOtherEnts2Index.Clear();
        }
    }
}
