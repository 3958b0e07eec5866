/*
 * Shared helpers for the exporters: reading Revit parameters as text, finding curve endpoints,
 * angles and crossings, and classifying elements by name or category. Parameter lookups all end in
 * OutputPara, which turns any stored value into a string and maps missing values to an empty
 * string. The geometry helpers compare only directions or endpoints, treating each curve as the
 * straight line between its ends.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Autodesk.Revit.DB;

using Revit2GFCModel;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    internal class RevitPublicFun
    {
        /// <summary>
        /// Scales by GeometryUtil.RATIO and divides by 1000; the exporters use the result as
        /// meters.
        /// </summary>
        public static double InchConvert2Meter(double argu)
        {
            return (argu * GeometryUtil.RATIO / 1000);
        }

		/// <summary>
		/// The tolerance is inclusive: a difference of exactly 1e-6 still counts as equal.
		/// </summary>
		public static bool IsAlmostEqual(double x, double y)
		{
			if ((Math.Abs(x - y)) <= Math.Pow(10, -6))
				return true;
			else
				return false;
		}

				/// <summary>
				/// Doubles are converted to millimeters and rounded with Math.Round, which rounds
				/// halves to even: 20.4 and 20.5 both give "20". Integers are scaled by
				/// GeometryUtil.RATIO, element ids give their display text, and a null parameter
				/// gives "".
				/// </summary>
				public static string OutputPara(Autodesk.Revit.DB.Parameter para)
        {
            if(para==null)return "";

            string str = "";
            switch (para.StorageType)
            {
                case StorageType.Double:
                    double arg = UnitConverter.CovertFromAPI(para.AsDouble(), "Millimeters");
                    str = ((int)Math.Round(arg)).ToString();
                    break;
                case Autodesk.Revit.DB.StorageType.Integer:
                    str = (para.AsInteger() * GeometryUtil.RATIO).ToString();
                    break;
                case StorageType.String:
                    str = para.AsString();
                    break;
                case StorageType.ElementId:
                    str = para.AsValueString();
                    break;
                case StorageType.None:
                    str = "";
                    break;
                default:
                    break;
            }
            // A null result and the placeholder text below both become "", so callers need to test
            // for only one empty value.
            if (str==null) { str = ""; }
            if (str.Equals("<按类别>")) {  str = ""; }
            return str;
        }

        /// <summary>
        /// A parameter the element lacks reaches the other overload as null and also yields "".
        /// </summary>
        public static string OutputPara(Autodesk.Revit.DB.Element element,BuiltInParameter inPara)
        {
            string sPara = "";

            if(element==null)return sPara;

            Autodesk.Revit.DB.Parameter para = element.get_Parameter(inPara);
            sPara = OutputPara(para);
            return sPara;
        }

        /// <summary>
        /// Keeps the input order and any repeated instances.
        /// </summary>
        public static List<FamilyInstance> Convert2FamiyInstace(IList<Element> elements)
        {
            List<FamilyInstance> insList = new List<FamilyInstance>();
            foreach (Element element in elements)
            {
                if(element is FamilyInstance)insList.Add(element as FamilyInstance);
            }

            return insList;
        }

        /// <summary>
        /// Decides which instances Convert2FamiyInstaceSet treats as duplicates.
        /// </summary>
        private static FamilyInstaceComparer insComparer = new FamilyInstaceComparer();
        public static HashSet<FamilyInstance> Convert2FamiyInstaceSet(IList<Element> elements)
        {
            HashSet<FamilyInstance> insList = new HashSet<FamilyInstance>(insComparer);
            foreach (Element element in elements)
            {
                 if(element is FamilyInstance) 
                {
                    insList.Add(element as FamilyInstance);
                }
            }

            return insList;
        }


        /// <summary>
        /// Copies in the set's enumeration order.
        /// </summary>
        public static IList<T> ConvertSet2List< T >(ISet< T > elements)
        {
            IList<T> insList = new List<T>();
            foreach (var element in elements)
            {
                insList.Add(element);
            }

            return insList;
        }

        /// <summary>
        /// A null curve leaves both references unchanged; otherwise they receive the location
        /// curve's endpoints 0 and 1.
        /// </summary>
        public static void GetMEPCurvePt(MEPCurve curve,ref XYZ ptStart,ref  XYZ ptEnd)
        {
            if(curve==null)return ;

            if(ptStart == null)ptStart= new XYZ();
            if(ptEnd==null) ptEnd= new XYZ();
            LocationCurve locCurve = curve.Location as LocationCurve;
            ptStart = locCurve.Curve.GetEndPoint(0);
            ptEnd = locCurve.Curve.GetEndPoint(1);
        }

        /// <summary>
        /// A null list leaves the set unchanged, and items already present are ignored by the set.
        /// </summary>
        public static void ConvertList2Set<T>(IList<T> listIns, ref HashSet<T> setIns)
        {
            if (listIns == null)return;

            foreach (T ins in listIns)
            {
                setIns.Add(ins);
            }
        }

        /// <summary>
        /// Lines are rebuilt from the endpoints, so an arc is judged by its chord. The angle is
        /// folded into 0 to π/2, so running direction doesn't matter: 150° gives 30°.
        /// </summary>
        public static double CalLineAngle(Autodesk.Revit.DB.Curve left,Autodesk.Revit.DB.Curve right)
        {
            Line leftLine = Line.CreateBound(left.GetEndPoint(0),left.GetEndPoint(1));
            Line rightLine = Line.CreateBound(right.GetEndPoint(0), right.GetEndPoint(1));
            double angle = leftLine.Direction.AngleTo(rightLine.Direction);
            if(angle> Math.PI/2)
            {
                angle = Math.PI - angle;
            }
            return angle;
        }

        /// <summary>
        /// Uses a fixed strict limit of 5°: 176° folds to 4° and counts as parallel.
        /// </summary>
        public static bool IsParallel(XYZ left, Line line,double tolerance=5)
        {
            double dAngle = CalLineAngle(left, line.Direction);
            if(dAngle < 5*Math.PI/180)
            {
                return true;
            }
            return false;
        }

        public static bool IsParallel(XYZ left, XYZ right, double tolerance = 5)
        {
            double dAngle = CalLineAngle(left, right);
            if (dAngle < 5 * Math.PI / 180)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Folded like the curve overload, so opposite vectors give 0.
        /// </summary>
        public static double CalLineAngle(XYZ left, XYZ right)
        {
            double angle = left.AngleTo(right);
            if (angle > Math.PI / 2)
            {
                angle = Math.PI - angle;
            }
            return angle;
        }

        /// <summary>
        /// For each curve, bCross is overwritten for every other curve. When the inner loop ends,
        /// it reflects only the last other curve in the list. That curve must cross the current one
        /// on the unbounded lines at a non-zero angle. The first curve that passes is returned;
        /// otherwise the first list element, including for a single-item list.
        /// </summary>
        public static MEPCurve CalMaxAngle(IList<MEPCurve> mepCurves)
        {
            bool bCross = false;
            foreach (MEPCurve item in mepCurves)
            {
                foreach (MEPCurve left in mepCurves)
                {
                    if (item.Id.IntegerValue == left.Id.IntegerValue) { continue; }
                    // 计算右边两条管段的夹交点和夹角
                    if (GetLineCrossPoint(item,left) is null)
                    {
                        bCross = false;
                        continue;
                    }
                    double angle = CalLineAngle(EdoCommonOperation.GetMEPCurve(item),
                                             EdoCommonOperation.GetMEPCurve(left));
                    if (angle > 0d) bCross = true;
                    else bCross = false;
                }

                if (bCross) return item;
            }
            return mepCurves[0];
        }

        /// <summary>
        /// Both lines are made unbound, so a crossing beyond either segment's ends still counts.
        /// Parallel lines produce no result and give null. Otherwise the first intersection point
        /// is returned.
        /// </summary>
        public static XYZ GetLineCrossPoint(MEPCurve left,MEPCurve right)
        {
            if (left is null || right is null) return null;

            // 计算这个相交点
            Autodesk.Revit.DB.Curve leftLineCurve = (left.Location as LocationCurve).Curve;
            Autodesk.Revit.DB.Curve rightLineCurve = (right.Location as LocationCurve).Curve;
            Line leftLine = Line.CreateBound(leftLineCurve.GetEndPoint(0), leftLineCurve.GetEndPoint(1));
            Line rightLine = Line.CreateBound(rightLineCurve.GetEndPoint(0), rightLineCurve.GetEndPoint(1));
            (leftLine as Autodesk.Revit.DB.Curve).MakeUnbound();
            (rightLine as Autodesk.Revit.DB.Curve).MakeUnbound();            
            IntersectionResultArray intersection;
            SetComparisonResult result = (leftLine as Autodesk.Revit.DB.Curve).Intersect(rightLine as Autodesk.Revit.DB.Curve, out intersection);
            if (intersection is null) return null;

            if (intersection.Size < 1) {  return null; }
            IntersectionResult value = intersection[0];                       
            XYZ crossPoint = value.XYZPoint;
            return crossPoint;
        }

        /// <summary>
        /// Reads the leading number of a size text and rounds it, so "600.5" gives 601 and
        /// "600 mm" gives 600; an empty or non-numeric text gives 0.
        /// </summary>
        public static int ParseSize(string text)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            // Only the first numeric run is read: "DN25x3" gives 25, "1,200" gives 1, and a
            // leading minus is kept. Invariant culture keeps "." as the decimal point in every
            // locale. Math.Round rounds halves to even, so "600.5" gives 600 and "601.5" gives
            // 602.
            Match m = Regex.Match(text, @"-?\d+(\.\d+)?");
            double value;
            if (m.Success && double.TryParse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return (int)Math.Round(value);
            return 0;
        }

        /// <summary>
        /// Instance parameters are searched first and need an exact name match; the first hit wins.
        /// So an instance value hides a type parameter of the same name. If nothing matches, the
        /// element's type, found through ELEM_TYPE_PARAM, is searched the same way. A result of ""
        /// means no match.
        /// </summary>
        public static string GetParameterValueByName(Element element, string strName)
        {
            string str = "";
            if (element==null)return str;

            foreach (Parameter curPara in element.Parameters)
            {
                if (curPara.Definition.Name.Equals(strName))
                {
                    return OutputPara(curPara);
                }
            }

            Autodesk.Revit.DB.Document document = element.Document;
            Autodesk.Revit.DB.Parameter parameter = element.get_Parameter(BuiltInParameter.ELEM_TYPE_PARAM);
            if (parameter != null && parameter.StorageType == StorageType.ElementId)
            {
                ElementId typeId = parameter.AsElementId();
                Element elemTail = document.GetElement(typeId);
                if (elemTail == null) return str;

                foreach (Parameter curPara in elemTail.Parameters)
                {
                    if (curPara.Definition.Name.Equals(strName))
                    {
                        return OutputPara(curPara);
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Works like GetParameterValueByName, but any parameter whose name contains strName
        /// matches: "Dia" finds "Diameter". The first such parameter in enumeration order wins.
        /// </summary>
        public static string GetParameterValueByContainsName(Element element, string strName)
        {
            string str = "";
            if (element == null) return str;

            foreach (Parameter curPara in element.Parameters)
            {
                if (curPara.Definition.Name.Contains(strName))
                {
                    return OutputPara(curPara);
                }
            }

            Document document = element.Document;
            Parameter parameter = element.get_Parameter(BuiltInParameter.ELEM_TYPE_PARAM);
            if (parameter != null && parameter.StorageType == StorageType.ElementId)
            {
                ElementId typeId = parameter.AsElementId();
                Element elemTail = document.GetElement(typeId);
                if (elemTail == null) return str;

                foreach (Parameter curPara in elemTail.Parameters)
                {
                    if (curPara.Definition.Name.Contains(strName))
                    {
                        return OutputPara(curPara);
                    }
                }
            }
            return str;
        }


        /// <summary>
        /// Checks run in the order shown and the first substring hit wins. "Hydronic Supply System"
        /// gives "Hydronic SupplySystem", not "SystemSystem". Matching is case-sensitive, and an
        /// unmatched name gives "".
        /// </summary>
        public static string GetPlumbingSystemType(Element element)
        {
            if (element.Name.Contains("Hydronic Supply")) return "Hydronic SupplySystem";
            else if (element.Name.Contains("Hydronic Return")) return "Hydronic ReturnSystem";
            else if (element.Name.Contains("Sanitary")) return "SanitarySystem";
            else if (element.Name.Contains("Other")) return "OtherSystem";
            else if (element.Name.Contains("Domestic Cold Water")) return "Domestic Cold WaterSystem";
            else if (element.Name.Contains("Domestic Hot Water")) return "Domestic Hot WaterSystem";
            else if (element.Name.Contains("System")) return "SystemSystem";
            else return "";
        }

        /// <summary>
        /// Returns the cosine of the angle between the segment and the horizontal plane. Rises
        /// under 0.001 count as flat. From (0,0,0) to (3,0,4), the unit vector (0.6,0,0.8) is
        /// dotted with (1,0,0), which gives 0.6.
        /// </summary>
        public static double GetLineAngleCos(XYZ ptSt,XYZ ptEnd)
        {
            // 如果高程无差异，直接返回1（1代表cos0）
            if (Math.Abs(ptSt.Z - ptEnd.Z) < Math.Pow(10,-3))
            {
                return 1;
            }
            // 将两个点投置到水平面，然后平移到一起
            XYZ simaSt = new XYZ(ptSt.X, ptSt.Y, 0);
            XYZ simaEn = new XYZ(ptEnd.X, ptEnd.Y, 0);
            if(ptSt.IsAlmostEqualTo(ptEnd))
            {
                return 0;
            }
            // 计算上下断点
            XYZ ptUp = (ptSt.Z > ptEnd.Z) ? ptSt : ptEnd;
            XYZ ptDn = (ptSt.Z > ptEnd.Z) ? ptEnd : ptSt;
            // 计算管段与水平面的夹角
            XYZ vector = (ptUp - ptDn).Normalize();
            XYZ ptNewUp = new XYZ(ptUp.X, ptUp.Y, ptDn.Z);
            XYZ ptVec = (ptNewUp - ptDn).Normalize();
            return vector.DotProduct(ptVec);
        }

        /// <summary>
        /// When both ends have equal height, endpoint 0 counts as the bottom and endpoint 1 as the
        /// top.
        /// </summary>
        public static XYZ GetPointBottom(Curve curve, bool bBottom = true)
        {
            // 计算上下断点
            XYZ ptSt = curve.GetEndPoint(0);
            XYZ ptEnd = curve.GetEndPoint(1);
            XYZ ptUp = (ptSt.Z > ptEnd.Z) ? ptSt : ptEnd;
            XYZ ptDn = (ptSt.Z > ptEnd.Z) ? ptEnd : ptSt;
            if (bBottom) return ptDn;
            else return ptUp;
        }

        /// <summary>
        /// A null element gives Tubing. Elements of category id -2008130 give WireCasing when the
        /// name contains "Trunking", otherwise Cable. All other elements give Tubing.
        /// </summary>
        public static ElectricLineType GetElectricLineType(Element element)
        {
            ElectricLineType type = ElectricLineType.Tubing;
            if(element==null)return type;

            if(element.Category.Id.IntegerValue == -2008130)
            {
                if(element.Name.Contains("Trunking")) type = ElectricLineType.WireCasing;
                else type = ElectricLineType.Cable;
            }
            else
            {
                if (element.Name.Contains("Conduit")) type = ElectricLineType.Tubing;
            }
            return type;
        }

        /// <summary>
        /// The sub type name must match exactly. "Electric Wire" and "Electric Cable" both map to
        /// Wire, and "Cable Tray" maps to Cable. Any other non-empty name gives Other. Only an
        /// empty or null name falls back to the category and name rules.
        /// </summary>
        public static ElectricLineType GetElectricLineType(RevitData curData, Element element)
        {
            ElectricLineType type = ElectricLineType.Tubing;
            string sGldName = GfcEntityExporter.GetSubNormerixType(curData, element);
            if (!string.IsNullOrEmpty(sGldName))
            {
                if (sGldName.CompareTo("Electric Wire") == 0 || sGldName.CompareTo("Electric Cable") == 0)
                {
                    type = ElectricLineType.Wire;
                }
                else if (sGldName.CompareTo("Conduits") == 0)
                {
                    type = ElectricLineType.Tubing;
                }
                else if (sGldName.CompareTo("Cable Tray") == 0)
                {
                    type = ElectricLineType.Cable;
                }
                else if (sGldName.CompareTo("Trunking") == 0)
                {
                    type = ElectricLineType.WireCasing;
                }
                else
                {
                    type = ElectricLineType.Other;
                }
            }
            else
            {
                type = GetElectricLineType(element);
            }
            return type;
        }

        /// <summary>
        /// On a tie in distance, the end point is returned.
        /// </summary>
        public static XYZ GetNearEndPoint(MEPCurve mepCurve, XYZ insertPt)
        {
            Curve lineCurve =  (mepCurve.Location as LocationCurve).Curve;
            XYZ start = lineCurve.GetEndPoint(0);
            XYZ end   = lineCurve.GetEndPoint(1);

            if (start.DistanceTo(insertPt) < end.DistanceTo(insertPt)) return start;
            else return end;
        }


    }
}
