/*
 * Both read methods share GetValue, which turns a parameter into text according to its storage
 * type, and SetParaValue parses text back by the same storage types. FindParameter tries the
 * element first and looks at its type only when asked to. A missing parameter reads as an empty
 * string, so callers cannot tell it apart from a parameter whose value is empty.
 */
using Autodesk.Revit.DB;

namespace R2GCommon
{
    /// <summary>
    /// 按名称或内建参数读写构件参数。长度类参数按内部单位（英尺）以文本返回。
    /// bSearchType 为 true 时，构件上没有的参数再到其类型上找。
    /// </summary>
    public static class ElementUtil
    {
        public static string GetParaValueByName(Element element, string name, bool bSearchType)
        {
            return GetValue(FindParameter(element, name, bSearchType));
        }

        public static string GetParaValueByBuiltInPara(Element element, BuiltInParameter para, bool bSearchType)
        {
            // get_Parameter with a built-in parameter matches by id, not by display name, so this
            // path is unaffected by the language of the names.
            Parameter p = element.get_Parameter(para);
            if (p == null && bSearchType)
            {
                Element type = element.Document.GetElement(element.GetTypeId());
                if (type != null)
                    p = type.get_Parameter(para);
            }
            return GetValue(p);
        }

        /// <summary>
        /// 只读或找不到的参数返回 false
        /// </summary>
        public static bool SetParaValue(Element element, string name, string value, bool bSearchType)
        {
            Parameter p = FindParameter(element, name, bSearchType);
            if (p == null || p.IsReadOnly)
                return false;
            switch (p.StorageType)
            {
                case StorageType.String:
                    return p.Set(value);
                case StorageType.Double:
                    double d;
                    // Text is parsed with the current culture, and && skips Set when parsing
                    // fails, so "abc" returns false and leaves the value unchanged. Doubles are
                    // written in internal units, so "1" on a length means one foot.
                    return double.TryParse(value, out d) && p.Set(d);
                case StorageType.Integer:
                    int n;
                    return int.TryParse(value, out n) && p.Set(n);
            }
            // Other storage types, such as ElementId, cannot be set from text here and give false.
            return false;
        }

        private static Parameter FindParameter(Element element, string name, bool bSearchType)
        {
            Parameter p = FindOwnParameter(element, name);
            if (p == null && bSearchType)
            {
                Element type = element.Document.GetElement(element.GetTypeId());
                if (type != null)
                    p = FindOwnParameter(type, name);
            }
            return p;
        }

        private static Parameter FindOwnParameter(Element element, string name)
        {
            // The first parameter whose definition name matches is returned, so when two
            // parameters share a name the result depends on the order of the collection.
            foreach (Parameter p in element.Parameters)
            {
                if (p.Definition.Name == name)
                    return p;
            }
            return null;
        }

        private static string GetValue(Parameter p)
        {
            if (p == null)
                return "";
            switch (p.StorageType)
            {
                case StorageType.Double:
                    // Neither unit conversion nor a fixed culture is applied, so a length of 1 m
                    // reads as about 3.28084.
                    return p.AsDouble().ToString();
                case StorageType.Integer:
                    return p.AsInteger().ToString();
                case StorageType.String:
                    return p.AsString() ?? "";
                default:
                    // Any remaining storage type, such as ElementId, falls back to the formatted
                    // display string, and a null result becomes empty text.
                    return p.AsValueString() ?? "";
            }
        }
    }
}
