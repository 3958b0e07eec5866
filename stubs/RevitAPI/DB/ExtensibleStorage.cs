// Stand-in for the Autodesk Revit API: extensible storage (schemas, fields, entities, DataStorage).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    /// <summary>
    /// Only Public is defined in this stub, unlike Revit, whose AccessLevel also offers Vendor and
    /// Application.
    /// </summary>
    public enum AccessLevel { Public = 1 }

    public enum ContainerType { Simple = 0, Array = 1, Map = 2 }

    public class Field
    {
        internal Schema schema;
        internal string name;
        internal ContainerType container;
        internal Type keyType, valueType;
        internal UnitType unit = UnitType.UT_Undefined;
        internal Guid subSchema;
        internal Field() { }

        public string FieldName { get { return name; } }
        public ContainerType ContainerType { get { return container; } }
        public Type ValueType { get { return valueType; } }

        internal bool SameAs(Field f)
        {
            return f.name == name && f.container == container && f.keyType == keyType && f.valueType == valueType;
        }
    }

    public class FieldBuilder
    {
        internal readonly Field field;
        internal FieldBuilder(Field field) { this.field = field; }

        public FieldBuilder SetUnitType(UnitType unitType) { field.unit = unitType; return this; }
        public FieldBuilder SetSubSchemaGUID(Guid guid) { field.subSchema = guid; return this; }
    }

    public class Schema
    {
        // schemas live in the session, as in Revit
        static readonly Dictionary<Guid, Schema> registry = new Dictionary<Guid, Schema>();

        readonly Guid guid;
        internal readonly List<Field> fields;
        internal string name;

        internal Schema(Guid guid, List<Field> fields, string name)
        {
            this.guid = guid; this.fields = fields; this.name = name;
            foreach (Field f in fields) f.schema = this;
        }

        public Guid GUID { get { return guid; } }

        public Field GetField(string fieldName) { return fields.FirstOrDefault(f => f.name == fieldName); }
        public IList<Field> ListFields() { return new List<Field>(fields); }

        public static Schema Lookup(Guid guid)
        {
            Schema s;
            return registry.TryGetValue(guid, out s) ? s : null;
        }

        // schemas live as long as the session; tests may start from none
        internal static void ClearSession() { registry.Clear(); }

        internal static Schema Register(Schema s)
        {
            Schema old = Lookup(s.guid);
            if (old == null) { registry[s.guid] = s; return s; }
            if (old.fields.Count == s.fields.Count && old.fields.All(f => s.fields.Any(f.SameAs))) return old;
            throw new InvalidOperationException("A different schema with the same GUID already exists.");
        }

        // Removes the schema and its entities from every element of the open documents.
        public static void EraseSchemaAndAllEntities(Schema schema, bool overrideWriteAccessWithUserPermission)
        {
            // The overrideWriteAccessWithUserPermission argument is ignored here, so schemas are
            // erased regardless of write access, unlike Revit, where that flag decides whether
            // schemas with restricted write access may be erased.
            registry.Remove(schema.guid);
            foreach (Document doc in Document.Open)
            {
                List<KeyValuePair<Element, Entity>> removed = new List<KeyValuePair<Element, Entity>>();
                foreach (Element e in doc.LiveElements)
                {
                    Entity old;
                    if (e.entities.TryGetValue(schema.guid, out old)) { removed.Add(new KeyValuePair<Element, Entity>(e, old)); e.entities.Remove(schema.guid); }
                }
                if (doc.openTransaction != null)
                    doc.undoLog.Add(() => { registry[schema.guid] = schema; foreach (var kv in removed) kv.Key.entities[schema.guid] = kv.Value; });
            }
        }
    }

    public class SchemaBuilder
    {
        readonly Guid guid;
        readonly List<Field> fields = new List<Field>();
        string name;

        public SchemaBuilder(Guid guid)
        {
            if (!GUIDIsValid(guid)) throw new ArgumentException("Invalid schema GUID.");
            this.guid = guid;
        }

        public static bool GUIDIsValid(Guid guid) { return guid != Guid.Empty; }

        /// <summary>
        /// SetVendorId, SetReadAccessLevel, SetWriteAccessLevel and SetDocumentation ignore their
        /// arguments and check nothing, unlike Revit, which validates the vendor id and records the
        /// access levels and documentation on the schema.
        /// </summary>
        public SchemaBuilder SetVendorId(string vendorId) { return this; }
        public SchemaBuilder SetReadAccessLevel(AccessLevel readAccessLevel) { return this; }
        public SchemaBuilder SetWriteAccessLevel(AccessLevel writeAccessLevel) { return this; }
        public SchemaBuilder SetSchemaName(string schemaName) { name = schemaName; return this; }
        public SchemaBuilder SetDocumentation(string documentation) { return this; }

        FieldBuilder Add(string fieldName, ContainerType c, Type key, Type value)
        {
            if (fields.Any(x => x.name == fieldName)) throw new ArgumentException("The field name is already used: " + fieldName);
            Field f = new Field { name = fieldName, container = c, keyType = key, valueType = value };
            fields.Add(f);
            return new FieldBuilder(f);
        }

        /// <summary>
        /// This stub has no AddArrayField, unlike Revit's SchemaBuilder, so no field can have the
        /// Array container even though Check handles it.
        /// </summary>
        public FieldBuilder AddSimpleField(string fieldName, Type fieldType) { return Add(fieldName, ContainerType.Simple, null, fieldType); }
        public FieldBuilder AddMapField(string fieldName, Type keyType, Type valueType) { return Add(fieldName, ContainerType.Map, keyType, valueType); }

        public Schema Finish() { return Schema.Register(new Schema(guid, fields, name)); }
    }

    public class Entity
    {
        readonly Schema schema;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal Entity() { }
        public Entity(Schema schema) { this.schema = schema; }

        public Schema Schema { get { return schema; } }
        public bool IsValid() { return schema != null; }

        internal Entity Copy()
        {
            Entity e = new Entity(schema);
            foreach (var kv in values) e.values[kv.Key] = CopyValue(kv.Value);
            return e;
        }

        static object CopyValue(object v)
        {
            if (v is Entity) return ((Entity)v).Copy();
            if (v is IDictionary<string, string>) return new Dictionary<string, string>((IDictionary<string, string>)v);
            if (v is IDictionary<string, Entity>) return ((IDictionary<string, Entity>)v).ToDictionary(kv => kv.Key, kv => kv.Value.Copy());
            return v;
        }

        Field Find(string fieldName)
        {
            if (schema == null) throw new InvalidOperationException("The entity is not valid.");
            Field f = schema.GetField(fieldName);
            if (f == null) throw new ArgumentException("The schema has no field " + fieldName);
            return f;
        }

        // lengths are kept in feet; millimetres convert on the way in and out
        static object ToInternal(object v, DisplayUnitType unit)
        {
            double k = Factor(unit);
            if (v is double) return (double)v / k;
            if (v is float) return (float)((float)v / k);
            if (v is XYZ) { XYZ p = (XYZ)v; return new XYZ(p.X / k, p.Y / k, p.Z / k); }
            if (v is UV) { UV p = (UV)v; return new UV(p.U / k, p.V / k); }
            return v;
        }

        static object FromInternal(object v, DisplayUnitType unit)
        {
            double k = Factor(unit);
            if (v is double) return (double)v * k;
            if (v is float) return (float)((float)v * k);
            if (v is XYZ) { XYZ p = (XYZ)v; return new XYZ(p.X * k, p.Y * k, p.Z * k); }
            if (v is UV) { UV p = (UV)v; return new UV(p.U * k, p.V * k); }
            return v;
        }

        static double Factor(DisplayUnitType unit)
        {
            // Only DUT_MILLIMETERS converts (304.8 per foot); every other display unit uses a
            // factor of 1 here, unlike Revit, which converts each display unit, such as metres or
            // inches, to internal feet.
            return unit == DisplayUnitType.DUT_MILLIMETERS ? 304.8 : 1;
        }

        public void Set<T>(string fieldName, T value) { Set(Find(fieldName), value); }

        public void Set<T>(string fieldName, T value, DisplayUnitType unitType)
        {
            Field f = Find(fieldName);
            // The stub only checks that the field has some unit type; Revit also rejects a display
            // unit that does not belong to the field's unit type.
            Check(f, typeof(T), true);
            Store(f, ToInternal(value, unitType));
        }

        public void Set<T>(Field field, T value) { Check(field, typeof(T), false); Store(field, value); }

        // the value type must be the field's, and a length field must be given a display unit
        static void Check(Field field, Type t, bool withUnit)
        {
            Type expected = field.container == ContainerType.Simple ? field.valueType
                : field.container == ContainerType.Map ? typeof(IDictionary<,>).MakeGenericType(field.keyType, field.valueType)
                : typeof(IList<>).MakeGenericType(field.valueType);
            if (t != expected) throw new ArgumentException("The type " + t.Name + " does not match field " + field.name + ".");
            if (withUnit != (field.unit != UnitType.UT_Undefined))
                throw new ArgumentException(withUnit ? "Field " + field.name + " has no unit type." : "Field " + field.name + " needs a display unit.");
        }

        void Store(Field field, object value)
        {
            if (schema == null) throw new InvalidOperationException("The entity is not valid.");
            values[field.name] = CopyValue(value);
        }

        public T Get<T>(Field field) { Check(field, typeof(T), false); return (T)Read(field, typeof(T)); }

        public T Get<T>(Field field, DisplayUnitType unitType) { Check(field, typeof(T), true); return (T)FromInternal(Read(field, typeof(T)), unitType); }

        object Read(Field field, Type t)
        {
            if (schema == null) throw new InvalidOperationException("The entity is not valid.");
            object v;
            if (values.TryGetValue(field.name, out v)) return CopyValue(v);
            if (t == typeof(Entity)) return new Entity();
            if (t == typeof(string)) return "";
            if (t == typeof(XYZ)) return XYZ.Zero;
            if (t == typeof(UV)) return new UV(0, 0);
            if (t == typeof(ElementId)) return ElementId.InvalidElementId;
            if (t == typeof(IDictionary<string, string>)) return new Dictionary<string, string>();
            if (t == typeof(IDictionary<string, Entity>)) return new Dictionary<string, Entity>();
            return t.IsValueType ? Activator.CreateInstance(t) : null;
        }
    }

    public class DataStorage : Element
    {
        internal DataStorage() { }

        public static DataStorage Create(Document document)
        {
            document.RequireTransaction();
            return document.Add(new DataStorage());
        }
    }
}
