// Stand-in for the Autodesk Revit API: reader of the stand-in's XML model files (see MODEL-FORMAT.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;

namespace Autodesk.Revit.ApplicationServices
{
    static class ModelReader
    {
        /// <summary>
        /// CableTray and Conduit entries become plain MEPCurve objects here, whereas Revit gives
        /// them their own CableTray and Conduit classes derived from MEPCurve.
        /// </summary>
        static readonly Dictionary<string, Func<Element>> classes = new Dictionary<string, Func<Element>>
        {
            { "Element", () => new Element() }, { "ElementType", () => new ElementType() },
            { "Family", () => new Family() }, { "FamilySymbol", () => new FamilySymbol() },
            { "FamilyInstance", () => new FamilyInstance() }, { "HostObjAttributes", () => new HostObjAttributes() },
            { "WallType", () => new WallType() }, { "Wall", () => new Wall() }, { "Floor", () => new Floor() },
            { "Ceiling", () => new Ceiling() }, { "RoofBase", () => new RoofBase() }, { "SlabEdge", () => new SlabEdge() },
            { "Opening", () => new Opening() }, { "WallSweep", () => new WallSweep() }, { "Level", () => new Level() },
            { "Grid", () => new Grid() }, { "GridType", () => new GridType() }, { "MultiSegmentGrid", () => new MultiSegmentGrid() },
            { "View", () => new View() }, { "View3D", () => new View3D() }, { "ViewPlan", () => new ViewPlan() },
            { "ProjectInfo", () => new ProjectInfo() }, { "CurveElement", () => new CurveElement() },
            { "DetailCurve", () => new DetailCurve() }, { "ImportInstance", () => new ImportInstance() },
            { "RevitLinkInstance", () => new RevitLinkInstance() }, { "MEPSystem", () => new MEPSystem() },
            { "MEPCurve", () => new MEPCurve() }, { "CableTray", () => new MEPCurve() }, { "Conduit", () => new MEPCurve() },
            { "Pipe", () => new Pipe() }, { "PipeType", () => new PipeType() }, { "Duct", () => new Duct() },
            { "DataStorage", () => new DataStorage() },
        };

        internal static Document Read(string path)
        {
            Document doc = Parse(XDocument.Load(path), path);
            doc.pathName = Path.GetFullPath(path);
            return doc;
        }

        /// <summary>
        /// The document is built from the XML in one pass. Type ids named only by family/typeName
        /// attributes are filled in after every element has its id, and connector links are made
        /// two-way last. Revit instead finds types and connections already stored in the .rvt file.
        /// </summary>
        internal static Document Parse(XDocument xml, string path)
        {
            XElement root = xml.Root;
            Document doc = new Document();
            doc.title = (string)root.Attribute("title") ?? (path == null ? "Project1" : Path.GetFileNameWithoutExtension(path));
            doc.isFamily = Flag(root, "familyDocument");
            foreach (BuiltInCategory bic in Enum.GetValues(typeof(BuiltInCategory)))
                if (bic != BuiltInCategory.INVALID) doc.GetCategory(bic);
            foreach (XElement c in root.Elements("category")) ReadCategory(doc, c);

            Dictionary<string, ElementType> autoTypes = new Dictionary<string, ElementType>();
            List<Action> afterIds = new List<Action>();
            foreach (XElement x in root.Elements().Where(x => x.Name != "category"))
                ReadElement(doc, x, path, autoTypes, afterIds);
            foreach (Action a in afterIds) a();
            CompleteConnectors(doc);

            // When the file names no project information or no usable active view, both are made
            // here, the view as a new "{3D}" View3D; a Revit project reads them from its file.
            if (doc.projectInfo == null)
                doc.projectInfo = doc.Add(new ProjectInfo { name = "Project Information", category = doc.GetCategory(BuiltInCategory.OST_ProjectInformation) });
            int active;
            if (int.TryParse((string)root.Attribute("activeView"), out active)) doc.activeView = doc.GetElement(new ElementId(active)) as View;
            if (doc.activeView == null)
                doc.activeView = doc.LiveElements.OfType<View>().FirstOrDefault(v => !v.isTemplate)
                    ?? doc.Add(new View3D { name = "{3D}", category = doc.GetCategory(BuiltInCategory.OST_Views) });
            return doc;
        }

        static void ReadCategory(Document doc, XElement c)
        {
            Category cat = doc.GetCategory(Bic((string)c.Attribute("bic")));
            cat.name = (string)c.Attribute("name") ?? cat.name;
            string type = (string)c.Attribute("type");
            if (type != null) cat.type = (CategoryType)Enum.Parse(typeof(CategoryType), type);
            string parent = (string)c.Attribute("parent");
            if (parent != null) cat.parent = doc.GetCategory(Bic(parent));
        }

