/*
 * Runs a Revit external command that, after a login check, sets up the add-in's global state for
 * the active document and opens a one-step settings wizard as a modal dialog. All transactions the
 * wizard makes are gathered into one named transaction group. The group is rolled back if the
 * wizard throws and committed otherwise. While the command runs, a failures-processing handler
 * deletes warnings and resolves errors without prompting the user, and it is detached before the
 * command returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RevitGui = Autodesk.Revit.UI;
using System.Windows.Forms;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Events;
using System.Reflection;
using System.IO;
using Revit2GFCCore;
using System.Windows;
using Revit2GFCControls;
using Autodesk.Revit.DB.ExtensibleStorage;
using Microsoft.Win32;
using R2GCommon;
using Revit2GFCLogin;
using Revit2GFCUI.ExportGFC.WizardUI;

namespace Revit2GFCUI
{
    /// <summary>
    /// Manual transaction mode lets the command open its own transaction group on the document.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.NoCommandData)]
    public class ProjectSetCommand : IExternalCommand
    {
        public Autodesk.Revit.UI.Result Execute(ExternalCommandData commandData, ref string messages, ElementSet elements)
        {
            #region 登录验证
            // Without a valid login the command stops here but still reports success to Revit.
            if(!LoginUtil.IsLoginForCommand(Revit2GFCUI.uiApp))
            {
                return Result.Succeeded;
            }
            #endregion
            // Subscribed before any transaction starts so failures raised inside the wizard reach
            // the handler.
            commandData.Application.Application.FailuresProcessing+=new EventHandler<FailuresProcessingEventArgs>(Application_FailuresProcessing);
            Autodesk.Revit.DB.Document pDoc = commandData.Application.ActiveUIDocument.Document;
            string curModule = Assembly.GetExecutingAssembly().Location;
            DirectoryInfo dicInfo = new DirectoryInfo(curModule);
            // The assembly location is a file, so Parent is the folder holding the module and
            // Parent.Parent is the folder above it; for root\bin\module.dll this gives root.
            string modulepath = dicInfo.Parent.Parent.FullName;
            Global.Current().Init(dicInfo.Parent.Parent.FullName);
            RevitController.Start(commandData.Application.ActiveUIDocument.Document, true);
            Autodesk.Revit.DB.ProjectInfo pi = pDoc.ProjectInformation;
            // When the document has no project information, the document title is used as the
            // name.
            if (pi == null)
            {
                Global.Current().ProjectName = pDoc.Title;
            }
            else
            {
                Global.Current().ProjectName = pi.Name;
            }
            ExportReportUtil.CloseReport();
            TransactionGroup tg = new TransactionGroup(pDoc);
            tg.SetName("GQI工程设置");
            try
            {
                tg.Start();
                Controller controller = new Controller(commandData);
                controller.addStep(new Step1(controller));
                Revit2GFCControls.NavigationPage.WizardFrom form = new Revit2GFCControls.NavigationPage.WizardFrom(controller, true);
                // ShowDialog blocks until the wizard closes, so every step's transactions fall
                // inside the open group.
                form.ShowDialog();
            }
            catch (Exception innerEx)
            {
                // After a rollback the status is no longer Started, so the finally block skips the
                // commit.
                if (tg.GetStatus() == TransactionStatus.Started)
                {
                    tg.RollBack();
                }
            }
            finally
            {
                if (tg.GetStatus() == TransactionStatus.Started)
                    tg.Commit();
            }
            // A new delegate with the same target and method matches the one added earlier, so
            // this detaches it.
            commandData.Application.Application.FailuresProcessing -= new EventHandler<FailuresProcessingEventArgs>(Application_FailuresProcessing);
            return Result.Succeeded;
        }

        public void Application_FailuresProcessing(object sender,FailuresProcessingEventArgs e)
        {
            FailuresAccessor failuresAccessor = e.GetFailuresAccessor();
            IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();
            // With no failure messages Revit continues normally.
            if(failureMessages.Count<1)
            {
                e.SetProcessingResult(FailureProcessingResult.Continue);
                return;
            }
            foreach (FailureMessageAccessor accessor in failureMessages)
            {
                FailureSeverity severity = accessor.GetSeverity();
                switch (severity)
                {
                    case FailureSeverity.Warning:
                        // One warning entry clears all warnings at once.
                        failuresAccessor.DeleteAllWarnings();
                        break;
                    case FailureSeverity.Error:
                        // Applies the failure's default resolution; with two warnings and one
                        // error, the warnings are deleted, the error is resolved, and the commit
                        // then proceeds.
                        failuresAccessor.ResolveFailure(accessor);
                        break;
                    default:
                        break;
                }
            }
            e.SetProcessingResult(FailureProcessingResult.ProceedWithCommit);
        }
    }
}
