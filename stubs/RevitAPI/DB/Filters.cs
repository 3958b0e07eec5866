// Stand-in for the Autodesk Revit API: FilteredElementCollector and the element filters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public abstract class ElementFilter
    {
        internal ElementFilter() { }
        internal abstract bool Passes(Element e);
    }

    public class ElementClassFilter : ElementFilter
    {
        readonly Type type;
        public ElementClassFilter(Type type) { this.type = type; }
        /// <summary>
        /// Any type is accepted and matched with IsInstanceOfType, unlike Revit, which throws for
        /// classes that its native element filter cannot handle.
        /// </summary>
        internal override bool Passes(Element e) { return type.IsInstanceOfType(e); }
    }

    public class ElementCategoryFilter : ElementFilter
    {
        readonly int category;
        public ElementCategoryFilter(BuiltInCategory category) { this.category = (int)category; }
        internal override bool Passes(Element e) { return e.category != null && e.category.id.IntegerValue == category; }
    }

    public class LogicalOrFilter : ElementFilter
    {
        readonly List<ElementFilter> filters;
        public LogicalOrFilter(IList<ElementFilter> filters)
        {
            if (filters == null || filters.Count == 0) throw new ArgumentException("The input filters list is empty.", "filters");
            this.filters = filters.ToList();
        }
        internal override bool Passes(Element e) { return filters.Any(f => f.Passes(e)); }
    }

    public class BoundingBoxIntersectsFilter : ElementFilter
    {
        readonly Outline outline;
        readonly bool inverted;
        readonly double tolerance;
        public BoundingBoxIntersectsFilter(Outline outline) { this.outline = outline; }
        public BoundingBoxIntersectsFilter(Outline outline, bool inverted) { this.outline = outline; this.inverted = inverted; }
        public BoundingBoxIntersectsFilter(Outline outline, double tolerance) { this.outline = outline; this.tolerance = tolerance; }

        internal override bool Passes(Element e)
        {
            BoundingBoxXYZ b = e.get_BoundingBox(null);
            if (b == null) return false;
            return outline.Intersects(b.Min, b.Max, tolerance) != inverted;
        }
    }

    public class BoundingBoxIsInsideFilter : ElementFilter
    {
        readonly Outline outline;
        readonly bool inverted;
        public BoundingBoxIsInsideFilter(Outline outline) { this.outline = outline; }
        public BoundingBoxIsInsideFilter(Outline outline, bool inverted) { this.outline = outline; this.inverted = inverted; }

        internal override bool Passes(Element e)
        {
            BoundingBoxXYZ b = e.get_BoundingBox(null);
            if (b == null) return false;
            return (outline.Contains(b.Min, 0) && outline.Contains(b.Max, 0)) != inverted;
        }
    }

    public class ElementIntersectsElementFilter : ElementFilter
    {
        readonly Element element;
        public ElementIntersectsElementFilter(Element element) { this.element = element; }
        internal override bool Passes(Element e)
        {
            return e.id != element.id && e.solids.Any(a => element.solids.Any(b => a.Intersects(b)));
        }
    }

    public class ElementIntersectsSolidFilter : ElementFilter
    {
        readonly Solid solid;
        public ElementIntersectsSolidFilter(Solid solid) { this.solid = solid; }
        internal override bool Passes(Element e) { return e.solids.Any(a => a.Intersects(solid)); }
    }

    // Filters narrow the collector in place and return it, as Revit's do.
    public class FilteredElementCollector : IEnumerable<Element>
    {
        List<Element> items;

        public FilteredElementCollector(Document document) { items = document.LiveElements.ToList(); }

        public FilteredElementCollector(Document document, ICollection<ElementId> elementIds)
        {
            if (elementIds == null || elementIds.Count == 0) throw new ArgumentException("The input element id set is empty.", "elementIds");
            HashSet<ElementId> ids = new HashSet<ElementId>(elementIds);
            items = document.LiveElements.Where(e => ids.Contains(e.id)).ToList();
        }

        public FilteredElementCollector(Document document, ElementId viewId)
        {
            View view = document.GetElement(viewId) as View;
            if (view == null) throw new ArgumentException("The id is not the id of a view.", "viewId");
            items = document.LiveElements.Where(view.Shows).ToList();
        }

        FilteredElementCollector Narrow(Func<Element, bool> pass) { items = items.Where(pass).ToList(); return this; }

        public FilteredElementCollector WherePasses(ElementFilter filter) { return Narrow(filter.Passes); }
        public FilteredElementCollector OfClass(Type type) { return WherePasses(new ElementClassFilter(type)); }
        public FilteredElementCollector OfCategory(BuiltInCategory category) { return WherePasses(new ElementCategoryFilter(category)); }
        public FilteredElementCollector WhereElementIsNotElementType() { return Narrow(e => !(e is ElementType)); }
        public FilteredElementCollector WhereElementIsCurveDriven() { return Narrow(e => e.location is LocationCurve); }

        public FilteredElementCollector Excluding(ICollection<ElementId> idsToExclude)
        {
            HashSet<ElementId> ids = new HashSet<ElementId>(idsToExclude);
            return Narrow(e => !ids.Contains(e.id));
        }

        /// <summary>
        /// An unfiltered collector can be read here, unlike Revit, which throws
        /// InvalidOperationException when elements are collected before any filter is applied.
        /// </summary>
        public IList<Element> ToElements() { return new List<Element>(items); }
        public ICollection<ElementId> ToElementIds() { return items.Select(e => e.id).ToList(); }

        public IEnumerator<Element> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
