namespace ModelCheck
{
    /// <summary>
    /// 导出报告中的一行：内容、NORMERIX类型、描述、图元Id及能否在模型中定位
    /// </summary>
    public class CheckResult
    {
        public string Content;
        public string NORMERIXType;
        public bool CanLocation;
        public string Descript;
        public int CurElement;
    }
}
