namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Says whether a grid set runs parallel or crosses.
    /// </summary>
    public enum GridArrayType
    {
        /// <summary>
        /// 平行
        /// </summary>
        gatParalle,

        /// <summary>
        /// 交叉
        /// </summary>
        gatIntersection
    }

    public enum AxisType
    {
        /// <summary>
        /// 不确认
        /// </summary>
        atNone,

        /// <summary>
        /// 极坐标轴
        /// </summary>
        atPolarAxis,

        /// <summary>
        /// 正交轴
        /// </summary>
        atQuadratureAxis,

        /// <summary>
        /// 斜交轴
        /// </summary>
        atObliqueAxis
    }

    /// <summary>
    /// Pairs a grid from the parallel set with a grid from the crossing set.
    /// </summary>
    public struct AxisGene
    {
        public Autodesk.Revit.DB.Grid oParalleGrid;

        public Autodesk.Revit.DB.Grid oIntersectGrid;
    }
}
