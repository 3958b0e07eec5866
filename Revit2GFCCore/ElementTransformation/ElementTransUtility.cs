/*
 * Derives the key for element transformation data: the element's type tag (type name plus type
 * id), built from the element's own document by RevitModel.ElementType.
 */
using Autodesk.Revit.DB;
using Revit2GFCModel;

namespace Revit2GFCCore.ElementTransformation
{
    public static class ElementTransUtility
    {
        /// <summary>
        /// 构件在所属模型中的族类型标识，即构件转化信息(RevitData.ElementTransData)的键
        /// </summary>
        public static FamilyTag GetFamilyTag(RevitData data, Element element)
        {
            // An element with no type gets the empty-name tag with InvalidData.ID.
            return RevitModel.ElementType(element);
        }
    }
}
