/*
 * Revit add-in entry point that, on startup, adds a ribbon tab with one panel holding a single
 * export button; shutdown does nothing.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
	class Application : IExternalApplication
	{
		public Result OnShutdown(UIControlledApplication application)
		{
			return Result.Succeeded;
		}
		
		public Result OnStartup(UIControlledApplication application)
		{
			CreateUI(application);	
			
			return Result.Succeeded;
		}
		
		void CreateUI(UIControlledApplication application)
        {
            string assemblyFile = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string tabName = "Revit For GQI(内部测试)";
            string panelName = "导出GFC2文件";
            application.CreateRibbonTab(tabName);
            RibbonPanel ribbonPanel = application.CreateRibbonPanel(tabName, panelName);
            // The button runs the command class RevitExport.GALMEDEX.ExportTest from this same
            // assembly, found through the executing assembly's file path.
            PushButtonData exportDataItem = new PushButtonData("ExportGFC", "导出", assemblyFile, "RevitExport.GALMEDEX.ExportTest");
            PushButton btnExport = ribbonPanel.AddItem(exportDataItem) as PushButton;
        }		
	}
}
