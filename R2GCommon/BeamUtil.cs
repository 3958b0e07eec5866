/*
 * Reads a beam's span number from the beam's own instance parameter.
 */
using Autodesk.Revit.DB;

namespace R2GCommon
{
    public static class BeamUtil
    {
        /// <summary>
        /// 梁的跨号参数 "SpanNO"；没有该参数或不是整数时返回 -1
        /// </summary>
        public static int ReadSpanNo(Element beam)
        {
            int no;
            // Only the instance is searched; a missing parameter reads as empty text, which, like
            // a value such as "2.5", fails TryParse and gives -1.
            if (int.TryParse(ElementUtil.GetParaValueByName(beam, "SpanNO", false), out no))
                return no;
            return -1;
        }
    }
}
