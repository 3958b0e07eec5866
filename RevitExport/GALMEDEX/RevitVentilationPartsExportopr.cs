/*
 * Exports duct components. GetACType sorts each element into an ACPartsType, and that choice
 * drives both createEntity, which computes the elevation above the floor, and exportShape, which
 * writes a section point shape with its rotation and insertion point. The Air kind takes its point
 * from GetAirPortMovePoint, which snaps to the connector joined to the parent host or projects
 * onto the host line. Other kinds use the GetInsetPt point raised by a host size offset. A static
 * map keyed on name, class and standard deduplicates the built parts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using GSYSClasses;

namespace RevitExport.GALMEDEX
{
    class GfcVentilationPartsComparer : IEqualityComparer<NGfc2VentilationParts>
    {
        public bool Equals(NGfc2VentilationParts left, NGfc2VentilationParts right)
        {
            // Only name, class and standard decide equality; elevation and type are not compared.
            if (left.getName() == right.getName() && left.getClass() == right.getClass() && left.getStander() == right.getStander())
                return true;
            else
                return false;
        }

        public int GetHashCode(NGfc2VentilationParts obj)
        {
            // A constant hash puts every key in one bucket, so lookups rely on Equals alone.
            return -1;
        }
    }

    class GfcVentilationPartsEdo2ElementMap
    {
        static GfcVentilationPartsComparer gfcVentilationPartsComparer = new GfcVentilationPartsComparer();
        static System.Collections.Generic.Dictionary<NGfc2VentilationParts, int> dicVentilationParts2Index =
            new System.Collections.Generic.Dictionary<NGfc2VentilationParts, int>(gfcVentilationPartsComparer);

        public static int FindEdoElement(NGfc2Entity entity)
        {

            // Debug.Print calls are compiled only in DEBUG builds.
            Debug.Print("trace::entity.GetType() = {0}", entity.GetType().ToString());

            // Entities that are not parts are not written and return -1.
            if (!(entity is NGfc2VentilationParts))
            {
                return -1;
            }

            NGfc2VentilationParts parts = entity as NGfc2VentilationParts;
            if (dicVentilationParts2Index.ContainsKey(parts))
                return dicVentilationParts2Index[parts];

            // The first part of an equal group is written here; its index is returned for every
            // later equal part until Clear.
            int nEdo = RevitWriter.WriteEntity(parts);
            Debug.Print("trace::nEdo = {0}", nEdo);

            dicVentilationParts2Index.Add(parts, nEdo);

            return nEdo;
        }

        public static void Clear()
        {
            dicVentilationParts2Index.Clear();
        }
    }

    class GfcVentilationPartsExporter : GfcHostRelaionPointExporter
    {
        // 风道末端类型枚举
        public enum ACPartsType
        {
            Part, // 风道末端
            Air, // 空气扩散器
            Side,// 侧面送风口
            Plenum, // 静压箱
            Silencer, //消声器
        };
        //属性
        public override string NORMERIXType
        {
            get { return "Duct Component(ACMV)"; }
        }

        //构造函数
        public GfcVentilationPartsExporter()
        {
        }
        public GfcVentilationPartsExporter(MEPCurveExtend element, int host)
            : base(element, host)
        {
        }

        //函数
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            if( element == null )
                return null;
            
            //确定风道末端类型
            ACPartsType acType   = GetACType(element);

            NGfc2VentilationParts parts = new NGfc2VentilationParts();
            parts.setName(RevitWriter.WriteString(element.Name));
            parts.setOwnerID(element.Id.IntegerValue);
            string strClass = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(strClass))
            {
                parts.setClass(RevitWriter.WriteString(strClass));
            }
            else
            {
                parts.setClass(RevitWriter.WriteString(element.Name));
            }
            parts.setDescription(RevitWriter.WriteString(""));

            double z = 0;
            // The Air kind measures from GetAirPortMovePoint; every other kind, Side included,
            // uses GetInsetPt plus GetHostOffset, with the floor chosen from the parent Z. Both
            // branches multiply feet by 0.3048 before subtracting the floor's structural
            // elevation.
            if (acType == ACPartsType.Air)
            {
                XYZ p = GetAirPortMovePoint(element);
                NGfc2Floor floor = NGFCFloorManager.FindFloorObject(p.Z * 0.3048, false);
                z = p.Z * 0.3048 - floor.getStructuralElevation();
            }
            else
            {
                NGfc2Floor floor = NGFCFloorManager.FindFloorObject(GetParentZ(element) * 0.3048, false);
                XYZ p = GetInsetPt(element);
                // Example: a Z of 10 ft is 3.048 m; plus an offset of 0.2 on a floor at 3.0, this
                // gives 0.248.
                z = p.Z * 0.3048 + GetHostOffset() - floor.getStructuralElevation();
            }

            parts.setDevElev(RevitWriter.WriteElev(z));

            // The same height is written as both the device elevation and the pipe elevation.
            parts.setPipeDevElev(RevitWriter.WriteElev(z));
            parts.setStander(RevitWriter.WriteString(element.Name));
            /*
             *风阀的系统类型可能与风管不同，
             *优先使用风阀自己的系统类型
             */
            string str = RevitPublicFun.OutputPara(element, BuiltInParameter.RBS_DUCT_SYSTEM_TYPE_PARAM);
            parts.setSystemType( RevitWriter.WriteString(str));
            parts.setType(RevitWriter.WriteString(System.Convert.ToString((int)acType)));

            return parts;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcVentilationPartsEdo2ElementMap.FindEdoElement(entity);
        }

        protected override int exportShape(Autodesk.Revit.DB.Element element)
        {
            // Only family instances get a shape; anything else returns -1 and writes nothing.
            if (element == null || !(element is FamilyInstance))
                return -1;

            NGfc2SectionPointShape shape = new NGfc2SectionPointShape();
            LocationPoint lp = element.Location as LocationPoint;
            double dAngle = 0.0;
            // Any exception while reading the rotation, including one from a missing point
            // location, is caught and leaves the angle at 0.
            try
            {
                dAngle = lp.Rotation;
            }
            catch
            {
                
            }
            shape.setAngle(dAngle);
            shape.setLocalCoordinate(RevitWriter.GetCoordinate3d());

            ACPartsType acType = GetACType(element);
            // The Air kind uses the same snapped point as its elevation in createEntity, so the
            // shape and the record agree.
            if (acType == ACPartsType.Air)
            {
				shape.setInsertPt(RevitWriter.WritePoint2d(GetAirPortMovePoint(element)));
            }
            else
            {
                XYZ point = lp.Point;
                // In-place models pass the location point to GetInPlaceModelInsertPoint by ref;
                // the success flag is not checked, and whatever the point holds afterwards is
                // written.
                bool bIsInPlaceModel = GfcEntityExporter.IsInPlaceModel(element);
                if (bIsInPlaceModel)
                {
                    bool bRet = GfcEntityExporter.GetInPlaceModelInsertPoint(element, ref point);
                }
                shape.setInsertPt(RevitWriter.WritePoint2d(point));
            }

            shape.setMirrorFlag(false);
            return RevitWriter.WriteEntity(shape);
        }
        public override void ClearEdoMap()
        {
            GfcVentilationPartsEdo2ElementMap.Clear();
        }

        /// <summary>
        /// Returns 0 when there is no parent, no host, or the host is not a Duct. Otherwise it
        /// returns half the host's cross-section size, scaled by the cosine from GetLineAngleCos on
        /// the parent's start and end.
        /// </summary>
        private double GetHostOffset()
        {
            double dRet = 0.0;
            if (parent == null)
                return dRet;

            if (parent.Host == null)
                return dRet;

            if (!(parent.Host is Duct))
                return dRet;

            // Width is read only when the diameter parameter is absent, and a height parameter
            // then overrides it. Example: a height of 400 gives 400 / 2000 = 0.2, and with a
            // cosine of 1 the offset is 0.2. A round duct with no height parameter keeps 0.
            string strDiameter = "0.0";
            Parameter para = parent.Host.get_Parameter(BuiltInParameter.RBS_CURVE_DIAMETER_PARAM);
            if (para == null)
            {
                para = parent.Host.get_Parameter(BuiltInParameter.RBS_CURVE_WIDTH_PARAM);
                strDiameter = RevitPublicFun.OutputPara(para);
                dRet = System.Convert.ToDouble(strDiameter) / 2000;
            }
            para = parent.Host.get_Parameter(BuiltInParameter.RBS_CURVE_HEIGHT_PARAM);
            
            if (para != null)
            {
                strDiameter = RevitPublicFun.OutputPara(para);
                dRet = System.Convert.ToDouble(strDiameter) / 2000;
            }
            double dCos = RevitPublicFun.GetLineAngleCos(parent.Start, parent.End);

            return dRet*dCos;
        }
        private XYZ GetAirPortMovePoint(Element element)
        {
            // Starts from the location point, or, when the location is not a point, from the
            // bounding box centre (Min plus half the extent).
            XYZ ret = null;
            Location loc = element.Location;
            if (loc is LocationPoint)
            {
                ret = (loc as LocationPoint).Point; ;
            }
            else
            {
                BoundingBoxXYZ bbox = element.get_BoundingBox(null);
                ret = bbox.Min + (bbox.Max - bbox.Min) / 2;
            }

            // In-place models swap in their computed insert point before any snapping.
            bool bIsInPlaceModel = GfcEntityExporter.IsInPlaceModel(element);
            if (bIsInPlaceModel)
            {
                bool bRet = GfcEntityExporter.GetInPlaceModelInsertPoint(element, ref ret);
            }

            // Without a parent there is no host to snap to, so the unsnapped point is returned.
            if (parent == null)
            {
                return ret;
            }

            if (element is FamilyInstance)
            {
                FamilyInstance fi = element as FamilyInstance;
                // Checks each connected connector for a reference whose owner has the parent
                // host's integer id and returns that connector's origin. If no connector matches,
                // the unsnapped point is returned below.
                ConnectorSetIterator csIter = fi.MEPModel.ConnectorManager.Connectors.ForwardIterator();
                while (csIter.MoveNext())
                {
                    Connector c = csIter.Current as Connector;
                    if (c.IsConnected == true)
                    {
                        ConnectorSetIterator csetIter = c.AllRefs.ForwardIterator();
                        while (csetIter.MoveNext())
                        {
                            Connector c2 = csetIter.Current as Connector;
                            if (c2.Owner.Id.IntegerValue == parent.Host.Id.IntegerValue)
                            {
                                return c.Origin;
                            }
                        }
                    }
                }
            }
            else
            {
                //common part
                Line line = Line.CreateUnbound(parent.Start, parent.End - parent.Start);
                // Projects the point onto the infinite line through the parent's start and end;
                // CreateUnbound needs a non-zero direction, so Start and End must differ.
                IntersectionResult iResult = line.Project(ret);
                return iResult.XYZPoint;
            }

            return ret;
        }

        /// <summary>
        /// Category -2008013 gives Side when the name contains 侧 and Air otherwise. Other elements
        /// are checked for Plenum before Silencer, in either the name or the sub type, so a match
        /// on both words gives Plenum; anything else stays Part.
        /// </summary>
        public static ACPartsType GetACType(Autodesk.Revit.DB.Element element)
        {
            ACPartsType acType = ACPartsType.Part;

            if (element.Category.Id.IntegerValue == -2008013)
            {
                if (element.Name.Contains("侧"))
                    acType = ACPartsType.Side;
                else
                    acType = ACPartsType.Air;
            }
            else
            {
                // Contains is called on this string directly, so the sub type must be non-null
                // here.
                string str = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
                
                if (element.Name.Contains("Plenum") || str.Contains("Plenum"))
                {
                    acType = ACPartsType.Plenum;
                }
                else if (element.Name.Contains("Silencer") || str.Contains("Silencer"))
                {
                    acType = ACPartsType.Silencer;
                }
                else
                {
                    acType = ACPartsType.Part;
                }
            }


            return acType;
        }
    }
}
