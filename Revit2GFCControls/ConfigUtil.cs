/*
 * Loads the product configuration into shared singletons in a fixed order: the product name, then
 * the tracked categories, then the default export rules.
 */
using Revit2GFCCore;
using Revit2GFCCore.Option;
using Revit2GFCModel;

namespace Revit2GFCControls
{
    public static class ConfigUtil
    {
        /// <summary>
        /// 读取产品配置：产品名、跟踪的类别，和定NORMERIX类型的默认导出规则。
        /// 配置总是读自Global.WorkPath下的ProductConfig.xml(调用处传空串)。
        /// </summary>
        public static void ReadConfig(string path)
        {
            ProjectOption option = ProjectOption.Instance();
            // ExportReportUtil builds the report pane id from this product name.
            RevitModel.Current().ProductName = option.GetProjectInfo().productName;
            RevitModel.Current().Categories = ReadCategory.readCategory();
            ExportTypeOption.instance().ReadDefaultRuleXML();
        }
    }
}
