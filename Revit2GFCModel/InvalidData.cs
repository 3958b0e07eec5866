namespace Revit2GFCModel
{
    /// <summary>
    /// 无效数据的标记值
    /// </summary>
    public static class InvalidData
    {
        /// <summary>
        /// 没有类别/族Id时使用的Id
        /// </summary>
        public static int ID = -1;
    }
}
