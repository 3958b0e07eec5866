/*
 * Writes Revit elements of the "Others(PS)" water category as NGfc2WaterOtherEnts entities.
 * createEntity builds the entity from parameters and the element name. exportShape writes a
 * section point shape from the element's insertion point and rotation. exportEdo writes the entity
 * and links it to a floor through an aggregates relation and to hostIndex through an attach
 * relation. Lookups of already written elements go through GfcWaterOtherEntsEdo2ElementMap, which
 * ClearEdoMap empties.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.ExtensibleStorage;
using GSYSClasses;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    class GfcWaterOtherEntsExporter : GfcHostRelaionPointExporter
    {
        public override string NORMERIXType
        {
            get
            {
                // Category type name under which elements of this exporter are identified.
                return "Others(PS)";
            }

        }
        public GfcWaterOtherEntsExporter() : base()
        {

        }
        public GfcWaterOtherEntsExporter(MEPCurveExtend element, int host) : base(element, host)
        {
            
        }
        //export the edo
        protected override int exportEdo(Autodesk.Revit.DB.Element element, NGfc2Entity entity)
        {
            if (element == null)
                return -1;
            //////////////////////////////////relatingobjects between floor and the edo object      
            int idxOfFloor = NGFCFloorManager.FindFloor(GetParentZ(element) * 0.3048, false);
            // The entity is written first because its returned index is needed by both relations
            // below.
            int edoIdx = RevitWriter.WriteEntity(entity);

            NGfc2RelAggregates relAggregates = new NGfc2RelAggregates();
            relAggregates.setRelatingObject(idxOfFloor);
            relAggregates.addRelatedObjects(edoIdx);
            RevitWriter.WriteEntity(relAggregates);

           
            // Links the written entity to the host index that was given to the constructor or
            // attached earlier.
            NGfc2RelAttach att = new NGfc2RelAttach();
            att.setRelatingObject(hostIndex);
            att.addRelatedObjects(edoIdx);
            RevitWriter.WriteEntity(att);

            // Stores the index in a field as well as returning it.
            edoIndex = edoIdx;
            return edoIdx;
        }
        protected override int exportShape(Autodesk.Revit.DB.Element element)
        {
            if (element == null)
                return -1;

            NGfc2SectionPointShape shape = new NGfc2SectionPointShape();
            double rotation = 0;
            Autodesk.Revit.DB.Location local = element.Location;
            if (local is LocationPoint)
            {
                // Any exception while reading Rotation is swallowed, so the angle falls back to 0.
                try
                {
                    rotation = (local as LocationPoint).Rotation;
                }
                catch
                {
                }
            }
            
            Autodesk.Revit.DB.XYZ insetPt = GetInsetPt(element);

            shape.setAngle(rotation);
            shape.setLocalCoordinate(RevitWriter.GetCoordinate3d());
            // Only the X and Y of the insertion point reach the 2D point; the height is handled as
            // DevElev in createEntity.
            shape.setInsertPt(RevitWriter.WritePoint2d(insetPt));
            shape.setMirrorFlag(false);

            return RevitWriter.WriteEntity(shape);

        }
        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            if (element == null)
                return null;
            NGfc2WaterOtherEnts waterOthers = new NGfc2WaterOtherEnts();
            waterOthers.setName(RevitWriter.WriteString(element.Name));
            waterOthers.setDescription(RevitWriter.WriteString(""));
            waterOthers.setOwnerID(element.Id.IntegerValue);
            waterOthers.setSystemType(RevitWriter.WriteString(element.Name));

            // Diameter parameters are tried in this order: Nominal Diameter, DN, Outside Diameter,
            // Inside Diameter. For example, if Nominal Diameter is empty and DN is "50", the
            // diameter is 50.
            string strDiameter = RevitPublicFun.GetParameterValueByName(element, "Nominal Diameter");

            if (string.IsNullOrEmpty(strDiameter))
            {
                strDiameter = RevitPublicFun.GetParameterValueByName(element, "DN");

                if (string.IsNullOrEmpty(strDiameter))
                {
                    strDiameter = RevitPublicFun.GetParameterValueByName(element, "Outside Diameter");
                    if (string.IsNullOrEmpty(strDiameter))
                    {
                        strDiameter = RevitPublicFun.GetParameterValueByName(element, "Inside Diameter");
                    }

                }

            }

            if (strDiameter.Equals(""))
                strDiameter = Convert.ToString(0);
            double strDiameterValue = 0;
            // Text that does not parse, such as a value that carries a unit, gives a diameter of
            // 0.
            if (double.TryParse(strDiameter, out strDiameterValue))
            {
                waterOthers.setDiameter(strDiameterValue);
            }
            else
            {
                waterOthers.setDiameter(0);
            }
            waterOthers.setMaterial(RevitWriter.WriteString(FindString(element.Name, 1)));
            string property = RevitPublicFun.GetParameterValueByName(element, "Length");
            if (property == "")
            {
                property = "0";
            }
            int n = 0;
            // Length is parsed as an integer, so "12.5" fails TryParse and the pipe length becomes
            // 0.
            int.TryParse(property, out n);
            waterOthers.setPipeLen(n);
            // A sub-type found through CurData takes priority; the name-derived string is used
            // only when the sub-type is null or empty.
            string subType = GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(subType))
            {
                waterOthers.setPipeType(RevitWriter.WriteString(subType));
            }
            else
            {
                waterOthers.setPipeType(RevitWriter.WriteString(FindString(element.Name, 0)));
            }

            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(GetParentZ(element) * 0.3048, false);
            Autodesk.Revit.DB.XYZ insetPt = GetInsetPt(element);

            double relativeElevation = insetPt.Z;

            // The Z coordinate is scaled by RATIO and divided by 1000, then the floor's structural
            // elevation is subtracted. If Z times RATIO is 3500, the result is 3.5 minus that
            // elevation.
            double deltaE = relativeElevation * GeometryUtil.RATIO / 1000 - floor.getStructuralElevation();

            waterOthers.setDevElev(RevitWriter.WriteElev(deltaE));
            
            return waterOthers;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            // Returns the index found in the shared edo-to-element map for this entity.
            return GfcWaterOtherEntsEdo2ElementMap.FindEdoElement(entity);
        }
        public override void ClearEdoMap()
        {
            GfcWaterOtherEntsEdo2ElementMap.Clear();
        }
    }
}
