/*
 * Exports a heating other-entity attached to a host curve. createEntity fills name, diameter,
 * material, pipe type, length and elevation from the element. exportShape writes a rotated
 * insertion point. exportEdo files the record under its floor and attaches it to the host through
 * hostIndex. The element index comes from GfcHeatOtherEntsEdo2ElementMap, so equal entities share
 * one index while each element still gets its own record.
 */
using System;
using Autodesk.Revit.DB;
using RevitGeometryUtil;
using GSYSClasses;

namespace RevitExport.GALMEDEX
{
    class GfcHeatOtherEntsExporter : GfcHostRelaionPointExporter
    {
        public GfcHeatOtherEntsExporter() { }
        public GfcHeatOtherEntsExporter(MEPCurveExtend element, int host) : base(element, host)
        {
        }

        public override string NORMERIXType
        {
            get
            {
                return "零星构件(暖)";
            }
        }

        protected override NGfc2Entity createEntity(Element element)
        {
            if (element == null)
            {
                return null;
            }
            NGfc2HeatOtherEnts other = new NGfc2HeatOtherEnts();
            other.setName(RevitWriter.WriteString(element.Name));
            other.setDescription(RevitWriter.WriteString(""));

            other.setOwnerID(element.Id.IntegerValue);

            other.setSystemType(RevitWriter.WriteString(element.Name));
            string strdiameter = RevitPublicFun.GetParameterValueByName(element, "公称直径");
            if (strdiameter.Equals("")) strdiameter = Convert.ToString(0.0);
            other.setDiameter(Convert.ToDouble(strdiameter));

            // Splits the element name on '-'. For "X-Y-Z" the material is "Y", and with no
            // sub-type the pipe type is "X"; missing parts give empty strings.
            other.setMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));

            // An empty value becomes 0. Convert.ToInt32 rounds halves to even, so 12.5 gives 12
            // and 13.5 gives 14.
            string len = RevitPublicFun.GetParameterValueByName(element, "长度");
            if (len == "")
            {
                len = Convert.ToString(0);
            }
            // A decimal length such as "12.5" is read as a double and rounded to a whole
            // length.
            other.setPipeLen(Convert.ToInt32(Convert.ToDouble(len)));

            string str = GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(str))
            {
                other.setPipeType(RevitWriter.WriteString(str));
            }
            else
            {
                other.setPipeType(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 0)));
            }

            // The parent Z is multiplied by 0.3048 to convert Revit's internal feet to metres
            // before the floor is looked up.
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(GetParentZ(element) * 0.3048, false); 
            
            XYZ pt = GetInsetPt(element);

            double z = pt.Z;

            // The insertion point Z is scaled by GeometryUtil.RATIO, divided by 1000, and made
            // relative to the floor's structural elevation.
            double newHeight = z * GeometryUtil.RATIO / 1000 - floor.getStructuralElevation();

            other.setDevElev(RevitWriter.WriteElev(newHeight));

            return other;
        }

        protected override int exportShape(Element element)
        {
            if (element == null)
            {
                return -1;
            }

            NGfc2SectionPointShape shape = new NGfc2SectionPointShape();

            double rotation = 0.0;

            Autodesk.Revit.DB.Location loc = element.Location;

            // Only point-located elements carry a rotation. Otherwise, or if reading it fails, the
            // angle stays 0.
            if (loc is LocationPoint)
            {
                try
                {
                    rotation = (loc as LocationPoint).Rotation;
                }

                catch
                {

                }
            }

            XYZ pt = GetInsetPt(element);

            shape.setAngle(rotation);
            shape.setLocalCoordinate(RevitWriter.GetCoordinate3d());
            shape.setInsertPt(RevitWriter.WritePoint2d(pt));
            shape.setMirrorFlag(false);
            return RevitWriter.WriteEntity(shape);
        }

        protected override int exportEdo(Element element, NGfc2Entity entity)
        {
            if (element == null)
            {
                return -1;
            }
            // Uses the same floor lookup as createEntity, so the record and its elevation refer to
            // one floor.
            int floorIndex = NGFCFloorManager.FindFloor(GetParentZ(element) * 0.3048, false);
            int index = RevitWriter.WriteEntity(entity);
            NGfc2RelAggregates aggregates = new NGfc2RelAggregates();
            aggregates.setRelatingObject(floorIndex);
            aggregates.addRelatedObjects(index);
            RevitWriter.WriteEntity(aggregates);

            // Ties this record to the host curve's record through hostIndex from the base class.
            NGfc2RelAttach attach = new NGfc2RelAttach();
            attach.setRelatingObject(hostIndex);
            attach.addRelatedObjects(index);
            RevitWriter.WriteEntity(attach);

            edoIndex = index;
            return index;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcHeatOtherEntsEdo2ElementMap.FindEdoElement(entity);
        }

        public override void ClearEdoMap()
        {
            GfcHeatOtherEntsEdo2ElementMap.Clear();
        }
    }
}
