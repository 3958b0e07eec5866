/*
 * Turns one grouped multi-span beam into an exported beam element and its draw object. Export
 * stores the BeamUnit and passes the unit's first span element to the base Export, which calls
 * CreateElement before CreateEdo. CreateElement calls GetSpanInfo for each span, and each call
 * updates the shared spanPara running length, the codes list and the span-code-to-offset
 * dictionary. CreateEdo then reads that dictionary to build the axis offset string, so the draw
 * object depends on CreateElement having run first. Both creators look up the floor the same way
 * and give up when no exported floor matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GLDModel.GModel;
using GLDModel.GModel.Structure;
using GLDModel.Shape;
using GLDModel.GModel.Geometry;
using Revit2GFCModel.Floor;
using RevitGeometryUtil;
using R2GCommon;
using GLDModel.Geometry;


namespace RevitExport.GARTADOR
{
    /// <summary>
    /// 梁导出类从梁单元导
    /// </summary>
    class BeamExpoter:EntityExporter
    {
        //用于获取跨信息
        private double spanPara=0;
        /// <summary>
        /// Export sets this before the base export runs, and CreateElement and CreateEdo read its
        /// end points, type and spans.
        /// </summary>
        private BeamUnit beamUnit = null;
        /// <summary>
        /// GetSpanInfo fills this list, the offset dictionary and spanPara, and nothing here clears
        /// them. They keep entries from earlier units exported by the same instance, and a span
        /// code already in the dictionary makes its Add throw.
        /// </summary>
        private IList<int> codes = new List<int>();
        private Dictionary<int, double> dicCode2Offset = new Dictionary<int, double>();
        #region private
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="exporter">模型导出者</param>
        public BeamExpoter(ModelExporter exporter):base(exporter)
        {
        }
        protected override List<GLDModel.GModel.GElementDrawObject> CreateEdo(Element element)
        {
            List<GLDModel.GModel.GElementDrawObject> data = new List<GElementDrawObject>();
            // The "h" parameter is read as feet and multiplied by 0.3048 to give metres. The floor
            // search then receives the beam's top elevation minus this height.
            string strHeight = ElementUtil.GetParaValueByName(element, "h", true);

            double dHeight=0.0;
            if (!string.IsNullOrEmpty(strHeight))
            {
                double.TryParse(strHeight, out dHeight);
                dHeight *= 0.3048;
            }
          
            GLDModel.GModel.Structure.GBeamEdo beam = null;
            Revit2GFCModel.Floor.GFloor curFloor = this.m_ModelExporter.Model.GFloorManager.FindGFloor(GetElevation(element), true /*offset*/,GetBeamTopElev(element)-dHeight,false,0.0);

            int nFloorID = -1;
            if (curFloor != null && curFloor.ExportElement)
            {
                nFloorID = curFloor.Id;
            }
            if (nFloorID != -1)
            {
                beam = new GLDModel.GModel.Structure.GBeamEdo(element.Id.IntegerValue);
                string strOfft = "";
                int index = 0;
                // Joins the recorded spans as "code,offset" pairs with "|" between spans and none
                // after the last one. For example, entries 1→0 and 2→12.5, enumerated in that
                // order, give "1,0|2,12.5".
                foreach (KeyValuePair<int, double> kv in dicCode2Offset)
                {
                    if (index == dicCode2Offset.Count - 1)
                        strOfft += kv.Key.ToString() + "," + kv.Value.ToString();
                    else
                        strOfft += kv.Key.ToString() + "," + kv.Value.ToString() + "|";
                    index++;
                }
                
                //跨之间用|来分隔
                beam.AxisOffset = strOfft;
            
                //KL
                {
                    // The width stays 100 only when "b" is empty; a value that TryParse cannot
                    // read leaves 0. Otherwise the value in feet is scaled by GeometryUtil.RATIO.
                    double sectionwidth = 100;
                    string strWidth = ElementUtil.GetParaValueByName(element, "b", true);
                    if (!string.IsNullOrEmpty(strWidth))
                    {
                        //Parameter set value is in Feet
                        double.TryParse(strWidth, out sectionwidth);
                        sectionwidth *= GeometryUtil.RATIO;
                    }
                    // Integer division of the rounded width, so a width of 255 gives 127.
                    beam.AxisOffset_JZBZ = Convert.ToInt32(sectionwidth)/2;
                    // Returning null here makes the base Export stop before anything is written,
                    // because the element and its draw objects are written only after both
                    // creators return.
                    if (element.Location.GetType() != typeof(LocationCurve))
                        return null;
                    // An arc keeps the element's own end points and radius, with its arc type
                    // taken from GeometryUtil. A straight beam instead uses the unit's Left and
                    // Right points, so one line covers the whole grouped beam.
                    if ((element.Location as LocationCurve).Curve is Arc)
                    {
                        Arc tmp = (element.Location as LocationCurve).Curve as Arc;
                        XYZ beginPt = tmp.GetEndPoint(0);
                        XYZ endPt = tmp.GetEndPoint(1);
                        GArcShape arcShape = new GArcShape();
                        GArc2D arc = new GArc2D();
                        arc.StarPoint = new Point2D(beginPt.X * GeometryUtil.RATIO, beginPt.Y * GeometryUtil.RATIO);
                        arc.EndPoint = new Point2D(endPt.X * GeometryUtil.RATIO, endPt.Y * GeometryUtil.RATIO);
                        arc.Radius=tmp.Radius*GeometryUtil.RATIO;
                        arc.ArcType = GeometryUtil.GetArcType(tmp);
                        arcShape.Location = arc;
                        beam.Line = arcShape;
                    }
                    else
                    {
                        GLine2D line2d = new GLine2D(
                                    new Point2D(beamUnit.Left.X * GeometryUtil.RATIO, beamUnit.Left.Y * GeometryUtil.RATIO),
                                    new Point2D(beamUnit.Right.X * GeometryUtil.RATIO, beamUnit.Right.Y * GeometryUtil.RATIO));
                        GLineShape lineShap = new GLineShape();
                        lineShap.Location = line2d;

                        beam.Line = lineShap;
                    }
                    
                    beam.FloorID = nFloorID;
                }
            }                                  
            // When no exported floor matched, beam is still null here. CreateElement fails the
            // same floor test first and returns null, though, so the base Export never reaches
            // this list.
            data.Add(beam);
        
            return data;
        }

        /// <summary>
        /// Builds the beam element for the whole unit: type, concrete grade, name, section, end
        /// elevations, rebar and per-span data. It returns null when no exported floor matches or
        /// when the location is not a LocationCurve.
        /// </summary>
        protected override GLDModel.GModel.GElement CreateElement(Element element)
        {
            string strHeight = ElementUtil.GetParaValueByName(element, "h", true);
        
            double dHeight=0.0;
            if (!string.IsNullOrEmpty(strHeight))
            {
                double.TryParse(strHeight, out dHeight);
                dHeight *= 0.3048;
            }

            Revit2GFCModel.Floor.GFloor curFloor = this.m_ModelExporter.Model.GFloorManager.FindGFloor(GetElevation(element), true /*offset*/,GetBeamTopElev(element)-dHeight,false,0.0);
            int nFloorID = -1;
            if (curFloor != null && curFloor.ExportElement)
            {
                nFloorID = curFloor.Id;
            }
            GLDModel.GModel.Structure.GBeamElement beam = null;
            if (nFloorID != -1)
            {
                if (element.Location.GetType() != typeof(Autodesk.Revit.DB.LocationCurve))
                    return null;
                beam = new GBeamElement();
                beam.GARTADORType = beamUnit.BeamType;

                // These defaults are replaced only when a floor setting node exists for the beam's
                // category. The node's Sfrc value must be a key of Global.ConcGradeDict; otherwise
                // the lookup throws and the base Export records an error.
                beam.AseismaticLevel = "1";
                beam.GARTADORConcGradeID = "5";
                // 构件集属性 -- 混凝土等级
                ElementSetNode node = null;
                // KJL, WMKJL and KZL read the frame-beam settings, and FKJL and JZL read the
                // non-frame-beam settings. Any other type keeps grade "5".
                if (beam.GARTADORType == GLDModel.GModel.BeamType.KJL ||
                    beam.GARTADORType == GLDModel.GModel.BeamType.WMKJL || 
                    beam.GARTADORType == GLDModel.GModel.BeamType.KZL)
                {
                    node = m_ModelExporter.Model.GFloorManager.GetFloorSettingInfo("框架梁", curFloor.RevitId);
                }
                else if (beam.GARTADORType == GLDModel.GModel.BeamType.FKJL ||
                       beam.GARTADORType == GLDModel.GModel.BeamType.JZL)
                {
                    node = m_ModelExporter.Model.GFloorManager.GetFloorSettingInfo("非框架梁", curFloor.RevitId);
                }
                if (node != null)
                {
                    string tempNodeVal = node.GetProperty("Sfrc").ToString();
                    beam.GARTADORConcGradeID = Global.ConcGradeDict[tempNodeVal].ToString();
                }
                beam.ElementTypeID = (int)GElement.ElementType.Beam;
                beam.Description = ElementUtil.GetParaValueByName(element, "梁名", true);
                if (string.IsNullOrEmpty(beam.Description))
                    beam.Description = element.Name;
                // Uses the same rule as in CreateEdo: 100 when "b" or "h" is empty, 0 when the
                // value cannot be parsed, and otherwise feet times RATIO rounded to an integer.
                double sectionwidth = 100;
                string strWidth = ElementUtil.GetParaValueByName(element, "b", true);
                if (!string.IsNullOrEmpty(strWidth))
                {
                    //Parameter set value is in Feet
                    double.TryParse(strWidth, out sectionwidth);
                    sectionwidth *= GeometryUtil.RATIO;
                }
                beam.SectionWidth_JZBZ = Convert.ToInt32(sectionwidth);

                double sectionheight = 100;
                string strHeight2 = ElementUtil.GetParaValueByName(element, "h", true);
                if (!string.IsNullOrEmpty(strHeight2))
                {
                    //Parameter set value is in Feet
                    double.TryParse(strHeight2, out sectionheight);
                    sectionheight *= GeometryUtil.RATIO;
                }
                beam.SectionHeight_JZBZ = Convert.ToInt32(sectionheight);

                // The unit's end-point Z values are in feet; for example, Z = 10 gives 3.048,
                // which rounds to 3.05.
                beam.StartPtTopElev = Math.Round(beamUnit.Left.Z*0.3048,2);
                beam.EndPtTopElev = Math.Round(beamUnit.Right.Z*0.3048,2);
                // Runs before the span loop, which passes beam.TopThroughBar and
                // beam.BottomThroughBar on to GetSpanInfo.
                BeamRebarObtain.ObtainFocusInfo(beamUnit, ref beam);

                beam.FloorID = nFloorID;
                IList< SpanInfo > infos=beamUnit.ObtainSpanInfo();
                beam.BeamSpans = new GPropertySet();
                foreach(SpanInfo info in infos)
                {
                    beam.BeamSpans.Add( GetSpanInfo(info,beam.TopThroughBar,beam.BottomThroughBar));
                }
                
                // The count is one less than the number of entries. Four SpanInfo entries give
                // SpanCount 3 and a description such as "KL1(3)".
                beam.SpanCount=beam.BeamSpans.Count-1;
                beam.Description+="("+beam.SpanCount.ToString()+")";
            }
            return beam;
        }

        #endregion
        #region public
        /// <summary>
        ///  获取跨信息
        /// </summary>
        /// <returns></returns>
        public BeamSpan GetSpanInfo(SpanInfo info,string strTopThroughBar,string strBottomThroughBar)
        {
            BeamSpan span = new BeamSpan();

            // SptType is −1 when the span has neither a left nor a right support, and 25
            // otherwise.
            if (info.Left == null && info.Right == null)
            {
                span.SptType = -1;
            }
            else
            {
                span.SptType = 25;
            }
           
            if (info.Left != null)
            {
                span.SptLeft = Math.Round(info.Left.Width*GeometryUtil.RATIO,2);
            }
            if (info.Right != null)
            {
                span.SptRight = Math.Round(info.Right.Width*GeometryUtil.RATIO,2);
            }
            codes.Add(info.Code);
            span.ID = info.Code;
            {
                // SptParam first takes the running length before this span, and a span with no
                // beam returns with that value. When a beam exists, its curve length is added, so
                // SptParam ends as the cumulative length up to the end of this span. For example,
                // scaled lengths of 6000 and 4500 give 6000 and then 10500.
                spanPara += 0;
                span.SptParam = spanPara;
            }
            if (info.SetBeams.Count < 1)
                return span;
            // Only the first beam in the span's set supplies the length, section, offset and
            // elevations, and its location must be a LocationCurve.
            Element ele = info.SetBeams.ElementAt(0);

            Curve c  = (ele.Location as LocationCurve).Curve;
            spanPara += Math.Round(c.Length * GeometryUtil.RATIO, 2);
            span.SptParam = spanPara;

            double height = 100;
            string strHeight = ElementUtil.GetParaValueByName(ele, "h", true);
            if (!string.IsNullOrEmpty(strHeight))
            {
                //Parameter set value is in Feet
                double.TryParse(strHeight, out height);
                height *= GeometryUtil.RATIO;
            }
            span.SectionHeight = Convert.ToInt32(height);

            double width = 100;
            double offSet = 0.000;
            string strWidth = ElementUtil.GetParaValueByName(ele, "b", true);
            if (!string.IsNullOrEmpty(strWidth))
            {
                //Parameter set value is in Feet
                double.TryParse(strWidth, out width);
                width *= GeometryUtil.RATIO;
            }

            span.SectionWidth = Convert.ToInt32(width);
            
            offSet = GetOffset(ele);
            // Keyed by span ID; CreateEdo later turns this dictionary into the AxisOffset string.
            dicCode2Offset.Add(span.ID, offSet);
            if (info.Left != null)
            {
                // The support's Z is converted from feet to metres and rounded, and then the
                // beam's top offset from GetBeamTopElev is added.
                span.StartPtTopElev = Math.Round(info.Left.Position.Z * 0.3048, 2) + GetBeamTopElev(ele);
            }
            if (info.Right != null)
            {
                span.EndPtTopElev = Math.Round(info.Right.Position.Z * 0.3048, 2) + GetBeamTopElev(ele);
            }

            BeamRebarObtain.ObtainSpanRebarInfo(ele, strTopThroughBar, strBottomThroughBar,  ref span);

            return span;
        }
        /// <summary>
        /// Derives the lateral offset from the Y justification and Y offset parameters.
        /// Justification "0" uses the offset alone, "3" adds the full width "b", and any other
        /// value adds half the width. For example, width 1 ft, offset 0.2 ft and justification "1"
        /// give 0.7 before scaling by RATIO. An empty justification returns 0 without clamping.
        /// </summary>
        protected double GetOffset(Element element)
        {
            double result = 0.00;
            string strOffsetZ = ElementUtil.GetParaValueByBuiltInPara(element, BuiltInParameter.Y_OFFSET_VALUE, true);
            double dOffsetZ = 0.000;
            double.TryParse(strOffsetZ, out dOffsetZ);

            string strZJZ = ElementUtil.GetParaValueByBuiltInPara(element, BuiltInParameter.Y_JUSTIFICATION, true);
            if(string.IsNullOrEmpty(strZJZ))
                return 0.0;
            string strWidth = ElementUtil.GetParaValueByName(element, "b", true);
            double dWidth = 0.0;
            double.TryParse(strWidth, out dWidth);

            if (string.Compare(strZJZ, "0") == 0)
            {
                result = dOffsetZ;
            }
            else if (string.Compare(strZJZ, "3") == 0)
            {
                result = dWidth+ dOffsetZ;
            }
            else
            {
                result = dWidth / 2 + dOffsetZ;
            }

            result= Math.Round(result*GeometryUtil.RATIO,2);
            // The result is clamped to between 0 and the scaled width. For example, justification
            // "3" with width 1 and offset 0.5 gives 1.5, which is cut back to the scaled width of
            // 1.
            if (result < 0.0)
                result = 0.0;
            if (result > Math.Round(dWidth * GeometryUtil.RATIO, 2))
                result = Math.Round(dWidth * GeometryUtil.RATIO, 2);
            

            return result;
        }

        /// <summary>
        /// Applies the same rule as GetOffset, using the Z justification, the Z offset and the
        /// height "h". The result is converted to metres by 0.3048 and not clamped, so it can be
        /// negative. For example, h = 2 ft, offset = 1 ft and justification "2" give 2 ft, which is
        /// 0.61 m; an empty justification yields 0.
        /// </summary>
        internal static double GetBeamTopElev(Element element)
        {
            double result = 0.00;
            string strOffsetZ = ElementUtil.GetParaValueByBuiltInPara(element, BuiltInParameter.Z_OFFSET_VALUE, true);
            double dOffsetZ = 0.000;
            double.TryParse(strOffsetZ, out dOffsetZ);

            string strZJZ = ElementUtil.GetParaValueByBuiltInPara(element, BuiltInParameter.Z_JUSTIFICATION, true);
            if(string.IsNullOrEmpty(strZJZ))
                return 0.0;
            string strWidth = ElementUtil.GetParaValueByName(element, "h", true);
            double dWidth = 0.0;
            double.TryParse(strWidth, out dWidth);

            if (string.Compare(strZJZ, "0") == 0)
            {
                result = dOffsetZ;
            }
            else if (string.Compare(strZJZ, "3") == 0)
            {
                result = dWidth+ dOffsetZ;
            }
            else
            {
                result = dWidth / 2 + dOffsetZ;
            }

            result= Math.Round(result*0.3048,2);
            return result;
        }

        /// <summary>
        /// 以梁单元的第一跨导出
        /// </summary>
        /// <param name="unit"></param>
        public void Export(BeamUnit unit)
        {
            // beamUnit must be set before base.Export because both creators read it. The first
            // span element stands for the whole unit in the floor lookup and the element ID.
            beamUnit = unit;
            base.Export(unit.GetFirstSpan());
        }
        #endregion
    }
}
