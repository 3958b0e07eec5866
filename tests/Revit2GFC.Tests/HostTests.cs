/*
 * Starts the add-in on the sample model and checks that the 导出 button is bound to ExportTest and
 * that pressing it succeeds when the save dialog is answered with a new .gfc path in the temp
 * folder.
 */
using System;
using System.IO;
using Autodesk.Revit.UI;
using RevitHost;
using Xunit;

namespace Revit2GFC.Tests
{
    public class HostTests
    {
        [Fact]
        public void HostStartsTheAddInAndItsExportButtonRunsTheCommand()
        {
            Host host = TestModel.StartHost(TestModel.SamplePath);

            PushButton button = host.FindButton("导出");
            Assert.NotNull(button);
            Assert.Equal(typeof(RevitExport.GALMEDEX.ExportTest).FullName, button.ClassName);
            TestModel.AnswerFileDialog(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".gfc"));
            Assert.Equal(Result.Succeeded, host.Press("导出"));
            host.Shutdown();
        }
    }
}