        static BuiltInCategory Bic(string s)
        {
            int i;
            return int.TryParse(s, out i) ? (BuiltInCategory)i : (BuiltInCategory)Enum.Parse(typeof(BuiltInCategory), s);
        }

        static void ReadElement(Document doc, XElement x, string path, Dictionary<string, ElementType> autoTypes, List<Action> afterIds)
        {
            // The class comes from the tag: a tag name has its first letter upper-cased, so a wall
            // tag gives Wall, while an element tag reads its class attribute and falls back to
            // Element. Any name missing from the table throws FormatException.
            string cls = x.Name == "element" ? ((string)x.Attribute("class") ?? "Element") : x.Name.LocalName.Substring(0, 1).ToUpper() + x.Name.LocalName.Substring(1);
            Func<Element> make;
            if (!classes.TryGetValue(cls, out make)) throw new FormatException("Unknown element class: " + cls);
            Element e = make();
            e.name = (string)x.Attribute("name") ?? "";
            e.uniqueId = (string)x.Attribute("uniqueId");
            string cat = (string)x.Attribute("category");
            if (cat != null) e.category = doc.GetCategory(Bic(cat));
            else if (e is Grid || e is Level || e is ProjectInfo || e is View)
                e.category = doc.GetCategory(e is Grid ? BuiltInCategory.OST_Grids : e is Level ? BuiltInCategory.OST_Levels
                    : e is View ? BuiltInCategory.OST_Views : BuiltInCategory.OST_ProjectInformation);
            e.levelId = Id(x, "level");
            e.typeId = Id(x, "type");
            e.JoinedIds = Ids(x, "joined");

            XElement loc = x.Element("point");
            if (loc != null) e.location = new LocationPoint { point = Xyz((string)loc.Attribute("at")), rotation = Num(loc, "rotation") };
            Curve curve = ReadCurve(x);
            if (curve != null && !(e is Grid)) e.location = new LocationCurve { curve = curve };

            foreach (XElement s in x.Elements())
            {
                if (s.Name == "box") e.solids.Add(Solid.Box(Xyz((string)s.Attribute("min")), Xyz((string)s.Attribute("max"))));
                else if (s.Name == "extrusion")
                {
                    List<XYZ> pts = ((string)s.Attribute("points")).Split(';').Select(Xyz).ToList();
                    string dir = (string)s.Attribute("dir");
                    e.solids.Add(new Solid(pts, dir != null ? Xyz(dir) : new XYZ(0, 0, Num(s, "height"))));
                }
            }

            // class-specific data
            if (e is Level) ((Level)e).elevation = Num(x, "elevation");
            if (e is Grid) ((Grid)e).curve = curve;
            if (e is Family) ((Family)e).isInPlace = Flag(x, "inPlace");
            if (e is FamilySymbol) ((FamilySymbol)e).FamilyId = Id(x, "family");
            else if (e is ElementType) ((ElementType)e).familyName = (string)x.Attribute("family") ?? "";
            if (e is FamilyInstance) ((FamilyInstance)e).hostId = Id(x, "host");
            if (e is Opening) ((Opening)e).hostId = Id(x, "host");
            if (e is WallSweep) ((WallSweep)e).hostIds = Ids(x, "hosts");
            if (e is MultiSegmentGrid) ((MultiSegmentGrid)e).gridIds = Ids(x, "grids");
            if (e is MEPCurve) ((MEPCurve)e).systemId = Id(x, "system");
            if (e is Wall && x.Attribute("width") != null) ((Wall)e).width = Num(x, "width");
            if (e is Floor) ((Floor)e).editor.enabled = Flag(x, "shapeEdited");
            if (e is View) { ((View)e).genLevelId = Id(x, "genLevel"); ((View)e).isTemplate = Flag(x, "template"); }
            if (e is HostObjAttributes && x.Elements("layer").Any())
            {
                CompoundStructure cs = new CompoundStructure();
                List<XElement> layers = x.Elements("layer").ToList();
                cs.Layers.AddRange(layers.Select(l => new CompoundStructureLayer(Num(l, "width"))));
                cs.FirstCore = layers.FindIndex(l => Flag(l, "core"));
                cs.LastCore = layers.FindLastIndex(l => Flag(l, "core"));
                ((HostObjAttributes)e).structure = cs;
            }
            if (e is RevitLinkInstance && x.Attribute("file") != null)
            {
                // A link file name is taken relative to the folder of the model that names it, and
                // the linked model is read at once, recursively.
                string file = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path ?? ".")), (string)x.Attribute("file"));
                Document link = Read(file);
                link.isLinked = true;
                ((RevitLinkInstance)e).linkDoc = link;
            }

            ConnectorManager cm = ReadConnectors(e, x);
            if (cm != null && e is FamilyInstance) ((FamilyInstance)e).mepModel = new MEPModel { manager = cm };
            if (cm != null && e is MEPCurve) ((MEPCurve)e).connectorManager = cm;

            int id = (int)x.Attribute("id");
            doc.Add(e, id);
            if (e is ProjectInfo) doc.projectInfo = (ProjectInfo)e;
            foreach (XElement p in x.Elements("param")) e.parameters.Add(ReadParameter(e, p));

            string family = (string)x.Attribute("family"), typeName = (string)x.Attribute("typeName");
            // A grid without a typeName still gets an auto-made type named "6.5mm Bubble", where
            // in Revit the grid's type comes from the file.
            if (e is Grid && typeName == null) typeName = "6.5mm Bubble";
            if (typeName != null && e.typeId == ElementId.InvalidElementId)
                afterIds.Add(() => e.typeId = AutoType(doc, e, family, typeName, autoTypes).Id);
        }

        // type element made from family/typeName attributes, shared by elements naming the same ones
        static ElementType AutoType(Document doc, Element e, string family, string typeName, Dictionary<string, ElementType> autoTypes)
        {
            // Elements share a made-up type only when class, family, type name and category id all
            // match; a missing category counts as 0.
            string key = e.GetType().Name + "|" + family + "|" + typeName + "|" + (e.category == null ? 0 : e.category.id.IntegerValue);
            ElementType t;
            if (autoTypes.TryGetValue(key, out t)) return t;
            // Floors, ceilings and roofs get a plain HostObjAttributes type here, and ducts, cable
            // trays and conduits a plain ElementType, where Revit uses FloorType, CeilingType,
            // RoofType and DuctType.
            if (e is Wall) t = new WallType();
            else if (e is HostObject && !(e is MEPCurve)) t = new HostObjAttributes();
            else if (e is Pipe) t = new PipeType();
            else if (e is Grid) t = new GridType();
            else if (e is FamilyInstance)
            {
                FamilySymbol fs = new FamilySymbol();
                Family f = doc.LiveElements.OfType<Family>().FirstOrDefault(x => x.name == family)
                    ?? doc.Add(new Family { name = family ?? "" }, NextId(doc));
                fs.FamilyId = f.Id;
                t = fs;
            }
            else t = new ElementType();
            t.name = typeName;
            t.familyName = family ?? "";
            t.category = e.category;
            doc.Add(t, NextId(doc));
            autoTypes[key] = t;
            return t;
        }

        /// <summary>
        /// New ids follow the largest id in use, so made-up types never collide with ids from the
        /// file. For example, with ids 1, 5 and 12 in use the next one is 13.
        /// </summary>
        static int NextId(Document doc) { return doc.elements.Count == 0 ? 1 : doc.elements.Keys.Max() + 1; }

        static ConnectorManager ReadConnectors(Element e, XElement x)
        {
            List<XElement> cs = x.Elements("connector").ToList();
            LocationCurve lc = e.location as LocationCurve;
            bool mepCurve = e is MEPCurve && lc != null;
            if (cs.Count == 0 && !mepCurve) return null;
            // a MEP curve without connectors in the file gets its two end connectors
            if (cs.Count == 0) cs = new List<XElement> { new XElement("connector"), new XElement("connector") };
            ConnectorManager m = new ConnectorManager(e);
            foreach (XElement c in cs)
            {
                int index = (int?)c.Attribute("index") ?? m.connectors.Count;
                m.connectors.Add(new Connector
                {
                    manager = m,
                    index = index,
                    origin = c.Attribute("at") != null ? Xyz((string)c.Attribute("at")) : mepCurve ? lc.curve.GetEndPoint(index == 0 ? 0 : 1) : XYZ.Zero,
                    shape = c.Attribute("shape") == null ? ConnectorProfileType.Round : (ConnectorProfileType)Enum.Parse(typeof(ConnectorProfileType), (string)c.Attribute("shape")),
                    type = c.Attribute("type") == null ? ConnectorType.End : (ConnectorType)Enum.Parse(typeof(ConnectorType), (string)c.Attribute("type")),
                    radius = Num(c, "radius"), width = Num(c, "width"), height = Num(c, "height"),
                    refKeys = ((string)c.Attribute("refs") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList(),
                    sized = c.Attribute("radius") != null || c.Attribute("width") != null,
                });
            }
            return m;
        }

        // connections run both ways; unsized connectors of MEP curves take the curve's size parameters
        static void CompleteConnectors(Document doc)
        {
            foreach (Element e in doc.LiveElements.ToList())
            {
                ConnectorManager m = e is FamilyInstance && ((FamilyInstance)e).mepModel != null ? ((FamilyInstance)e).mepModel.manager
                    : e is MEPCurve ? ((MEPCurve)e).connectorManager : null;
                if (m == null) continue;
                foreach (Connector c in m.connectors)
                {
                    if (!c.sized && e is MEPCurve)
                    {
                        Parameter w = e.get_Parameter(BuiltInParameter.RBS_CURVE_WIDTH_PARAM);
                        Parameter h = e.get_Parameter(BuiltInParameter.RBS_CURVE_HEIGHT_PARAM) ?? e.get_Parameter(BuiltInParameter.RBS_CABLETRAY_HEIGHT_PARAM);
                        Parameter d = e.get_Parameter(BuiltInParameter.RBS_PIPE_DIAMETER_PARAM) ?? e.get_Parameter(BuiltInParameter.RBS_CURVE_DIAMETER_PARAM)
                            ?? e.get_Parameter(BuiltInParameter.RBS_CONDUIT_DIAMETER_PARAM);
                        if (w != null && h != null) { c.shape = ConnectorProfileType.Rectangular; c.width = w.AsDouble(); c.height = h.AsDouble(); }
                        else if (d != null) c.radius = d.AsDouble() / 2;
                    }
                    foreach (Connector other in c.Refs())
                    {
                        string back = e.Id.IntegerValue + ":" + c.index;
                        if (!other.refKeys.Contains(back)) other.refKeys.Add(back);
                    }
                }
            }
        }

        static Parameter ReadParameter(Element e, XElement p)
        {
            string bipText = (string)p.Attribute("bip");
            BuiltInParameter bip = BuiltInParameter.INVALID;
            if (bipText != null)
            {
                int i;
                bip = int.TryParse(bipText, out i) ? (BuiltInParameter)i : (BuiltInParameter)Enum.Parse(typeof(BuiltInParameter), bipText);
            }
            StorageType st = (StorageType)Enum.Parse(typeof(StorageType), (string)p.Attribute("storage") ?? "String");
            string v = (string)p.Attribute("value") ?? "";
            object value;
            switch (st)
            {
                case StorageType.Double: value = double.Parse(v, CultureInfo.InvariantCulture); break;
                case StorageType.Integer: value = int.Parse(v, CultureInfo.InvariantCulture); break;
                case StorageType.ElementId: value = new ElementId(int.Parse(v, CultureInfo.InvariantCulture)); break;
                case StorageType.None: value = null; break;
                default: value = v; break;
            }
            // A parameter without a name attribute is named by its bip text, and its storage type
            // defaults to String.
            return new Parameter(e, bip, (string)p.Attribute("name") ?? bipText, st, value)
            {
                display = (string)p.Attribute("display"),
                readOnly = Flag(p, "readOnly"),
            };
        }

        static Curve ReadCurve(XElement x)
        {
            XElement l = x.Element("line");
            if (l != null)
            {
                Line line = Line.CreateBound(Xyz((string)l.Attribute("from")), Xyz((string)l.Attribute("to")));
                return line;
            }
            XElement a = x.Element("arc");
            if (a != null) return Arc.Create(Xyz((string)a.Attribute("from")), Xyz((string)a.Attribute("to")), Xyz((string)a.Attribute("through")));
            return null;
        }

        static bool Flag(XElement x, string name)
        {
            string s = (string)x.Attribute(name);
            // Only "1" or "true" count as set; "True" or a missing attribute give false.
            return s == "1" || s == "true";
        }

        static double Num(XElement x, string name)
        {
            string s = (string)x.Attribute(name);
            return s == null ? 0 : double.Parse(s, CultureInfo.InvariantCulture);
        }

        static ElementId Id(XElement x, string name)
        {
            string s = (string)x.Attribute(name);
            return s == null ? ElementId.InvalidElementId : new ElementId(int.Parse(s, CultureInfo.InvariantCulture));
        }

        static List<ElementId> Ids(XElement x, string name)
        {
            return ((string)x.Attribute(name) ?? "").Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => new ElementId(int.Parse(s, CultureInfo.InvariantCulture))).ToList();
        }

        static XYZ Xyz(string s)
        {
            double[] v = s.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => double.Parse(t, CultureInfo.InvariantCulture)).ToArray();
            // A point needs three numbers in invariant format, separated by spaces or commas.
            return new XYZ(v[0], v[1], v[2]);
        }
    }
}
