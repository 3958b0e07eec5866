/*
 * Two exporters turn Revit family instances on ventilation and water runs into GFC entities: one
 * for pipe ancillaries, valves and flanges, and one for other parts. Each exporter is either built
 * empty, as the generic pipe manager's new() constraint needs, and then given its parent run and
 * host index through Attach, or built with both directly. createEntity fills an entity from the
 * element's name, its parameters and its insert point's height above a floor, and exportElement
 * passes the entity to a lookup map. For other parts, a static map with a value comparer writes
 * each distinct entity once. The other-parts exporter also writes a point shape and, in exportEdo,
 * links the written entity to its floor and its host.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;
using GSYSClasses;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    class GfcVentWaterPipePartsExporter:GfcHostRelaionPointExporter
    {
        /// <summary>
        /// A fixed category string for this exporter; the finer class written on the entity comes
        /// from GetSubNormerixType instead.
        /// </summary>
        override public string NORMERIXType
        {
            get { return "Pipe Ancillaries & Valve_Flange[ACMV](ACMV)"; }
        }

        /// <summary>
        /// Needed by the new() constraint on the generic pipe manager's T2, T3 and T4, which then
        /// call Attach.
        /// </summary>
        public GfcVentWaterPipePartsExporter()
        {
        }
        /// <summary>
        /// The extend is the parent run and host is its written index; the host managers pass null
        /// and -1 for parts with no duct or pipe.
        /// </summary>
        public GfcVentWaterPipePartsExporter(MEPCurveExtend element,int host):base(element,host)
        {}

        protected override NGfc2Entity createEntity(Element element)
        {
            NGfc2VentWaterPipeParts entity = new NGfc2VentWaterPipeParts();
            // The name, class and description are first written as strings, and the results are
            // stored on the entity.
            entity.setName(RevitWriter.WriteString(element.Name));
            entity.setOwnerID(element.Id.IntegerValue);
            string subClass = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
            entity.setClass(RevitWriter.WriteString(subClass));
            entity.setDescription(RevitWriter.WriteString(""));
            // Connection type is read from the parent host, not the part, so a null parent throws
            // here.
            string linkType = RevitPublicFun.GetParameterValueByName(parent.Host, "Connection Type");
            entity.setLinkType(RevitWriter.WriteString(linkType));
            string stander = RevitPublicFun.GetParameterValueByName(element, "Nominal Diameter");
            entity.setStander(RevitWriter.WriteString(stander));
            
            // The system type comes from the part's own classification parameter, not from the
            // parent run.
            string pipeType = RevitPublicFun.GetParameterValueByName(element, "System Classification");
            entity.setSystemType(RevitWriter.WriteString(pipeType));
            var pt = GetInsetPt(element);
            // Feet to metres, minus the floor's structural elevation; 10 ft gives 3.048 m, which
            // on a floor at 3.0 m is 0.048.
            double z = pt.Z * 0.3048 - NGFCFloorManager.FindFloorObject(element, false).getStructuralElevation();
            entity.setPipeDevElev(RevitWriter.WriteElev(z));
            return entity;
        }
        override protected int exportElement(NGfc2Entity entity)
        {
            // Equal entities may come back with an index written earlier, so one index can stand
            // for several parts.
            return GfcVentWaterPipePartsEdo2ElementMap.FindEdoElement(entity);
        }

        override public void ClearEdoMap()
        {
            base.ClearEdoMap();
        }
    }

    /// <summary>
    /// Other parts count as duplicates when name, material, pipe type and diameter all match.
    /// </summary>
    class GfcWindOtherEntsComparer : IEqualityComparer<NGfc2WindOtherEnts>
    {
        public bool Equals(NGfc2WindOtherEnts left, NGfc2WindOtherEnts right)
        {
            if (left.getName() == right.getName() &&
                left.getMaterial() == right.getMaterial() &&
                left.getPipeType() == right.getPipeType() &&
                left.getDiameter() == right.getDiameter()
                )
                return true;
            return false;
        }

        public int GetHashCode(NGfc2WindOtherEnts obj)
        {
            // Every hash is the same, so lookups scan with Equals.
            return -1;
        }
    }
    class GfcWindOtherEntsEdo2ElementMap
    {
        /// <summary>
        /// Static, so the cache outlives any single exporter and holds entries until Clear is
        /// called.
        /// </summary>
        static private GfcWindOtherEntsComparer gfcWindOtherEntsComparer = new GfcWindOtherEntsComparer();
        static private Dictionary<NGfc2WindOtherEnts, int> dicWindOtherEnts2Index = new Dictionary<NGfc2WindOtherEnts, int>(gfcWindOtherEntsComparer);

        /// <summary>
        /// Returns -1 for any other entity type. For a new value it writes the entity and caches
        /// the index, and for a value already seen it returns the cached index without writing
        /// again.
        /// </summary>
        static public int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2WindOtherEnts)) return -1;
            NGfc2WindOtherEnts vaParts = entity as NGfc2WindOtherEnts;
            if (dicWindOtherEnts2Index.ContainsKey(vaParts)) return dicWindOtherEnts2Index[vaParts];
            int element = RevitWriter.WriteEntity(vaParts);
            dicWindOtherEnts2Index.Add(vaParts, element);
            return element;
        }
        /// <summary>
        /// After this, an entity equal to one seen before is written again and gets a new index.
        /// </summary>
        static public void Clear()
        {
            dicWindOtherEnts2Index.Clear();
        }
    }

    class GfcWindOtherEntsExporter : GfcHostRelaionPointExporter
    {
        override public string NORMERIXType
        {
            get { return "Others(ACMV)"; }
        }

        public GfcWindOtherEntsExporter()
        {
        }
        public GfcWindOtherEntsExporter(MEPCurveExtend element, int host)
            : base(element, host)
        { }

        
        /// <summary>
        /// Writes a point shape at the insert point; if reading the rotation fails, the angle stays
        /// 0.
        /// </summary>
        protected override int exportShape(Element element)
        {
            // -1 means no shape was written for a null element.
            if (element == null) return -1;
            NGfc2SectionPointShape ppShape = new NGfc2SectionPointShape();
            double rotation = 0.0;
            Location location = element.Location;
            if (location is LocationPoint)
            {
                try
                {
                    // The Revit rotation is in radians about the vertical axis and is passed on
                    // unchanged.
                    rotation = (location as LocationPoint).Rotation;
                }
                catch
                {
                }
            }
            XYZ pt = GetInsetPt(element);
            ppShape.setAngle(rotation);
            ppShape.setLocalCoordinate(RevitWriter.GetCoordinate3d());
            ppShape.setInsertPt(RevitWriter.WritePoint2d(pt));
            ppShape.setMirrorFlag(false);
            // The shape uses the writer's shared coordinate system and is never mirrored.
            return RevitWriter.WriteEntity(ppShape);
        }
        
        protected override int exportEdo(Element element, NGfc2Entity entity)
        {
            // A null element writes nothing and leaves edoIndex as it was.
            if (element == null) return -1;
            // The floor comes from the parent height in metres; 20 ft gives 6.096 m.
            int floor = NGFCFloorManager.FindFloor(GetParentZ(element)*0.3048, false);
            // Writes the entity straight away instead of through the de-duplication map, then
            // links it to its floor and host.
            int child = RevitWriter.WriteEntity(entity);
            NGfc2RelAggregates aggregates = new NGfc2RelAggregates();
            // The aggregate puts the part under its floor, and the attach below ties it to
            // hostIndex. For a part with no host, that index is -1.
            aggregates.setRelatingObject(floor);
            aggregates.addRelatedObjects(child);
            RevitWriter.WriteEntity(aggregates);
            NGfc2RelAttach attach = new NGfc2RelAttach();
            attach.setRelatingObject(hostIndex);
            attach.addRelatedObjects(child);
            RevitWriter.WriteEntity(attach);
            // The written index is kept on the exporter as well as returned.
            edoIndex = child;
            return (child);
        }
        protected override NGfc2Entity createEntity(Element element)
        {
            NGfc2WindOtherEnts entity = new NGfc2WindOtherEnts();
            entity.setName(RevitWriter.WriteString(element.Name));
            entity.setDescription(RevitWriter.WriteString(""));
            entity.setOwnerID(element.Id.IntegerValue);
            // The system type is the whole element name, while the material and pipe type use
            // pieces of the name.
            entity.setSystemType(RevitWriter.WriteString(element.Name));
            string stander = RevitPublicFun.GetParameterValueByName(element, "Nominal Diameter");
            double diameter = 0.0;
            // A diameter that is not a number becomes 0.
            double.TryParse(stander, out diameter);
            entity.setDiameter(diameter);
            // The material is the piece of the name at index 1.
            entity.setMaterial(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 1)));
            string length = RevitPublicFun.GetParameterValueByName(element, "Length");
            int l = 0;
            // The length must parse as an integer; a decimal or unit-tagged string gives 0.
            int.TryParse(length, out l);
            entity.setPipeLen(l);
            string pipeType = GfcEntityExporter.GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(pipeType))
            {
                entity.setPipeType(RevitWriter.WriteString(pipeType));
            }
            else
            {
                // With no sub-type set, the first piece of the name is used as the pipe type.
                entity.setPipeType(RevitWriter.WriteString(GfcEntityExporter.FindString(element.Name, 0)));
            }
            // The floor is chosen by the parent's height, so the part's elevation is measured from
            // the host's floor even when the part itself sits above it.
            NGfc2Floor floor = NGFCFloorManager.FindFloorObject(GetParentZ(element)*0.3048, false);
            var pt = GetInsetPt(element);
            double z = pt.Z;
            // z * 304.8 / 1000 converts feet to metres, the same as z * 0.3048.
            double zValue = z * GeometryUtil.RATIO / 1000 - floor.getStructuralElevation();
            // For example, a part 12 ft high on a floor at 3.0 m gives 3.6576 − 3.0 = 0.6576 m.
            entity.setDevElev(RevitWriter.WriteElev(zValue));
            return entity;
        }
        override protected int exportElement(NGfc2Entity entity)
        {
            return GfcWindOtherEntsEdo2ElementMap.FindEdoElement(entity);
        }

        override public void ClearEdoMap()
        {
            base.ClearEdoMap();
        }
    }
}
