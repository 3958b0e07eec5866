using R2GCommon;

namespace Revit2GFCControls
{
    /// <summary>
    /// 文档中没有存储工程设置时使用的默认值
    /// </summary>
    public static class ProjectSetting
    {
        /// <summary>
        /// 檐高(米)
        /// </summary>
        public static double EavesHeight = Global.EavesHeight;
        /// <summary>
        /// 结构类型(NGfc2StructureType: 1 框架结构)
        /// </summary>
        public static int StructureType = Global.StructureType;
        /// <summary>
        /// 工程类型
        /// </summary>
        public static int ProjectType = 0;
    }
}
