/*
 * Holds the plugin panel's four buttons as static slots, each pairing a Revit PushButton with an
 * IsSetted flag.
 */
using Autodesk.Revit.UI;

namespace Revit2GFCControls
{
    /// <summary>
    /// 插件面板上的一个按钮：Revit按钮和是否已可用(工程已设置)
    /// </summary>
    public class MenuButton
    {
        public PushButton Item;
        public bool IsSetted;
    }

    /// <summary>
    /// 插件面板的按钮，由插件启动时创建
    /// </summary>
    public static class MenuData
    {
        public static MenuButton ProjectSetBtn = new MenuButton();
        public static MenuButton ExportBtn = new MenuButton();
        public static MenuButton ModelCheckBtn = new MenuButton();
        public static MenuButton ElementVisibilityBtn = new MenuButton();
    }
}
