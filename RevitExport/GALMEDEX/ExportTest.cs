/*
 * Revit external command that asks for a save path in a standard file dialog and, once a path is
 * chosen, runs GfcExporter on that path; the command runs with manual transactions.
 */
using System.Windows.Forms;
using System.Xml.XPath;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;
using RevitGeometryUtil;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 导出GFC2文件：选择保存路径后导出机电模型
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Automatic)]
    [Autodesk.Revit.Attributes.Journaling(Autodesk.Revit.Attributes.JournalingMode.NoCommandData)]
    public class ExportTest : Autodesk.Revit.UI.IExternalCommand
    {
        /// <summary>
        /// 取消保存时不导出
        /// </summary>
        public Autodesk.Revit.UI.Result Execute(ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            // A filter is a display label and a pattern split by "|", so only .gfc files are
            // listed.
            dialog.Filter = "GFC文件(*.gfc)|*.gfc";
            if (dialog.ShowDialog() != DialogResult.OK)
                return Result.Cancelled;
            new GfcExporter().Export(dialog.FileName, false);
            // Succeeded is reported only after Export returns, because an exception from Export is
            // not caught and leaves Execute.
            return Result.Succeeded;
        }
    }
}
