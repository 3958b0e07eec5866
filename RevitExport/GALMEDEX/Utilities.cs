/*
 * Equality comparers for Revit elements, points, MEP curves and cable pipe entities, for use as
 * dictionary or set keys, plus a static map that writes each distinct cable pipe entity once and
 * hands back its index on later matches.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    #region 倍线
    /// <summary>
    /// Two MEP curves match when their integer element ids match, and the hash is that same id, so
    /// matching keys always hash alike.
    /// </summary>
    class MEPCurveComparer : IEqualityComparer<MEPCurve>
    {
        public static MEPCurveComparer Comparer = new MEPCurveComparer();

        public bool Equals(MEPCurve left, MEPCurve right)
        {
            if (left.Id.IntegerValue == right.Id.IntegerValue) return true;
            else return false;
        }
        public int GetHashCode(MEPCurve obj)
        {
            return obj.Id.IntegerValue;
        }
    }
    #endregion

    class XYZComparer : IEqualityComparer<XYZ>
    {
        /// <summary>
        /// Points match within the default tolerance of IsAlmostEqualTo.
        /// </summary>
        public bool Equals(XYZ left, XYZ right)
        {
           if (left.IsAlmostEqualTo(right)) return true;
           else return false;
        }
        /// <summary>
        /// A constant hash sends every point to one bucket, so near-equal points can still meet in
        /// Equals.
        /// </summary>
        public int GetHashCode(XYZ obj)
        {
            return -1;
        }
    }

    #region 实心体
    /// <summary>
    /// Same id-based rule as MEPCurveComparer, for any Element; g_Comparer is a shared static
    /// instance.
    /// </summary>
    class ElementComparer : IEqualityComparer<Element>
    {
        public static ElementComparer g_Comparer = new ElementComparer();
        public bool Equals(Element left, Element right)
        {
            if (left.Id.IntegerValue == right.Id.IntegerValue) return true;
            else return false;
        }
        public int GetHashCode(Element obj)
        {
            return obj.Id.IntegerValue;
        }
    }
    #endregion

    #region 放样体
    /// <summary>
    /// Same id-based rule, restricted to family instances.
    /// </summary>
    class FamilyInstaceComparer : IEqualityComparer<FamilyInstance>
    {
        public static FamilyInstaceComparer Comparer = new FamilyInstaceComparer();

        public bool Equals(FamilyInstance left, FamilyInstance right)
        {
            if (left.Id.IntegerValue == right.Id.IntegerValue) return true;
            else return false;
        }
        public int GetHashCode(FamilyInstance obj)
        {
            return obj.Id.IntegerValue;
        }
    }
    #endregion

    #region 高度方向上分段的风管（位置不一致，没有分割成多个段）
    class MEPCurveExtendComparer : IEqualityComparer<MEPCurveExtend>
    {
        public static MEPCurveExtendComparer Comparer = new MEPCurveExtendComparer();

        /// <summary>
        /// Equality is by GUID, while the hash comes from the host element's id.
        /// </summary>
        public bool Equals(MEPCurveExtend left, MEPCurveExtend right)
        {
            if (left.GUID.Equals(right.GUID)) return true;
            else return false;
        }
        public int GetHashCode(MEPCurveExtend obj)
        {
            return obj.Host.Id.IntegerValue;
        }
    }
    #endregion

    #region CablePipe(导出线缆桥架的时候搜集CablePipeConduit)
    class GfcCablePipeComparer : IEqualityComparer<NGfc2CablePipe>
    {
        /// <summary>
        /// Differing getType results rule out a match at once; otherwise name, pipe material,
        /// diameter, bridge material, entity height and metal raceway material must all be equal.
        /// </summary>
        public bool Equals(NGfc2CablePipe left, NGfc2CablePipe right)
        {
            if (left.getType() != right.getType()) return false;
            bool bRet = false;
            if (left.getName() == right.getName() &&
                left.getPipeMaterial() == right.getPipeMaterial() &&
                left.getDiameter() == right.getDiameter() &&
                left.getBridgeMaterial() == right.getBridgeMaterial() &&
                left.getEntHeight() == right.getEntHeight() &&
                left.getMetalRacewayMaterial() == right.getMetalRacewayMaterial()) bRet = true;
            return bRet;
        }
        /// <summary>
        /// A constant hash, so the dictionary below relies on Equals for every lookup.
        /// </summary>
        public int GetHashCode(NGfc2CablePipe obj)
        {
            return -1;
        }
    }

    class GfcCablePipeEdo2ElementMap
    {
        static GfcCablePipeComparer comparer = new GfcCablePipeComparer();
        static Dictionary<NGfc2CablePipe, int> dicVenPipe2Index = new Dictionary<NGfc2CablePipe, int>(comparer);

        /// <summary>
        /// Non-cable-pipe entities return -1; a pipe matching an earlier one returns that one's
        /// index, and only an unmatched pipe is written and recorded.
        /// </summary>
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2CablePipe)) return -1;
            else
            {
                NGfc2CablePipe venPipe = entity as NGfc2CablePipe;
                if (dicVenPipe2Index.ContainsKey(venPipe)) return dicVenPipe2Index[venPipe];
                else
                {
                    int index = RevitWriter.WriteEntity(venPipe);
                    dicVenPipe2Index.Add(venPipe, index);
                    return index;
                }
            }
        }

        public static void Clear()
        {
            // Empties the static map so later calls write pipes afresh.
            dicVenPipe2Index.Clear();
        }
    }
    #endregion
}
