namespace R2GCommon
{
    /// <summary>
    /// 导出结果：是否成功、提示信息、用时(hh:mm:ss)
    /// </summary>
    public struct ExportResult
    {
        /// <summary>
        /// The default value has bResult false and null strings.
        /// </summary>
        public bool bResult;
        public string info;
        public string useTime;
    }
}
