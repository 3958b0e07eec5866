/*
 * Hosts the project setting wizard and reads back what it stores. WizardFrom stacks every step
 * page of a Controller in one panel and leaves paging to the controller. updateFrmName sets the
 * title and the button states from the controller's first-step and last-step flags. Finishing
 * writes the project name and the set-up flag into the shared RevitModel and the document's
 * extension storage. Utility reads those stored results for other features, falling back to an
 * empty floor list or the document title when nothing was saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using R2GCommon;
using Revit2GFCModel;
using Revit2GFCModel.Floor;
using Revit2GFCUI;

namespace Revit2GFCControls
{
    /// <summary>
    /// 工程设置向导：向导窗体，以及其他功能读取向导存入文档的结果
    /// </summary>
    public static class NavigationPage
    {
        /// <summary>
        /// 向导窗体：承载Controller的各页(StepBase)，页的切换由Controller完成，
        /// 窗体标题为当前页名。底部"上一步"在首页不可用；"完成"只有工程设置向导有，只在末页可用。
        /// </summary>
        public class WizardFrom : Form
        {
            private Controller m_controller;
            private Panel stepPanel = new Panel();
            private FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
            private Button prevBtn = new Button();
            private Button finishBtn = new Button();

            public WizardFrom(Controller controller, bool projectSet = false)
            {
                m_controller = controller;
                // Assigned before begin() below, so the controller already holds this form when it
                // starts.
                m_controller.mainForm = this;

                this.ClientSize = new Size(850, 560);
                this.MinimumSize = new Size(600, 400);
                this.StartPosition = FormStartPosition.CenterScreen;
                this.ShowInTaskbar = false;

                stepPanel.Dock = DockStyle.Fill;
                buttonPanel.Dock = DockStyle.Bottom;
                buttonPanel.Height = 36;
                buttonPanel.FlowDirection = FlowDirection.RightToLeft;
                buttonPanel.Padding = new Padding(0, 4, 8, 0);

                prevBtn.Name = "prevBtn";
                prevBtn.Text = "上一步";
                prevBtn.Click += prevBtn_Click;
                finishBtn.Name = "finishBtn";
                finishBtn.Text = "完成";
                finishBtn.Click += finishBtn_Click;
                finishBtn.Visible = projectSet;
                // Right-to-left flow puts the first added control at the right edge: finish sits
                // rightmost, with previous to its left.
                buttonPanel.Controls.Add(finishBtn);
                buttonPanel.Controls.Add(prevBtn);

                // 各页叠放在同一区域，只有当前页可见
                foreach (StepBase step in m_controller.stepList)
                {
                    // Every step must be a Control, or the cast throws. Pages start hidden, and
                    // the controller decides which one shows.
                    Control page = (Control)step;
                    page.Visible = false;
                    page.Dock = DockStyle.Fill;
                    stepPanel.Controls.Add(page);
                }
                // The fill panel is added before the docked bottom bar, so the bar claims its
                // strip first and the pages fill the rest.
                this.Controls.Add(stepPanel);
                this.Controls.Add(buttonPanel);

                // Called last, once every page is parented and both buttons exist.
                m_controller.begin();
            }

            public void updateFrmName(string name)
            {
                this.Text = name;
                // With three steps, previous is disabled on step one and finish is enabled only on
                // step three.
                prevBtn.Enabled = !m_controller.isFirstStep;
                finishBtn.Enabled = m_controller.isLastStep;
            }

            public void cancelFrom()
            {
                // Returns Cancel to the ShowDialog caller without saving anything.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }

            private void prevBtn_Click(object sender, EventArgs e)
            {
                m_controller.goPrev();
            }

            /// <summary>
            /// 先记下工程已设置过(建立文档中的存储)，再隐藏末页(末页隐藏时保存它的设置)，然后关闭
            /// </summary>
            private void finishBtn_Click(object sender, EventArgs e)
            {
                SaveProjectSet(m_controller.doc);
                // stepCount - 1 is the index of the last page, the only page where finish is
                // enabled.
                m_controller.stepList[m_controller.stepCount - 1].doHide();
                // OK tells the ShowDialog caller that the settings were written.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

            /// <summary>
            /// 工程名称和"已设置过工程"存入文档；导出、模型检查等据此启用
            /// </summary>
            private static void SaveProjectSet(Document doc)
            {
                // These values are set on the shared RevitModel before WriteUniversalExtendData
                // writes to this document's storage.
                RevitModel.Current().IsFirstSetProject = false;
                RevitModel.Current().ProjectInfoSettingTable["ProjectName"] = Global.Current().ProjectName;
                StoragerManager.GetInstance(doc).WriteUniversalExtendData();
            }
        }

        /// <summary>
        /// 读取工程设置存在文档里的结果
        /// </summary>
        public static class Utility
        {
            /// <summary>
            /// 工程设置存下的楼层；没有设置过时为空
            /// </summary>
            public static IList<GFloor> GetSavedFloors()
            {
                // Reads from the current model's document rather than a passed one, so it follows
                // whichever document RevitController.Start last loaded.
                List<GFloor> floors = StoragerManager.GetInstance(RevitModel.Current().CurDocument).GetExportFloorData();
                // Null (nothing stored) becomes an empty list, so callers can iterate without a
                // check.
                if (floors == null)
                    return new List<GFloor>();
                return floors;
            }

            /// <summary>
            /// 工程设置里的工程名称；没有时用文档名
            /// </summary>
            public static string GetProjectName(Document doc)
            {
                Dictionary<string, string> setInfo = StoragerManager.GetInstance(doc).GetProjectSetInfo();
                if (setInfo != null && setInfo.ContainsKey("ProjectName") && !string.IsNullOrEmpty(setInfo["ProjectName"]))
                    return setInfo["ProjectName"];
                // Example: a document titled "Tower.rvt" with no stored name, or with an empty
                // one, yields "Tower".
                return Path.GetFileNameWithoutExtension(doc.Title);
            }
        }
    }
}
