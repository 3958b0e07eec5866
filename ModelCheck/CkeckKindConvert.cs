/*
 * Turns a CheckKind into its display text: ToString gives the short title and ToDescript the
 * longer rule, both read from CheckModelStringUtils. The two methods list the same kinds in the
 * same order. A new kind needs a pair of constants and a case in each switch before it shows
 * anything other than the fallback.
 */
using System;

namespace ModelCheck
{
    //检查种类转换
    class CkeckKindConvert
    {
        /// <summary>
        /// Being static and taking a parameter, this overload sits beside the parameterless
        /// object.ToString rather than replacing it, so it is called as
        /// CkeckKindConvert.ToString(kind).
        /// </summary>
        public static String ToString(CheckKind kind)
        {
            // Fallback for any kind without a case below, such as a value cast from an unlisted
            // integer; it has the same text as UnknowContent.
            string result = "未知的";
            switch (kind)
            {
                // SameKindInside yields the same title as the catalogue item that
                // CheckModelContent builds for that kind, since both use SameKindIncludeContent.
                case CheckKind.SameKindInside:
                    result = CheckModelStringUtils.SameKindIncludeContent;
                    break;
                case CheckKind.SameKindIntersects:
                    result = CheckModelStringUtils.PartCrossContent;
                    break;
                case CheckKind.CenterLineNotCross:
                    result =   CheckModelStringUtils.CenterLineNotCrossContent;
                    break;
                case CheckKind.NotSplitAsFloor:
                    result =   CheckModelStringUtils.NotSplitAsFloorContent;
                    break;
                case CheckKind.OpenningAndHost:
                    result =   CheckModelStringUtils.OpenningAndHostContent;
                    break;
                case CheckKind.SurfaceAndStructureLayer:
                    result =   CheckModelStringUtils.SurfaceAndStructureLayerContent;
                    break;
                case CheckKind.SumpAndFoundation:
                    result =   CheckModelStringUtils.SumpAndFoundationContent;
                    break;
                case CheckKind.SectionDisplace:
                    result =   CheckModelStringUtils.SectionDisplaceContent;
                    break;
                case CheckKind.SizeCheck:
                    result =   CheckModelStringUtils.SizeCheckContent;
                    break;
                case CheckKind.SolidException:
                    result =   CheckModelStringUtils.SolidExceptionContent;
                    break;
                // ContinuousBeamException and BeamAndOpenningOverlay return the same text here and
                // in ToDescript, because each kind's two constants are identical.
                case CheckKind.ContinuousBeamException:
                    result =   CheckModelStringUtils.ContinuousBeamExceptionContent;
                    break;
                case CheckKind.BeamAndOpenningOverlay:
                    result =   CheckModelStringUtils.BeamAndOpenningOverlayContent;
                    break;
            }
            return result;
        }

        public static String ToDescript(CheckKind kind)
        {

            // Same fallback as ToString, so an unlisted kind gets an identical title and
            // description.
            string result = "未知的";
            switch (kind)
            {
                // The Descript constants used here are the ones the catalogue entries store in
                // their Descript property.
                case CheckKind.SameKindInside:
                    result = CheckModelStringUtils.SameKindIncludeDescript;
                    break;
                case CheckKind.SameKindIntersects:
                    result = CheckModelStringUtils.PartCrossDescript;
                    break;
                case CheckKind.CenterLineNotCross:
                    result = CheckModelStringUtils.CenterLineNotCrossDescript;
                    break;
                case CheckKind.NotSplitAsFloor:
                    result = CheckModelStringUtils.NotSplitAsFloorDescript;
                    break;
                case CheckKind.OpenningAndHost:
                    result = CheckModelStringUtils.OpenningAndHostDescript;
                    break;
                case CheckKind.SurfaceAndStructureLayer:
                    result = CheckModelStringUtils.SurfaceAndStructureLayerDescript;
                    break;
                case CheckKind.SumpAndFoundation:
                    result = CheckModelStringUtils.SumpAndFoundationDescript;
                    break;
                case CheckKind.SectionDisplace:
                    result = CheckModelStringUtils.SectionDisplaceDescript;
                    break;
                case CheckKind.SizeCheck:
                    result = CheckModelStringUtils.SizeCheckDescript;
                    break;
                case CheckKind.SolidException:
                    result = CheckModelStringUtils.SolidExceptionDescript;
                    break;
                case CheckKind.ContinuousBeamException:
                    result = CheckModelStringUtils.ContinuousBeamExceptionDescript;
                    break;
                case CheckKind.BeamAndOpenningOverlay:
                    result = CheckModelStringUtils.BeamAndOpenningOverlayDescript;
                    break;
            }
            // Each case only assigns and breaks, so the result is always either the constant for
            // the matched kind or the fallback.
            return result;



        }
    }
}
