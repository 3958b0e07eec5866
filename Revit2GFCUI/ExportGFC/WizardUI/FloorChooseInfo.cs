namespace Revit2GFCAddInUI.WizardUI
{
    /// <summary>
    /// "复制到其他楼层"对话框中的一行：楼层的标高编号、名称、是否选中
    /// </summary>
    public class FloorChooseInfo
    {
        public int FloorLevelId;
        public string FloorName;
        public bool bChoosed;
    }
}
