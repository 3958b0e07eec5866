/*
 * Turns a Revit family instance into an NGfc2SwitchDevice and writes it through RevitWriter.
 * createEntity fills in the name, the type strings and the elevation above the floor. exportEdo
 * writes the entity and then an NGfc2RelAggregates that links it to its floor. exportElement
 * avoids duplicate writes through GfcSwitchDevEdo2ElementMap, which ClearEdoMap resets.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RevitExport.GALMEDEX;

namespace RevitExport.GALMEDEX.Electric
{
    class GfcSwitchDevExporter : GfcPointEntityExporter
    {
        public override string NORMERIXType
        {
            get { return "Switch_Socket(Elec)"; }
        }

        protected override int exportEdo(Element element, NGfc2Entity entity)
        {
            // With no element, -1 is returned and nothing is written.
            if (element == null)
                return -1;

            int floorID = -1;
            // Z is multiplied by 0.3048, the feet-to-metre factor, before FindFloor, so Z = 10
            // gives 3.048. Without InsertPt the floor is looked up from the element.
            if (InsertPt !=  null)
                floorID = NGFCFloorManager.FindFloor(InsertPt.Z * 0.3048, false);
            else
                floorID = NGFCFloorManager.FindFloor(element, false);

            int edoIndex = RevitWriter.WriteEntity(entity);

            // This is written after the entity because it needs that entity's edoIndex.
            NGfc2RelAggregates aggregateEntity = new NGfc2RelAggregates();
            aggregateEntity.setRelatingObject(floorID);
            aggregateEntity.addRelatedObjects(edoIndex);
            RevitWriter.WriteEntity(aggregateEntity);

            this.edoIndex = edoIndex;

            return edoIndex;
        }

        protected override NGfc2Entity createEntity(Element element)
        {
            // Only family instances become entities; anything else yields null.
            if(!(element is FamilyInstance))
                return null;

            NGfc2SwitchDevice wall = new NGfc2SwitchDevice();
            wall.setOwnerID(element.Id.IntegerValue);
            wall.setDescription(RevitWriter.WriteString(""));
            wall.setName(RevitWriter.WriteString(element.Name));
            
            // A sub-type from GfcExporter.CurData takes priority. Otherwise FindString on the name
            // with argument 1 supplies the switch type.
            string entityType = GetSubNormerixType(GfcExporter.CurData, element);
            if(!string.IsNullOrEmpty(entityType))
            {
                wall.setSwitchType(RevitWriter.WriteString(entityType));
            }
            else
            {
                wall.setSwitchType(RevitWriter.WriteString(FindString(element.Name, 1)));
            }

            string systemType = FindString(element.Name, 0);
            wall.setSystemType(RevitWriter.WriteString(systemType));
            wall.setCircuitNumber(RevitWriter.WriteString(""));

            // The check is case-sensitive: "1" if the name contains "Outlet", otherwise "0".
            string type = "0";
            if (element.Name.Contains("Outlet"))
                type = "1";
            wall.setType(RevitWriter.WriteString(type));

            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(element, false);
            LocationPoint pt = element.Location as LocationPoint;
            // The elevation is relative to the floor. For example, a converted Z of 4.2 minus a
            // structural elevation of 3.0 stores 1.2.
            double elev = RevitPublicFun.InchConvert2Meter(pt.Point.Z) - floor.getStructuralElevation();
            wall.setDevElev(RevitWriter.WriteElev(elev));

            return wall;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcSwitchDevEdo2ElementMap.FindEdoElement(entity);
        }

        public override void ClearEdoMap()
        {
            GfcSwitchDevEdo2ElementMap.Clear();
        }

    }
}
