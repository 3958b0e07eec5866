/*
 * Gets an MEP curve element's location curve by casting its Location to LocationCurve.
 */
using Autodesk.Revit.DB;

namespace RevitGeometryUtil
{
    public static class EdoCommonOperation
    {
        /// <summary>
        /// 管线的定位线
        /// </summary>
        public static Curve GetMEPCurve(MEPCurve curve)
        {
            return (curve.Location as LocationCurve).Curve;
        }
    }
}
