// Rules of RevitGeometryUtil and Revit2GFCOperation that the export and check jobs rest on,
// on stand-in geometry (curves built directly, elements from model XML).
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using NORMERIXRevitAPI;
using Revit2GFCOperation;
using RevitGeometryUtil;
using Xunit;

namespace Revit2GFC.Tests
{
    public class GeometryTests
    {
        // a flat slab, an L-shaped slab and a 400x600 column turned by 90 degrees (feet)
        const string Model = @"<model>
  <level id='10' name='1F' elevation='0'/>
  <element id='100' class='Floor' category='OST_Floors' level='10' family='Floor' typeName='150'>
    <box min='0 0 -0.5' max='20 10 0'/>
  </element>
  <element id='101' class='Floor' category='OST_Floors' level='10' family='Floor' typeName='L'>
    <extrusion points='0 0 0; 10 0 0; 10 4 0; 4 4 0; 4 10 0; 0 10 0' height='1'/>
  </element>
  <element id='103' class='FamilyInstance' category='OST_Columns' level='10' family='Column' typeName='400x600'>
    <point at='30 5 0' rotation='1.5707963267948966'/>
    <box min='29.7 4.8 0' max='30.3 5.2 10'/>
  </element>
</model>";

        static Element Get(Document doc, int id) { return doc.GetElement(new ElementId(id)); }

        /// <summary>
        /// The z argument defaults to 0, so the curves built with P lie in the XY plane unless a
        /// height is given.
        /// </summary>
        static XYZ P(double x, double y, double z = 0) { return new XYZ(x, y, z); }

        [Fact]
        public void ArcType_IsMinorOrMajor_AnticlockwiseOrClockwise_SeenFromAbove()
        {
            // h = √0.5 ≈ 0.7071, so (h, h) is the 45° point of the unit circle. Case 1 is the
            // quarter arc from (1,0) to (0,1), minor and anticlockwise from above, and case 2 is
            // the same arc reversed. Case 3 runs from 0° through 180° to 270°, a major arc
            // anticlockwise, and case 4 is that arc reversed.
            double h = System.Math.Sqrt(0.5);
            Assert.Equal(1, GeometryUtil.GetArcType(Arc.Create(P(1, 0), P(0, 1), P(h, h))));
            Assert.Equal(2, GeometryUtil.GetArcType(Arc.Create(P(0, 1), P(1, 0), P(h, h))));
            Assert.Equal(3, GeometryUtil.GetArcType(Arc.Create(P(1, 0), P(0, -1), P(-1, 0))));
            Assert.Equal(4, GeometryUtil.GetArcType(Arc.Create(P(0, -1), P(1, 0), P(-1, 0))));
        }

        [Fact]
        public void PolygonArea_IsSignedAroundTheNormal_AndTheOuterLoopIsTheLargest()
        {
            List<XYZ> square = new List<XYZ> { P(0, 0), P(2, 0), P(2, 3), P(0, 3) };
            // The 2 by 3 rectangle has area 6. Its points run anticlockwise about +Z, so the area
            // is +6 with +Z as the normal and −6 with −Z for the same point order.
            Assert.Equal(6, GeometryUtil.CalPolygonArea(XYZ.BasisZ, square), 9);
            Assert.Equal(-6, GeometryUtil.CalPolygonArea(XYZ.BasisZ.Negate(), square), 9);

            LoopWithArea outer = new LoopWithArea();
            outer.SetLoop(XYZ.BasisZ, square);
            LoopWithArea hole = new LoopWithArea();
            hole.SetLoop(XYZ.BasisZ, new List<XYZ> { P(0.5, 0.5), P(0.5, 1), P(1, 1), P(1, 0.5) });
            List<LoopWithArea> loops = new List<LoopWithArea> { outer, hole };
            // The hole is 0.5 by 0.5 (area 0.25) and the outer loop has area 6; after sorting with
            // LoopWithAreaComparer the outer loop comes last.
            loops.Sort(new LoopWithAreaComparer());
            Assert.Same(outer, loops.Last());
        }

        [Fact]
        public void PipeEnd_ProjectsAndExtendsTowardAPointBeyondIt()
        {
            Line pipe = Line.CreateBound(P(0, 0), P(10, 0));
            XYZ projected = null;
            // (4,3) projects to (4,0), which lies between the ends, so the result is true. (13,1)
            // projects to (13,0), beyond the end at (10,0), so the result is false but the
            // projected point is still set, and its distance to the nearest end is 3.
            Assert.True(GeometryUtil.CalProjectPoint(P(4, 3), pipe, ref projected));
            Assert.True(projected.IsAlmostEqualTo(P(4, 0)));

            Assert.False(GeometryUtil.CalProjectPoint(P(13, 1), pipe, ref projected));
            Assert.True(projected.IsAlmostEqualTo(P(13, 0)));
            Assert.Equal(3, GeometryUtil.CalMinDistance2End(projected, pipe), 9);

            XYZ newEnd = null;
            // A length of 2 moves the end at (10,0) toward the point beyond it, to (12,0), and
            // leaves the start at (0,0) unchanged.
            Line extended = GeometryUtil.ExtendLine(projected, 2, pipe, ref newEnd);
            Assert.True(newEnd.IsAlmostEqualTo(P(12, 0)));
            Assert.True(extended.GetEndPoint(0).IsAlmostEqualTo(P(0, 0)));
            Assert.True(extended.GetEndPoint(1).IsAlmostEqualTo(P(12, 0)));
        }

