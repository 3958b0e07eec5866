/*
 * Works out, for one Revit equipment instance, which curves from a given set reach its connectors,
 * and from that picks the equipment's export position and any curve extensions or short connecting
 * pieces to add. CollectEquipmentShip drives the work. SearchInfo makes one ConnectUnit per
 * connector that has a readable origin, and SearchConnectLine fills each unit by walking through
 * fittings to a curve in the set. Handle then turns the units into an EquipmentExtend, and it also
 * fills the caller's extension dictionary and new-piece set, which are passed by ref and changed
 * in place.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RevitGeometryUtil;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RevitExport.GALMEDEX
{
    class EquipConnect
    {
        //MEP构件比较
        public static MEPCurveComparer curveComparer = new MEPCurveComparer();
        //位置比较
        public static XYZComparer xyzComparer = new XYZComparer();

        /// <summary>
        /// 收集设备管线
        /// </summary>
        /// <param name="ins"></param>
        /// <returns></returns>
        public static bool CollectEquipmentShip(FamilyInstance ins, HashSet<MEPCurve> setMEPCurvesArgu, ref Dictionary<MEPCurve, MEPCurveExtend> dicExtendArgu, ref EquipmentExtend equipELement, ref HashSet<MEPCurveExtend> setExtend)
        {
            HashSet<MEPCurve> setMEPCurves = new HashSet<MEPCurve>(curveComparer);
            HashSet<XYZ> pointSet = new HashSet<XYZ>(xyzComparer);
            IList<ConnectUnit> units = new List<ConnectUnit>();
            // SearchInfo also adds units whose connector reaches no curve in setMEPCurvesArgu.
            // Those units are dropped next, so Handle only sees units that have a ConnectCurve.
            SearchInfo(ins, setMEPCurvesArgu, ref units);
            //由于设备连接器无管道的设备排除掉
            var temp = units.Where(e => e.ConnectCurve != null);
            units = temp.ToList();
            Handle(ins, units, ref dicExtendArgu, ref equipELement, ref setExtend);
            // Handle's own result is not passed on; this method returns true in every case.
            return true;
        }
        /// <summary>
        /// Appends one unit per connector of the instance's MEP model; an instance without an MEP
        /// model or connector manager adds nothing.
        /// </summary>
        public static void SearchInfo(FamilyInstance ins, HashSet<MEPCurve> setMEPCurvesArgu, ref IList<ConnectUnit> units)
        {
            if (ins.MEPModel != null && ins.MEPModel.ConnectorManager != null)
            {
                MEPModel mepModel = ins.MEPModel;
                foreach (Connector iter in mepModel.ConnectorManager.Connectors)
                {
                    var unit = new ConnectUnit();
                    // A connector whose Origin is null, or whose Origin read throws, has no usable
                    // position and gets no unit.
                    try
                    {
                        if (iter.Origin == null)
                        {
                          
                            continue;
                        }
                    }
                    catch
                    {
                        continue;
                    }
                     
                    //因为无连接管线的也可能是外部设备例如喷头，因此只要连接器存在即表示设备的连接位置存在，可以建立一根短的管道连接。
                    unit.Node = iter;
                    unit.Positon = iter.Origin;
                    // ConnectCurve stays unset when no matching curve is reachable; the unit is
                    // still added and the caller filters it out.
                    SearchConnectLine(iter, setMEPCurvesArgu, ref unit);
                    units.Add(unit);
                }
            }
        }
        //判断方向和线段是否一致
        public static bool IsParallel(XYZ direction, IList<MEPCurve> curves)
        {
            // True only when every curve's line passes RevitPublicFun.IsParallel against direction
            // with 5 as the tolerance argument; an empty list gives true.
            foreach (var iter in curves)
            {
                if (!RevitPublicFun.IsParallel(direction, (iter.Location as LocationCurve).Curve as Line, 5)) return false;
            }
            return true;
        }
        /// <summary>
        /// 处理(在第一阶段线搜索全和第二阶段延长说明都有问题的时候，再手动连线)
        /// </summary>
        /// <param name="ins">设备对象</param>
        /// <param name="units">连接单位</param>
        /// <param name="dicExtendArgu">延长的管线</param>
        /// <param name="equipELement"></param>
        /// <param name="setExtend">新建的管线</param>
        /// <returns></returns>
        public static bool Handle(FamilyInstance ins, IList<ConnectUnit> units, ref Dictionary<MEPCurve, MEPCurveExtend> dicExtendArgu, ref EquipmentExtend equipELement, ref HashSet<MEPCurveExtend> setExtend)
        {
            //去除混合单位（去除无连接管道的连接）
            var temp = units.Where(e => e.ConnectCurve != null);
            // Filtering here as well lets Handle take unfiltered SearchInfo output. After it,
            // curves lines up index by index with units.
            units = temp.ToList();
            IList<MEPCurve> curves = new List<MEPCurve>();
            foreach (var iter in units)
            {
                curves.Add(iter.ConnectCurve);
            }
            //没有管线的设备
            if (units.Count < 1)
            {
                // With no connected curve, the equipment keeps its default position and false is
                // returned, with nothing added to the dictionary or set.
                equipELement = new EquipmentExtend(ins);
                return false;
            }
            else
            {
                //设备的位置
                XYZ location = null;
                // location is read only by the vertical branch below, which takes its height; an
                // instance without a point location uses its bounding-box midpoint.
                if (ins.Location is LocationPoint)
                {
                    location = (ins.Location as LocationPoint).Point;
                }
                else
                {
                    BoundingBoxXYZ range = ins.get_BoundingBox(null);
                    location = range.Min + (range.Max - range.Min) / 2;
                }

                // For a single curve, a short piece is created when the unit allows it, and the
                // point CreatePipe reports becomes the equipment position; otherwise the
                // connector's own position is used.
                if (units.Count==1)
                {
                    XYZ tempPoint = null;
                    var iter = units[0];
                    if (iter.CanCreatePipe())
                    {
                        MEPCurveExtend extendL = iter.CreatePipe(ref tempPoint);
                        setExtend.Add(extendL);
                    }
                    else
                    {
                        tempPoint = units[0].Positon;
                    }
                    equipELement = new EquipmentExtend(ins, tempPoint);
                      
                    return true;
                }

                {
                    #region 动态判断设备的特征
                
                    // Only the first curve decides the layout. It must be level or vertical, and
                    // all curves must be parallel to it, for the center-based branches to run.
                    Line line = (curves[0].Location as LocationCurve).Curve as Line;
                    XYZ direction = line.Direction;
                    XYZ endPoint0 = line.GetEndPoint(0);
                    XYZ endPoint1 = line.GetEndPoint(1);
                    // bZ means the first line's ends share a height within 0.001, so the line is
                    // level. bXY means the ends share X and Y within 0.001, so the line is
                    // vertical. A zero-length line satisfies both, and bZ is tested first.
                    bool bZ = (Math.Abs(endPoint0.Z - endPoint1.Z) < 0.001);
                    bool bXY = (Math.Abs(endPoint0.X - endPoint1.X) < 0.001 && Math.Abs(endPoint0.Y - endPoint1.Y) < 0.001);
                    bool bNormal = true;
                    if (bZ || bXY)
                    {
                        if (IsParallel(direction, curves))
                        {
                            HashSet<XYZ> setPoints = new HashSet<XYZ>(xyzComparer);
                            foreach (var iter in units)
                            {
                                setPoints.Add(iter.Positon);
                            }
                            if (bZ)
                            {
                                //Z轴方向
                                #region Z轴方向
                                double tempX = 0; double tempY = 0; double tempZ = 0;
                                foreach (var iter in setPoints)
                                {
                                    tempX += iter.X;
                                    tempY += iter.Y;
                                    tempZ += iter.Z;
                                }

                                // In the level case the center is the average of the distinct
                                // connector positions in all three coordinates, and it is
                                // projected onto each unit's curve.
                                XYZ center = new XYZ(tempX / setPoints.Count, tempY / setPoints.Count, tempZ / setPoints.Count);
                                foreach (var iter in units)
                                {
                                    bool bExtend = false;
                                    XYZ tempPoint = null;
                                    Line tempLine = (iter.ConnectCurve.Location as LocationCurve).Curve as Line;
                                    bool bOK = GeometryUtil.CalProjectPoint(center, tempLine, ref tempPoint);
                                    // When CalProjectPoint returns false, the distance
                                    // CalMinDistance2End gives for the projected point decides
                                    // whether the curve is lengthened.
                                    if (!bOK)
                                    {
                                        double distance = GeometryUtil.CalMinDistance2End(tempPoint, tempLine);
                                        if (distance > 0.16404199475065617)
                                        {
                                            // The extension is the gap less the fixed
                                            // 0.16404199475065617 allowance, and also less the
                                            // piece length when a piece will be added. Example: a
                                            // gap of 2.0 with a piece of 0.5 gives about 1.336, so
                                            // the curve grows. A gap of 0.6 with the same piece
                                            // gives about −0.064, so nothing is extended and a
                                            // plain piece is made below.
                                            double tempDistance = 0;
                                            if (iter.CanCreatePipe())
                                            {
                                                tempDistance = distance - 0.16404199475065617 - iter.GetLength();
                                            }
                                            else
                                            {
                                                tempDistance = distance - 0.16404199475065617;
                                            }

                                            if (tempDistance > 0)
                                            {
                                                bExtend = true;

                                                XYZ newEndPoint2 = null;
                                                Line extendLine = GeometryUtil.ExtendLine(tempPoint, tempDistance, tempLine, ref newEndPoint2);
                                                MEPCurveExtend extendL = new MEPCurveExtend(iter.ConnectCurve, extendLine.GetEndPoint(0), extendLine.GetEndPoint(1));
                                                // A curve already in the dictionary has its entry
                                                // replaced, so the last extension computed for it
                                                // wins instead of Add throwing on the duplicate key.
                                                if (dicExtendArgu.ContainsKey(iter.ConnectCurve)) dicExtendArgu[iter.ConnectCurve] = extendL;
                                                else dicExtendArgu.Add(iter.ConnectCurve, extendL);
                                                //延长的方式也许会与原来存在的线交叉，此时创建管线可能会出问题
                                                if (iter.CanCreatePipe())
                                                {
                                                    XYZ newPoint = null;
                                                    // The piece starts at the end point ExtendLine
                                                    // reported. Round connectors set DN from twice the
                                                    // radius, rectangular ones set height and width, and
                                                    // other shapes leave the size unset.
                                                    var tempC=MEPCurveExtend.CreateByOthers(newEndPoint2, iter.ConnectCurve, extendLine, iter.GetLength(), ref newPoint);
                                                    if (iter.Node.Shape == ConnectorProfileType.Round)
                                                    {
                                                        tempC.DN =Convert.ToInt32(iter.Node.Radius * GeometryUtil.RATIO * 2);
                                                    }
                                                    else if (iter.Node.Shape == ConnectorProfileType.Rectangular)
                                                    {
                                                        // As in the round case, these values are converted
                                                        // from feet to mm before rounding.
                                                        tempC.Height = Convert.ToInt32(iter.Node.Height * GeometryUtil.RATIO);
                                                        tempC.Width = Convert.ToInt32(iter.Node.Width * GeometryUtil.RATIO);

                                                    }
                                                    setExtend.Add(tempC);
                                                }
                                            }

                                        }
                                    }
                                    //不能延长就新连线
                                    if (!bExtend)
                                    {
                                        // This covers units whose curve was not extended, because
                                        // the projection succeeded or the gap was too small. They
                                        // get a direct piece from the connector when one can be
                                        // created; otherwise nothing is added.
                                        XYZ newPoint = null;
                                        if (iter.CanCreatePipe())
                                        {
                                            MEPCurveExtend newLine = iter.CreatePipe(ref newPoint);
                                            setExtend.Add(newLine);
                                        }

                                    }
                                }
                                // At least two units reach this point, so setPoints is non-empty
                                // and the center is used.
                                if (setPoints.Count > 0)
                                {
                                    equipELement = new EquipmentExtend(ins, center);
                                }
                                else
                                {
                                    equipELement = new EquipmentExtend(ins);
                                }
                                #endregion
                            }
                            else if (bXY)
                            {
                                //XY轴方向
                                #region XY轴方向
                                double tempX = 0; double tempY = 0;
                                foreach (var iter in setPoints)
                                {
                                    tempX += iter.X;
                                    tempY += iter.Y;
                                }

                                // Only X and Y are averaged; the height comes from the equipment
                                // location, not from the connectors.
                                XYZ center = new XYZ(tempX / setPoints.Count, tempY / setPoints.Count, location.Z);
                                foreach (var iter in units)
                                {
                                    bool bExtend = false;
                                    XYZ tempPoint = null;
                                    Line tempLine = (iter.ConnectCurve.Location as LocationCurve).Curve as Line;
                                    bool bOK = GeometryUtil.CalProjectPoint(center, tempLine, ref tempPoint);
                                    if (!bOK)
                                    {
                                        double distance = GeometryUtil.CalMinDistance2End(tempPoint, tempLine);
                                        // Unlike the level case there is no fixed allowance; only
                                        // the piece length is taken off. Example: a gap of 1.0
                                        // with a piece of 0.3 extends the curve by 0.7. A gap of
                                        // 0.2 with that piece gives −0.1, so a plain piece is used
                                        // instead.
                                        if (iter.CanCreatePipe())
                                        {
                                            distance -= iter.GetLength();
                                        }
                                        if (distance > 0)
                                        {
                                            bExtend = true;
                                            Line extendLine = null;
                                            XYZ newPoint = null;
                                            // The distance was already reduced by the piece length
                                            // above when a piece can be created.
                                            extendLine = GeometryUtil.ExtendLine(tempPoint, distance, tempLine, ref newPoint);
                                            MEPCurveExtend extendL = new MEPCurveExtend(iter.ConnectCurve, extendLine.GetEndPoint(0), extendLine.GetEndPoint(1));

                                            if (dicExtendArgu.ContainsKey(iter.ConnectCurve)) dicExtendArgu[iter.ConnectCurve] = extendL;
                                            else dicExtendArgu.Add(iter.ConnectCurve, extendL);
                                            //延长的方式也许会与原来存在的线交叉，此时创建管线可能会出问题
                                            if (iter.CanCreatePipe())
                                            {
                                                XYZ newPoint1 = null;
                                                var tempC = MEPCurveExtend.CreateByOthers(newPoint, iter.ConnectCurve, extendLine, iter.GetLength(), ref newPoint1);
                                                if (iter.Node.Shape == ConnectorProfileType.Round)
                                                {
                                                    tempC.DN = Convert.ToInt32(iter.Node.Radius * GeometryUtil.RATIO * 2);
                                                }
                                                else if (iter.Node.Shape == ConnectorProfileType.Rectangular)
                                                {
                                                    tempC.Height = Convert.ToInt32(iter.Node.Height * GeometryUtil.RATIO);
                                                    tempC.Width = Convert.ToInt32(iter.Node.Width * GeometryUtil.RATIO);

                                                }
                                                setExtend.Add(tempC);
                                            }
                                             
                                        }
                                    }
                                   
                                    //不能延长就新连线
                                    if (!bExtend)
                                    {
                                        if (iter.CanCreatePipe())
                                        {
                                            XYZ newPoint = null;
                                            MEPCurveExtend newLine = iter.CreatePipe(ref newPoint);
                                            setExtend.Add(newLine);
                                        }
                                    }
                                }
                                if (units.Count > 0)
                                {
                                    equipELement = new EquipmentExtend(ins, center);
                                }
                                else
                                {
                                    equipELement = new EquipmentExtend(ins);
                                }
                                #endregion
                            }
                            // After either parallel branch the averaging below is skipped, and
                            // false is returned even though the position and pieces were set.
                            bNormal = false;
                        }
                    }
                    if (bNormal)
                    {
                        // This fallback handles sloped or non-parallel curves. The position is the
                        // average of every connector position, duplicates included, and no pipes
                        // are added. Example: (0,0,0), (2,0,0) and (2,0,0) give (4/3,0,0).
                        double tempX = 0; double tempY = 0; double tempZ = 0;
                        foreach (var iter in units)
                        {
                            tempX += iter.Positon.X;
                            tempY += iter.Positon.Y;
                            tempZ += iter.Positon.Z;
                        }
                        //连接单位不可能为0
                        XYZ location1 = new XYZ(tempX / units.Count, tempY / units.Count, tempZ / units.Count);
                        equipELement = new EquipmentExtend(ins, location1);
                        return true;
                    }
                    else return false;
                    #endregion
                }
            }
        }

        // 查找连接建立线
        public static void SearchConnectLine(Connector con, HashSet<MEPCurve> setMepCurvesArgu, ref ConnectUnit unit)
        {
            //Connector的Owner 也许不是管道，而可能是设备（此时需要继续搜索）
            foreach (Connector iter in con.AllRefs)
            {
                //Refs里面也许不是构件
                if (iter.ConnectorManager == null)
                {
                    // A reference without a connector manager has no owner to inspect.
                    continue;
                }
                // A curve in setMepCurvesArgu becomes the unit's ConnectCurve, and later finds
                // overwrite earlier ones. Other non-system owners go into Fittings and are
                // searched further when ConnectorContainer.IsFitting accepts them.
                Element tempElement = iter.ConnectorManager.Owner;
                if (iter.ConnectorManager.Owner is MEPCurve)
                {
                    //有些线不是管线，例如循环水
                    if (iter.ConnectorType == ConnectorType.Reference) continue;
                    //不在集合中的也需要排除

                    if (!setMepCurvesArgu.Contains(iter.ConnectorManager.Owner as MEPCurve)) continue;
                    // Only curves that are in the caller's set and not reached through a Reference
                    // connector get here.
                    unit.ConnectCurve = tempElement as MEPCurve;


                }
                else
                {
                    //排除系统连接
                    if (iter.ConnectorManager.Owner is MEPSystem) continue;

                    
                    
                    // Only owners that report a bounding box are kept in Fittings, but the fitting
                    // test below runs either way.
                    if (iter.ConnectorManager.Owner.get_BoundingBox(null) != null)
                        unit.Fittings.Add(iter.ConnectorManager.Owner);
                    // An owner that is not a fitting stops the loop over all of con's remaining
                    // references, not just this one.
                    if (!ConnectorContainer.IsFitting(iter.ConnectorManager.Owner))
                    {
                        break;
                    }
                    else
                    {
                        // Each other connector of the fitting is searched recursively. The one at
                        // the origin the walk arrived through is skipped, so the walk moves onward
                        // and every branch of a three- or four-way junction is followed.
                        foreach (Connector iter1 in iter.ConnectorManager.Connectors)
                        {
                            //排除系统连接
                            if (iter.ConnectorType == ConnectorType.Reference) continue;
                            //排除原点重复的
                            if (iter1.Origin.IsAlmostEqualTo(iter.Origin)) continue;
                            //3.1.有些管子3条线汇集到一起，甚至四条
                            //同时要注意遍历到达边界的方式，雨水井四条管道交汇，但是管道连接的连接器的Refs确是雨水井的4个连接器
                            SearchConnectLine(iter1, setMepCurvesArgu, ref unit);
                        }
                    }
                }
            }
        }
    }
}
