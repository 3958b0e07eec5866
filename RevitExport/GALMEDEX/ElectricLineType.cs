namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Member values are fixed codes; Wire is pinned at 5, so 4 is used by none.
    /// </summary>
    public enum ElectricLineType
    {
        /// <summary>
        /// 导管敷设
        /// </summary>
        Tubing = 0,

        /// <summary>
        /// 桥架内电缆
        /// </summary>
        Cable,

        /// <summary>
        /// 金属线槽内绝缘导线
        /// </summary>
        WireCasing,

        /// <summary>
        /// 沿墙棚顶敷设
        /// </summary>
        Other,

        /// <summary>
        /// 沿钢索敷设
        /// </summary>
        Wire = 5
    }
}
