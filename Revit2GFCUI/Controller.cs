/*
 * Drives a step-by-step export wizard over the active Revit document. The full constructor
 * prepares the option singletons and an ExportGFCControler, reading the floor type and floors
 * before any step is shown. The list-only constructor just stores the steps. begin shows the first
 * step, and goNext and goPrev hide the current step, show its neighbour and retitle the main form.
 * export runs the controller and pops up the elapsed time and result, and mainForm must be
 * assigned before any navigation or cancel call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;

using Revit2GFCCore;
using Revit2GFCCore.ExportGFC;
using R2GCommon;
using Revit2GFCUI.ExportGFC.WizardUI;
using static Revit2GFCControls.NavigationPage;

using Application = Autodesk.Revit.ApplicationServices.Application;

namespace Revit2GFCUI
{
    public class Controller
    {
        #region 私有属性
        /// <summary>
        /// Index of the visible step. Once steps exist it stays within 0 to Count-1, but it starts
        /// at 0 even when the list is empty.
        /// </summary>
        private int m_curIndex = 0;
        private List<StepBase> m_stepList;
        #endregion

        #region 公有属性
        public String saveFilePath { get; set; }
        public WizardFrom mainForm { get; set; }
        public Document m_doc;
        public Document doc
        {
            get
            { return m_doc; }
        }
        public ExportGFCControler exportGFCControl { get; set; }

        public GLevelType levelType { get; set; }
        #endregion

        

        #region 构造函数

        public Controller(ExternalCommandData commandData)
        {
            saveFilePath = "";
            m_stepList = new List<StepBase>();

            // The ProjectOption result is discarded. Both option singletons are reached before the
            // export controller is built.
            ProjectOption.Instance();
            ExportTypeOption.instance().ReadDefaultRuleXML();

            exportGFCControl = new ExportGFCControler(commandData.Application.ActiveUIDocument.Document);
            exportGFCControl.commandData = commandData;
            // The floor type is read first because readfloor needs to know whether it is
            // GLevelType.emStructural. fixLevelAsFloor then runs on the floors that were just read.
            levelType = exportGFCControl.readFloorType();
            exportGFCControl.readfloor(levelType == GLevelType.emStructural
                );
            exportGFCControl.fixLevelAsFloor();

            // This is the same document already passed to ExportGFCControler above.
            m_doc = commandData.Application.ActiveUIDocument.Document;
        }

        /// <summary>
        /// Only stores the steps: exportGFCControl, m_doc and saveFilePath keep their defaults, so
        /// export needs exportGFCControl assigned through its setter.
        /// </summary>
        public Controller(ExternalCommandData commandData, List<StepBase> stepList)
        {
            if (stepList != null)
                m_stepList = stepList;
            else
                m_stepList = new List<StepBase>();
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 进入下一步
        /// </summary>
        public void goNext()
        {
            // Does nothing on the last step. For example, with 3 steps at index 2 the test 2 < 2
            // fails.
            if (m_curIndex < m_stepList.Count - 1)
            {
                m_stepList[m_curIndex].doHide();
                m_curIndex++;
                StepBase stepUI = m_stepList[m_curIndex];
                stepUI.doShow();
                this.mainForm.updateFrmName(stepUI.getStepName());
            }
        }

        /// <summary>
        ///  进入上一步
        /// </summary>
        public void goPrev()
        {
            // Does nothing on the first step, so the index never goes below 0.
            if (m_curIndex > 0)
            {
                m_stepList[m_curIndex].doHide();
                m_curIndex--;
                StepBase stepUI = m_stepList[m_curIndex];
                stepUI.doShow();
                this.mainForm.updateFrmName(stepUI.getStepName());
            }
        }

        /// <summary>
        /// 添加新的一步
        /// </summary>
        /// <param name="step"></param>
        public void addStep(StepBase step)
        {
            m_stepList.Add(step);
        }

        /// <summary>
        /// 开始
        /// </summary>
        public void begin()
        {
            // With no steps, nothing is shown and the form title is left unchanged.
            if (stepCount > 0)
            {
                m_stepList[0].doShow();
                this.mainForm.updateFrmName(m_stepList[0].getStepName());
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        public void onCancel()
        {
            this.mainForm.cancelFrom();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="fileName"></param>
        public void export(String fileName)
        {
            // Resets the index to the first step without hiding or showing any step.
            m_curIndex = 0;
            ExportResult result = exportGFCControl.export(fileName);
            string str = "用时：" + result.useTime;
            // Both the elapsed-time text and the success flag from ExportResult go to MessagePop.
            MessagePop.Show(str, result.bResult);
        }

        /// <summary>
        /// Uses saveFilePath, which the full constructor sets to an empty string until a caller
        /// assigns it.
        /// </summary>
        public void export()
        {
            export(saveFilePath);
        }
        #endregion 

        #region 属性定义
        public int stepCount
        {
            get
            {
                return m_stepList.Count;
            }
        }
        public bool isFirstStep
        {
            get
            {
                return m_curIndex == 0;
            }
        }
        public bool isLastStep
        {
            get
            {
                // With an empty list this compares 0 against -1, so it is false while isFirstStep
                // is true.
                return m_curIndex == m_stepList.Count - 1;
            }
        }
        /// <summary>
        /// Returns the live list, so steps added through it count toward stepCount and navigation.
        /// </summary>
        public List<StepBase> stepList
        {
            get
            {
                return m_stepList;
            }
        }
        #endregion

    }

}
