/*
 * Holds one export segment tied to a host MEP curve, with its own start and end points and a new
 * GUID per instance; CreateByOthers builds new segments that run outward from a point on a
 * straight connected curve.
 */
using System;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 导出用的管线段：宿主管线和导出时的起终点（可被延长、合并，或由管件长度生成新段）
    /// </summary>
    class MEPCurveExtend
    {
        public MEPCurve Host { get; set; }
        public XYZ Start { get; set; }
        public XYZ End { get; set; }
        public string GUID { get; private set; }
        //新建管段的管径(mm)
        public int DN { get; set; } = -1;
        //新建矩形管段的高、宽
        public int Height { get; set; }
        public int Width { get; set; }

        public MEPCurveExtend(MEPCurve host, XYZ start, XYZ end)
        {
            Host = host;
            Start = start;
            End = end;
            GUID = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 由管件、附件的长度新建管段：从position起沿管线方向（远离管线一侧）延伸length，endPt返回终点
        /// </summary>
        public static MEPCurveExtend CreateByOthers(XYZ position, MEPCurve connectCurve, double length, ref XYZ endPt)
        {
            Line line = (connectCurve.Location as LocationCurve).Curve as Line;
            return CreateByOthers(position, connectCurve, line, length, ref endPt);
        }

        public static MEPCurveExtend CreateByOthers(XYZ position, MEPCurve connectCurve, Line line, double length, ref XYZ endPt)
        {
            XYZ direction = line.Direction;
            XYZ middle = (line.GetEndPoint(0) + line.GetEndPoint(1)) / 2;
            // Flips the direction when position lies behind the curve's midpoint, so the new
            // segment points away from the curve: for a line (0,0,0)-(10,0,0) and position (0,0,0)
            // the dot product is -5, so endPt becomes (-length,0,0).
            if ((position - middle).DotProduct(direction) < 0)
                direction = direction.Negate();
            endPt = position + direction * length;
            return new MEPCurveExtend(connectCurve, position, endPt);
        }
    }
}
