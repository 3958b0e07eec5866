// Stand-in for the Autodesk Revit API: planar solids, faces, edges, meshes and geometry containers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class GeometryObject
    {
        internal GeometryObject() { }
    }

    public class Edge : GeometryObject
    {
        readonly Curve curve;
        internal Edge(Curve curve) { this.curve = curve; }
        public Curve AsCurve() { return curve.Copy(); }
    }

    public class EdgeArray : IEnumerable
    {
        internal readonly List<Edge> Items = new List<Edge>();
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }

    public class EdgeArrayArray : IEnumerable
    {
        internal readonly List<EdgeArray> Items = new List<EdgeArray>();
        public int Size { get { return Items.Count; } }
        public EdgeArray this[int index] { get { return Items[index]; } }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }

    public class FaceArray : IEnumerable
    {
        internal readonly List<Face> Items = new List<Face>();
        public int Size { get { return Items.Count; } }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }

    public abstract class Face : GeometryObject
    {
        public abstract double Area { get; }
        public abstract EdgeArrayArray EdgeLoops { get; }
        public abstract IntersectionResult Project(XYZ point);
        public abstract Mesh Triangulate();
    }

    // A planar polygon (one outer loop, counter-clockwise around the outward normal).
    public class PlanarFace : Face
    {
        internal readonly List<XYZ> Loop;
        internal readonly XYZ Normal, XVec, YVec;

        internal PlanarFace(List<XYZ> loop, XYZ normal)
        {
            Loop = loop;
            Normal = normal.Normalize();
            XVec = (loop[1] - loop[0]).Normalize();
            YVec = Normal.CrossProduct(XVec);
        }

        public XYZ Origin { get { return Loop[0]; } }
        public XYZ FaceNormal { get { return Normal; } }

        internal UV ToUV(XYZ p) { XYZ d = p - Loop[0]; return new UV(d.DotProduct(XVec), d.DotProduct(YVec)); }

        public override double Area { get { return Math.Abs(Polygon2D.Area(Loop.Select(ToUV).ToList())); } }

        public override EdgeArrayArray EdgeLoops
        {
            get
            {
                EdgeArray loop = new EdgeArray();
                for (int i = 0; i < Loop.Count; i++)
                    loop.Items.Add(new Edge(Line.CreateBound(Loop[i], Loop[(i + 1) % Loop.Count])));
                EdgeArrayArray res = new EdgeArrayArray();
                res.Items.Add(loop);
                return res;
            }
        }

        public override IntersectionResult Project(XYZ point)
        {
            double h = (point - Loop[0]).DotProduct(Normal);
            XYZ foot = point - Normal * h;
            UV uv = ToUV(foot);
            if (!Polygon2D.Contains(Loop.Select(ToUV).ToList(), uv, Curve.Eps)) return null;
            return new IntersectionResult(foot, uv, Math.Abs(h));
        }

        public override Mesh Triangulate()
        {
            return new Mesh(new List<XYZ>(Loop), Polygon2D.Triangulate(Loop.Select(ToUV).ToList()));
        }
    }

    public class Mesh : GeometryObject
    {
        readonly List<XYZ> vertices;
        readonly List<int[]> triangles;

        internal Mesh(List<XYZ> vertices, List<int[]> triangles) { this.vertices = vertices; this.triangles = triangles; }

        public IList<XYZ> Vertices { get { return vertices; } }
        public int NumTriangles { get { return triangles.Count; } }
        public MeshTriangle get_Triangle(int idx) { return new MeshTriangle(this, triangles[idx]); }
    }

    public class MeshTriangle
    {
        readonly Mesh mesh;
        readonly int[] idx;
        internal MeshTriangle(Mesh mesh, int[] idx) { this.mesh = mesh; this.idx = idx; }
        public XYZ get_Vertex(int idx) { return mesh.Vertices[this.idx[idx]]; }
        public uint get_Index(int idx) { return (uint)this.idx[idx]; }
    }

    // A closed polyhedron of planar faces; made as the extrusion of a planar polygon.
    public class Solid : GeometryObject
    {
        internal readonly List<XYZ> Profile;
        internal readonly XYZ Extrusion;
        readonly FaceArray faces = new FaceArray();
        readonly EdgeArray edges = new EdgeArray();

        // profile: planar polygon; extrusion: vector not parallel to its plane
        internal Solid(List<XYZ> profile, XYZ extrusion)
        {
            XYZ n = Polygon2D.Normal(profile);
            if (n.DotProduct(extrusion) > 0) { profile = new List<XYZ>(profile); profile.Reverse(); n = n.Negate(); }
            Profile = profile; Extrusion = extrusion;
            int k = profile.Count;
            List<XYZ> top = profile.Select(p => p + extrusion).ToList();
            faces.Items.Add(new PlanarFace(profile, n));
            List<XYZ> topLoop = new List<XYZ>(top); topLoop.Reverse();
            faces.Items.Add(new PlanarFace(topLoop, n.Negate()));
            for (int i = 0; i < k; i++)
            {
                XYZ a = profile[i], b = profile[(i + 1) % k];
                List<XYZ> side = new List<XYZ> { b, a, a + extrusion, b + extrusion };
                faces.Items.Add(new PlanarFace(side, (a - b).CrossProduct(extrusion)));
                edges.Items.Add(new Edge(Line.CreateBound(a, b)));
                edges.Items.Add(new Edge(Line.CreateBound(a + extrusion, b + extrusion)));
                edges.Items.Add(new Edge(Line.CreateBound(a, a + extrusion)));
            }
        }

        internal static Solid Box(XYZ min, XYZ max)
        {
            return new Solid(new List<XYZ> { min, new XYZ(max.X, min.Y, min.Z), new XYZ(max.X, max.Y, min.Z), new XYZ(min.X, max.Y, min.Z) },
                new XYZ(0, 0, max.Z - min.Z));
        }

        internal Solid Transformed(Transform t) { return new Solid(Profile.Select(t.OfPoint).ToList(), t.OfVector(Extrusion)); }

        public FaceArray Faces { get { return faces; } }
        public EdgeArray Edges { get { return edges; } }

        // volume taken away by elements cutting this one (a wall's sweeps)
        internal double Cut;

        public double Volume
        {
            get
            {
                PlanarFace b = (PlanarFace)faces.Items[0];
                return b.Area * Math.Abs(Extrusion.DotProduct(b.Normal)) - Cut;
            }
        }

        internal Solid CutBy(IEnumerable<Solid> cutters)
        {
            // The cut result keeps the uncut prism's faces and edges and only lowers Volume
            // through Cut, unlike Revit, where a cut solid's faces and edges follow the removed
            // material.
            Solid s = new Solid(Profile, Extrusion);
            s.Cut = Cut + cutters.Sum(c => ConvexParts().Sum(a => c.ConvexParts().Sum(b => ConvexHull.IntersectionVolume(a, b))));
            return s;
        }

        internal IEnumerable<XYZ> Vertices { get { return Profile.Concat(Profile.Select(p => p + Extrusion)); } }

        // convex pieces: the profile's triangles extruded
        internal IEnumerable<XYZ[]> ConvexParts()
        {
            PlanarFace b = (PlanarFace)faces.Items[0];
            foreach (int[] tri in Polygon2D.Triangulate(Profile.Select(b.ToUV).ToList()))
            {
                XYZ p0 = Profile[tri[0]], p1 = Profile[tri[1]], p2 = Profile[tri[2]];
                yield return new[] { p0, p1, p2, p0 + Extrusion, p1 + Extrusion, p2 + Extrusion };
            }
        }

        static IEnumerable<XYZ> Axes(XYZ[] prism)
        {
            XYZ e = prism[3] - prism[0];
            XYZ[] dirs = { prism[1] - prism[0], prism[2] - prism[1], prism[0] - prism[2], e };
            yield return dirs[0].CrossProduct(dirs[1]);
            for (int i = 0; i < 3; i++) yield return dirs[i].CrossProduct(e);
        }

        // true when the interiors of the two solids overlap (touching does not count)
        internal bool Intersects(Solid other)
        {
            foreach (XYZ[] a in ConvexParts())
                foreach (XYZ[] b in other.ConvexParts())
                    if (ConvexOverlap(a, b)) return true;
            return false;
        }

        static bool ConvexOverlap(XYZ[] a, XYZ[] b)
        {
            XYZ[] ea = { a[1] - a[0], a[2] - a[1], a[0] - a[2], a[3] - a[0] };
            XYZ[] eb = { b[1] - b[0], b[2] - b[1], b[0] - b[2], b[3] - b[0] };
            IEnumerable<XYZ> axes = Axes(a).Concat(Axes(b)).Concat(ea.SelectMany(x => eb.Select(y => x.CrossProduct(y))));
            foreach (XYZ axis in axes)
            {
                double l = axis.Length;
                if (l < 1e-9) continue;
                XYZ u = axis / l;
                double amin = a.Min(p => p.DotProduct(u)), amax = a.Max(p => p.DotProduct(u));
                double bmin = b.Min(p => p.DotProduct(u)), bmax = b.Max(p => p.DotProduct(u));
                if (Math.Min(amax, bmax) - Math.Max(amin, bmin) <= Curve.Eps) return false;
            }
            return true;
        }
    }

    // convex polyhedra as face polygons; the volume common to two triangular prisms
    static class ConvexHull
    {
        static List<List<XYZ>> PrismFaces(XYZ[] p)
        {
            return new List<List<XYZ>>
            {
                new List<XYZ> { p[0], p[1], p[2] }, new List<XYZ> { p[3], p[4], p[5] },
                new List<XYZ> { p[0], p[1], p[4], p[3] }, new List<XYZ> { p[1], p[2], p[5], p[4] }, new List<XYZ> { p[2], p[0], p[3], p[5] },
            };
        }

        static XYZ Centroid(IEnumerable<XYZ> pts)
        {
            List<XYZ> l = pts.ToList();
            return l.Aggregate(XYZ.Zero, (a, b) => a + b) / l.Count;
        }

        internal static double IntersectionVolume(XYZ[] a, XYZ[] b)
        {
            List<List<XYZ>> poly = PrismFaces(a);
            XYZ cb = Centroid(b);
            foreach (List<XYZ> f in PrismFaces(b))
            {
                XYZ n = Polygon2D.Normal(f);
                if (n.DotProduct(Centroid(f) - cb) < 0) n = n.Negate();
                poly = Clip(poly, n, n.DotProduct(f[0]));
                if (poly.Count < 4) return 0;
            }
            XYZ c = Centroid(poly.SelectMany(f => f));
            double v = 0;
            foreach (List<XYZ> f in poly)
            {
                XYZ n = Polygon2D.Normal(f);
                v += Area(f) * Math.Abs(n.DotProduct(f[0] - c)) / 3;
            }
            return v;
        }

        static double Area(List<XYZ> f)
        {
            XYZ s = XYZ.Zero;
            for (int i = 1; i + 1 < f.Count; i++) s = s + (f[i] - f[0]).CrossProduct(f[i + 1] - f[0]);
            return s.GetLength() / 2;
        }

        // keeps the part with n.p <= d
        static List<List<XYZ>> Clip(List<List<XYZ>> faces, XYZ n, double d)
        {
            List<List<XYZ>> res = new List<List<XYZ>>();
            List<XYZ> cap = new List<XYZ>();
            bool faceOnPlane = false;
            foreach (List<XYZ> f in faces)
            {
                if (f.All(p => Math.Abs(n.DotProduct(p) - d) <= 1e-9)) faceOnPlane = true;
                List<XYZ> o = new List<XYZ>();
                for (int i = 0; i < f.Count; i++)
                {
                    XYZ p = f[i], q = f[(i + 1) % f.Count];
                    double dp = n.DotProduct(p) - d, dq = n.DotProduct(q) - d;
                    if (dp <= 1e-9) o.Add(p);
                    if (Math.Abs(dp) <= 1e-9) cap.Add(p);
                    if ((dp < -1e-9 && dq > 1e-9) || (dp > 1e-9 && dq < -1e-9))
                    {
                        XYZ x = p + (q - p) * (dp / (dp - dq));
                        o.Add(x); cap.Add(x);
                    }
                }
                if (o.Count >= 3 && Area(o) > 1e-12) res.Add(o);
            }
            List<XYZ> pts = new List<XYZ>();
            foreach (XYZ p in cap) if (!pts.Any(x => x.DistanceTo(p) < 1e-9)) pts.Add(p);
            if (pts.Count >= 3 && !faceOnPlane)
            {
                XYZ c = Centroid(pts), u = (pts[0] - c).Normalize(), w = n.CrossProduct(u);
                res.Add(pts.OrderBy(p => Math.Atan2((p - c).DotProduct(w), (p - c).DotProduct(u))).ToList());
            }
            return res;
        }
    }

    static class Polygon2D
    {
        internal static double Area(List<UV> p)
        {
            double s = 0;
            for (int i = 0; i < p.Count; i++)
            {
                UV a = p[i], b = p[(i + 1) % p.Count];
                s += a.U * b.V - b.U * a.V;
            }
            return s / 2;
        }

        internal static XYZ Normal(List<XYZ> p)
        {
            XYZ n = XYZ.Zero;
            for (int i = 0; i < p.Count; i++)
            {
                XYZ a = p[i], b = p[(i + 1) % p.Count];
                n = n + new XYZ((a.Y - b.Y) * (a.Z + b.Z), (a.Z - b.Z) * (a.X + b.X), (a.X - b.X) * (a.Y + b.Y));
            }
            return n.Normalize();
        }

        internal static bool Contains(List<UV> poly, UV p, double tol)
        {
            bool inside = false;
            for (int i = 0, j = poly.Count - 1; i < poly.Count; j = i++)
            {
                UV a = poly[i], b = poly[j];
                if (SegmentDistance(p, a, b) <= tol) return true;
                if ((a.V > p.V) != (b.V > p.V) && p.U < (b.U - a.U) * (p.V - a.V) / (b.V - a.V) + a.U) inside = !inside;
            }
            return inside;
        }

        static double SegmentDistance(UV p, UV a, UV b)
        {
            double dx = b.U - a.U, dy = b.V - a.V, l2 = dx * dx + dy * dy;
            double t = l2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.U - a.U) * dx + (p.V - a.V) * dy) / l2));
            return p.DistanceTo(new UV(a.U + t * dx, a.V + t * dy));
        }

        static double Cross(UV o, UV a, UV b) { return (a.U - o.U) * (b.V - o.V) - (a.V - o.V) * (b.U - o.U); }

        // ear clipping; triangles counter-clockwise like the polygon
        internal static List<int[]> Triangulate(List<UV> poly)
        {
            List<int> idx = Enumerable.Range(0, poly.Count).ToList();
            if (Area(poly) < 0) idx.Reverse();
            List<int[]> res = new List<int[]>();
            int guard = 0;
            while (idx.Count > 3 && guard++ < 10000)
            {
                bool clipped = false;
                for (int i = 0; i < idx.Count; i++)
                {
                    int ia = idx[(i + idx.Count - 1) % idx.Count], ib = idx[i], ic = idx[(i + 1) % idx.Count];
                    if (Cross(poly[ia], poly[ib], poly[ic]) <= 1e-12) continue;
                    bool empty = true;
                    foreach (int j in idx)
                    {
                        if (j == ia || j == ib || j == ic) continue;
                        if (Cross(poly[ia], poly[ib], poly[j]) >= 0 && Cross(poly[ib], poly[ic], poly[j]) >= 0 && Cross(poly[ic], poly[ia], poly[j]) >= 0) { empty = false; break; }
                    }
                    if (!empty) continue;
                    res.Add(new[] { ia, ib, ic });
                    idx.RemoveAt(i);
                    clipped = true;
                    break;
                }
                if (!clipped) break;
            }
            if (idx.Count == 3) res.Add(new[] { idx[0], idx[1], idx[2] });
            return res;
        }
    }

    public class GeometryElement : GeometryObject, IEnumerable<GeometryObject>
    {
        readonly List<GeometryObject> items;
        internal GeometryElement(IEnumerable<GeometryObject> items) { this.items = items.ToList(); }
        public IEnumerator<GeometryObject> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class GeometryInstance : GeometryObject
    {
        readonly GeometryElement symbol;
        public Transform Transform { get; private set; }
        internal GeometryInstance(GeometryElement symbol, Transform transform) { this.symbol = symbol; Transform = transform; }
        public GeometryElement GetSymbolGeometry() { return symbol; }
        /// <summary>
        /// Only the Solid objects of the symbol are transformed and returned; any other geometry
        /// objects are dropped, unlike Revit, which returns all of the symbol geometry in
        /// transformed form.
        /// </summary>
        public GeometryElement GetInstanceGeometry() { return new GeometryElement(symbol.OfType<Solid>().Select(s => s.Transformed(Transform))); }
    }

    public class Options
    {
        public bool ComputeReferences { get; set; }
        public ViewDetailLevel DetailLevel { get; set; }
        public bool IncludeNonVisibleObjects { get; set; }
        public View View { get; set; }
    }

    public class Reference
    {
        internal readonly GeometryObject Target;
        internal Reference(GeometryObject target) { Target = target; }
    }

    public static class SolidUtils
    {
        /// <summary>
        /// The input solid is returned unchanged in a one-item list, unlike Revit, which splits a
        /// solid with disjoint volumes into one solid per volume.
        /// </summary>
        public static IList<Solid> SplitVolumes(Solid solid) { return new List<Solid> { solid }; }
    }

    public static class HostObjectUtils
    {
        static IList<Reference> Faces(HostObject host, Func<PlanarFace, bool> pick)
        {
            return host.Solids.SelectMany(s => s.Faces.Items).OfType<PlanarFace>().Where(pick)
                .Select(f => new Reference(f)).ToList();
        }

        public static IList<Reference> GetTopFaces(HostObject hostObject) { return Faces(hostObject, f => f.Normal.Z > 1e-6); }

        public static IList<Reference> GetBottomFaces(HostObject hostObject) { return Faces(hostObject, f => f.Normal.Z < -1e-6); }

        // wall faces on the exterior (left of the location line) or interior side
        public static IList<Reference> GetSideFaces(HostObject hostObject, ShellLayerType shellLayerType)
        {
            LocationCurve lc = hostObject.Location as LocationCurve;
            if (lc == null) return new List<Reference>();
            Curve c = lc.Curve;
            double sign = shellLayerType == ShellLayerType.Exterior ? 1 : -1;
            return Faces(hostObject, f =>
            {
                if (Math.Abs(f.Normal.Z) > 1e-6) return false;
                double t = c.Clamp(c.ClosestParameter(f.Origin));
                XYZ orient = XYZ.BasisZ.CrossProduct(c.DerivativeAt(t, 1).Normalize());
                return sign * f.Normal.DotProduct(orient) > 0.5;
            });
        }
    }

    public static class JoinGeometryUtils
    {
        public static ICollection<ElementId> GetJoinedElements(Document document, Element element)
        {
            return element.JoinedIds.Where(id => document.GetElement(id) != null).ToList();
        }
    }

    public class CompoundStructureLayer
    {
        internal CompoundStructureLayer(double width) { Width = width; }
        public double Width { get; private set; }
    }

    public class CompoundStructure
    {
        internal readonly List<CompoundStructureLayer> Layers = new List<CompoundStructureLayer>();
        internal int FirstCore, LastCore;

        public IList<CompoundStructureLayer> GetLayers() { return new List<CompoundStructureLayer>(Layers); }
        public int GetFirstCoreLayerIndex() { return FirstCore; }
        public int GetLastCoreLayerIndex() { return LastCore; }
        public double GetWidth() { return Layers.Sum(l => l.Width); }
    }
}
