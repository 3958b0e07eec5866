/*
 * A settable plan point with X and Y coordinates, in millimeters.
 */
namespace RevitGeometryUtil
{
    /// <summary>
    /// 平面点(毫米)
    /// </summary>
    public class Pt2D
    {
        public double X { get; set; }
        public double Y { get; set; }
    }
}