        [Fact]
        public void CurvesAreParallel_WhenLinesShareADirection_OrArcsShareAnAxis()
        {
            Transform id = Transform.Identity;
            Line line = Line.CreateBound(P(0, 0), P(0, 0, 5));
            // Vertical lines count as parallel whatever their position and direction sign, here a
            // reversed one at (3,1); a line along X does not.
            Assert.True(GeometryUtil.IsParallel(Line.CreateBound(P(3, 1, 9), P(3, 1, 2)), line, null, id, id));
            Assert.False(GeometryUtil.IsParallel(Line.CreateBound(P(0, 0), P(1, 0)), line, null, id, id));

            Arc arc = Arc.Create(P(1, 0), P(-1, 0), P(0, 1));
            // The arc at z = 4 has radius 2 and its centre on the same vertical axis through the
            // origin, so it counts as parallel. The arc through (3,0), (2,1) and (1,0) is centred
            // at (2,0), off that axis.
            Assert.True(GeometryUtil.IsParallel(Arc.Create(P(2, 0, 4), P(-2, 0, 4), P(0, 2, 4)), arc, null, id, id));
            Assert.False(GeometryUtil.IsParallel(Arc.Create(P(3, 0), P(1, 0), P(2, 1)), arc, null, id, id));
        }
    
        [Fact]
        public void SlabTop_IsOneFlatFace_WhoseOutlineTheStructuralExportWrites()
        {
            // Slab 100 is the box 20 × 10 × 0.5 below z = 0, so its single top face is at 0 and
            // its solid spans −0.5 to 0. The outline of that face has four edges, 2 × (20 + 10) =
            // 60 in total.
            Element slab = Get(TestModel.Open(Model), 100);
            List<Face> top = FaceUtils.GetTopFaces(slab);
            Assert.Single(top);
            Assert.Equal(0, ((PlanarFace)top[0]).Origin.Z, 9);
            Assert.True(FaceUtils.IsEqualThick(slab));
            Assert.False(NORMERIXSolidUtils.IsSlabAbnormitySolid(slab));
            Assert.Equal(0, NORMERIXSolidUtils.GetSolidMaxElev(slab), 9);
            Assert.Equal(-0.5, NORMERIXSolidUtils.GetSolidMinElev(slab), 9);

            List<Solid> solids = GeometryUtil.GetElemSolids(new Options(), slab).ToList();
            List<List<Curve>> loops = GeometryUtil.GetOutLoop(solids, top.Cast<PlanarFace>().ToList());
            Assert.Single(loops);
            Assert.Equal(4, loops[0].Count);
            Assert.Equal(60, loops[0].Sum(c => c.Length), 9);
        }

        [Fact]
        public void RectSolid_OnlyBoxesCount()
        {
            Document doc = TestModel.Open(Model);
            // Elements 100 and 103 are single boxes and count as rectangular. Element 101 is
            // extruded from a six-corner L outline and does not.
            Assert.True(GeometryUtil.IsRectSolid(Get(doc, 100), new Options()));
            Assert.True(GeometryUtil.IsRectSolid(Get(doc, 103), new Options()));
            Assert.False(GeometryUtil.IsRectSolid(Get(doc, 101), new Options()));
        }

        [Fact]
        public void FamilyInstance_GeometryIsInTheModel_ItsSectionInTheFamilyAxes()
        {
            Element column = Get(TestModel.Open(Model), 103);
            double bottom = 0, top = 0;
            // The bottom and top elevations come from the column's box, 0 to 10. Along model X the
            // box spans 29.7 to 30.3, giving 0.6.
            PointElementOperation.GetElevs(column, ref bottom, ref top);
            Assert.Equal(0, bottom, 9);
            Assert.Equal(10, top, 9);
            Assert.Equal(0.6, GeometryUtil.GetLengthByDirection(column, XYZ.BasisX), 9);

            // the section comes from the family's own geometry, so width is along the family's X axis
            PolySection section = null;
            // After the 90° turn, the family's X axis runs along model Y, where the box is 4.8 to
            // 5.2. This gives a rectangular section 0.4 wide and 0.6 high, and the column is not
            // reported as abnormal.
            Assert.False(PointElementOperation.IsAbnormality(column, ref section));
            RectSection rect = Assert.IsType<RectSection>(section);
            Assert.Equal(0.4, rect.Width, 9);
            Assert.Equal(0.6, rect.Height, 9);
        }
    }
}
