/*
 * Holds one component setting as named values in the public param dictionary. AddProperty inserts
 * or overwrites, UpdateProperty changes only keys already present, and GetProperty returns null
 * for absent keys.
 */
using System.Collections.Generic;

namespace Revit2GFCModel.Floor
{
    public class ElementSetNode
    {
        /// <summary>
        /// Kept as a public field, which JavaScriptSerializer writes and fills back when FloorModel
        /// stores and restores floor settings as JSON.
        /// </summary>
        public Dictionary<string, object> param = new Dictionary<string, object>();

        public void AddProperty(string sPropName, object oValue)
        {
            if (!param.ContainsKey(sPropName))
            {
                param.Add(sPropName, oValue);
            }
            else
            {
                param[sPropName] = oValue;
            }
        }


        public void UpdateProperty(string sPropName, object oValue)
        {
            if (param.ContainsKey(sPropName))
            {
                param[sPropName] = oValue;
            }
        }

        public object GetProperty(string sPropName)
        {
            if (param.ContainsKey(sPropName))
            {
                return param[sPropName];
            }

            return null;
        }


        public ElementSetNode Clone()
        {
            ElementSetNode oElement = new ElementSetNode();

            // Copies each key into a new dictionary, but the values are the same objects, so a
            // mutable value is shared between the original and the clone.
            foreach (KeyValuePair<string, object> it in param)
            {
                oElement.AddProperty(it.Key, it.Value);
            }

            return oElement;
        }

    }
}
