namespace Revit2GFCModel
{
    /// <summary>
    /// 构件转化界面中一个族类型的转化信息，按FamilyTag存于RevitData.ElementTransData，以JSON存入文档
    /// </summary>
    public class ElementTransInfo
    {
        /// <summary>
        /// 转化前的原始材质
        /// </summary>
        public string OriginalMaterial { get; set; }
    }
}
