/*
 * Keeps the user-facing text for each check kind as a pair of constants: a short Content title and
 * a longer Descript rule. CkeckKindConvert maps kinds to these pairs, and the CheckModelContent
 * catalogue passes them to its constructor. The class has no access modifier, so it is visible
 * only inside this assembly.
 */
namespace ModelCheck
{
    class CheckModelStringUtils
    {
     
        #region CheckModelContent
        public const string SameKindIncludeContent="图元完全包含";
        public const string SameKindIncludeDescript="某一图元完全包含另一个同类图元";
        public const string PartCrossContent="图元部分相交";
        public const string PartCrossDescript="有相交部分的同类点式构件或有相交部分的同类平行线构件";
        public const string CenterLineNotCrossContent="梁、墙中线未相交的";
        public const string CenterLineNotCrossDescript="同层相交的梁和梁、墙和墙，但是中心线尚未相交";
        public const string NotSplitAsFloorContent="墙、柱未按楼层分割";
        public const string NotSplitAsFloorDescript="高楼层绘制的墙柱（沉降墙、柱除外）";
        public const string OpenningAndHostContent="门、窗洞与墙关系";
        public const string OpenningAndHostDescript="门、窗、凸窗、老虎窗，必须绘制的墙上，且不超出墙体";
        public const string SurfaceAndStructureLayerContent="面层与结构层的关系";
        public const string SurfaceAndStructureLayerDescript="墙面、墙裙、踢脚、保温层（墙、墙饰条族构件名称中有这些关键字）不能和墙重叠，不能和墙相离；楼地面、楼面、天棚（含有这些构件族类型名称的关键字）不能和板重叠、不能和板相离；";
        public const string SumpAndFoundationContent="集水坑与基础关系";
        public const string SumpAndFoundationDescript="结构基础（名称中有集水坑）构件图元必须绘制在结构基础（名称里有筏板、承台）上；";
        public const string SectionDisplaceContent="层间柱、墙截面错位";
        public const string SectionDisplaceDescript="柱子、墙截面上下层是否有断层、错位；";
        public const string SizeCheckContent="尺寸检查";
        public const string SizeCheckDescript="矩形截面柱、梁名称中的尺寸标注于其截面宽、高属性匹配检查；墙、板族类型中尺寸标注与其截面厚度匹配检查；";
        public const string SolidExceptionContent="实体异常";
        public const string SolidExceptionDescript="族实体无效";
        /// <summary>
        /// For this kind and the next one, the title and the description hold identical text.
        /// </summary>
        public const string ContinuousBeamExceptionContent="连梁布置异常";
        public const string ContinuousBeamExceptionDescript="连梁布置异常";
        public const string BeamAndOpenningOverlayContent="梁和门窗重叠";
        public const string BeamAndOpenningOverlayDescript="梁和门窗重叠";
        /// <summary>
        /// Same text as the fallback literal that CkeckKindConvert returns for kinds it does not
        /// list.
        /// </summary>
        public const string UnknowContent="未知的";
        public const string UnknowDescript="未知的";
        #endregion
    }
}
