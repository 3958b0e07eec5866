/*
 * Collects the fittings and accessories found at one connector and turns them into one pipe
 * segment whose length is their combined extent along a neighbouring curve. EquipmentExtend pairs
 * an element with a single point, taken from its location point or from the centre of its bounding
 * box. A ConnectUnit is filled through its Fittings and Accessories sets and its Node, Positon and
 * ConnectCurve properties. CreatePipe then checks CanCreatePipe, sums the lengths with GetLength
 * and copies the connector's size onto the result.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    class EquipmentExtend
    {
        public Autodesk.Revit.DB.Element Equipment { get; set; }
        public Autodesk.Revit.DB.XYZ Position { get; set; }
        public EquipmentExtend(Element element)
        {
            Equipment = element;
            if (element.Location is Autodesk.Revit.DB.LocationPoint)
            {
                Autodesk.Revit.DB.LocationPoint cl = element.Location as Autodesk.Revit.DB.LocationPoint;
                Position = cl.Point;
            }
            else
            {
                // A null view asks for the model bounding box. Its centre is min plus half of each
                // extent, so min (0,0,0) and max (2,4,6) give (1,2,3).
                Autodesk.Revit.DB.BoundingBoxXYZ bb = element.get_BoundingBox(null);
                Autodesk.Revit.DB.XYZ minP = bb.Min;
                Autodesk.Revit.DB.XYZ maxP = bb.Max;
                Position = minP + new Autodesk.Revit.DB.XYZ((maxP.X - minP.X) / 2.0, (maxP.Y - minP.Y) / 2.0, (maxP.Z - minP.Z) / 2.0);
            }
        }
        /// <summary>
        /// Used when the caller already knows the point, so the element's location is not read.
        /// </summary>
        public EquipmentExtend(Element element,XYZ position)
        {
            Equipment = element;
            Position = position;

        }
    }
    class ConnectUnit
    {
        /// <summary>
        /// All three sets use ElementComparer.g_Comparer, so an element added twice is kept once
        /// and GetLength does not count its length twice.
        /// </summary>
        private HashSet<Element> fittings = new HashSet<Element>(ElementComparer.g_Comparer);
        private HashSet<Element> accessories = new HashSet<Element>(ElementComparer.g_Comparer);
        private HashSet<Element> ohters = new HashSet<Element>(ElementComparer.g_Comparer);
        public Connector Node { get; set; }
        public XYZ Positon { get; set; }
        public HashSet<Element> Accessories => accessories;
        public HashSet<Element> Fittings => fittings;
        public HashSet<Element> Others { get; set; }
        public Autodesk.Revit.DB.MEPCurve ConnectCurve { get; set; }

        /// <summary>
        /// A pipe needs at least one fitting and a curve to take its direction from; accessories
        /// alone are not enough.
        /// </summary>
        public bool CanCreatePipe()
        {
            if (fittings.Count < 1 || ConnectCurve == null)
                return false;
            return true;
        }

        public double GetLength()
        {
            if (!CanCreatePipe())
                return 0;
            
            // Each fitting and accessory adds its extent measured along this line's direction. The
            // result is 0 whenever CanCreatePipe fails.
            Line line = ((ConnectCurve).Location as LocationCurve).Curve as Line;
            double length = 0;
            foreach (var item in fittings)
            {
                length += RevitGeometryUtil.GeometryUtil.GetLengthByDirection(item, line.Direction);
            }
            foreach (var item in accessories)
            {
                length += RevitGeometryUtil.GeometryUtil.GetLengthByDirection(item, line.Direction);
            }
            return length;
        }

        public MEPCurveExtend CreatePipe(ref Autodesk.Revit.DB.XYZ endPt)
        {
            if (!CanCreatePipe())
                return null;

            double length = GetLength();
            // The pipe starts at Positon, follows ConnectCurve for the summed length, and endPt is
            // passed on by reference to CreateByOthers.
            MEPCurveExtend pipe = MEPCurveExtend.CreateByOthers(Positon, ConnectCurve, length, ref endPt);

            // Size comes from the connector: a round one gives DN from the doubled radius, a
            // rectangular one gives height and width, and any other profile shape leaves the size
            // unset.
            if (Node.Shape == ConnectorProfileType.Round)
            {
                pipe.DN = System.Convert.ToInt32(Node.Radius * RevitGeometryUtil.GeometryUtil.RATIO * 2);
            }
            else if (Node.Shape == ConnectorProfileType.Rectangular)
            {
                // Height and width are in feet and are converted to millimetres, as for round
                // connectors.
                pipe.Height = System.Convert.ToInt32(Node.Height * RevitGeometryUtil.GeometryUtil.RATIO);
                pipe.Width = System.Convert.ToInt32(Node.Width * RevitGeometryUtil.GeometryUtil.RATIO);
            }

            return pipe;
        }
    }
}
