/*
 * Drives the first step of a wizard that turns Revit levels into export storeys, using three views
 * of the same data. The left panel draws one checkbox per level, spaced by height. floorGridView
 * lists the storeys built from the checked levels. floorSetting shows the element settings of one
 * selected storey, with columns taken from ProjectOption. A level click updates the level's
 * exportflag and listBools, rebuilds storeys through exportGFCControl.BuildGFloor, then refreshes
 * the labels and both grids. doShow reloads everything. doHide and the cancel-with-save path copy
 * the grid's isExport ticks back into the GFloor objects before SaveFloorSetting runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Revit2GFCAddInUI.WizardUI;
using Revit2GFCCore;
using Revit2GFCModel;
using R2GCommon;
using Revit2GFCModel.Floor;
using Revit2GFCCore.ExportGFC;



namespace Revit2GFCUI.ExportGFC.WizardUI
{
    public partial class Step1 : UserControl, StepBase
    {
        /// <summary>
        /// Source of all data and navigation: exportGFCControl for levels, storeys and settings,
        /// mainForm for sizing and dialog ownership, and levelType for combo visibility.
        /// </summary>
        protected Controller m_controller;

        /// <summary>
        /// Returned by getStepName and sent as the page value with every UserAction message from
        /// this step.
        /// </summary>
        static readonly string m_stepName = "楼层转化";
        /// <summary>
        /// Loaded once in the constructor. Its width fixes the checkbox and label left offsets, and
        /// every level row gets its own clone of it.
        /// </summary>
        private Image m_levelImg;
        /// <summary>
        /// Snapshot of getAllRFloor made in reLoadData. Index i here matches m_labelList[i], and
        /// the list order sets the top-down drawing order of the level panel.
        /// </summary>
        List<RFloor> m_TempLevelList = new List<RFloor>();
        string m_strImagePath = Global.ImgPath;
        //标高的间隔和高度和图片都可以自由变化
        int m_nFix = 15;
        /// <summary>
        /// Vertical pixels taken by each level's checkbox and image. reLoadLevelData and
        /// refreshText both add these, so the two must stay equal for labels to line up.
        /// </summary>
        int m_nCheckBoxHigh = 14;
        int m_nImgHigh = 15;
        /// <summary>
        /// Last seen height of this control. Step1_SizeChanged uses it to get the size change since
        /// the previous event.
        /// </summary>
        int m_nStep1Height;
        /// <summary>
        /// Main form size captured in doHide and restored in resetUI. A 0x0 size means nothing has
        /// been captured yet, so resetUI leaves the form alone.
        /// </summary>
        Size m_nMainFormSize;
        /// <summary>
        /// One label per level, rebuilt in reLoadLevelData and positioned or hidden by refreshText.
        /// </summary>
        List<Label> m_labelList = new List<Label>();
        /// <summary>
        /// Set by level clicks and by isExport edits in the storey grid. cancelBtn_Click uses it to
        /// decide whether to offer saving.
        /// </summary>
        bool m_needSave;
        /// <summary>
        /// isExport ticks of the storey rows, passed to BuildGFloor. A level click rebuilds it from
        /// the grid. The choose-all and cancel-all actions clear it, so BuildGFloor then receives
        /// an empty list.
        /// </summary>
        List<bool> listBools = new List<bool>();
        /// <summary>
        /// Stays false until the first reLoadFloorData finishes, so the cell writes of that first
        /// fill do not set m_needSave. Once true it is never reset, so later reloads that write
        /// isExport cells also set m_needSave.
        /// </summary>
        bool m_saveIsExport;
        /// <summary>
        /// RevitId of the storey whose settings floorSetting shows. It is -1 until
        /// reLoadFloorSetting runs, and CellEndEdit and CopyToOtherFloor read node data for this
        /// id.
        /// </summary>
        int m_nCurGFloorLevelID = -1;
        /// <summary>
        /// Builds the designer controls, loads the level image, asks the controller to read Revit
        /// levels, then wires the grids. No rows are filled here; the first data load happens in
        /// doShow through resetUI.
        /// </summary>
        public Step1(Controller controller)
        {
            InitializeComponent();
            // Image.FromFile throws if levelImg.png is missing under Global.ImgPath, which aborts
            // construction of the step.
            m_levelImg = Image.FromFile(m_strImagePath + @"levelImg.png");
            m_controller = controller;
            readRFloorInfo();

            initUI();
        }

        void readRFloorInfo()
        {
            m_controller.exportGFCControl.readRFloorInfo();
        }

        //初始化俩个grid
        void initUI()
        {
            // 0x0 marks the form size as not yet captured.
            m_nMainFormSize = new Size(0,0);
            // Baseline for the first SizeChanged delta.
            m_nStep1Height = this.Size.Height;
            this.SizeChanged += new EventHandler(Step1_SizeChanged);
            initGridView();
            // The handler is attached before SelectedIndex is set to 0. It returns when the combo
            // is not focused, so this setup does not trigger a level reread.
            structLevelCbo.SelectedValueChanged += new EventHandler(structLevelCbo_ValueChanged);
            this.structLevelCbo.SelectedIndex = 0;
            // Hidden by default; resetUI shows it only when the controller's level type is emBoth.
            structLevelCbo.Visible = false;
        }

        /// <summary>
        /// Passes any height change straight to the level panel. For example, growing from 520 to
        /// 600 pixels adds 80 to levelPanel, and shrinking back removes 80.
        /// </summary>
        void Step1_SizeChanged(object sender, EventArgs e)
        {
            //每次页面大小改变  改变panel的高  修改越大  用户体验越好
           int detHigh = this.Size.Height - m_nStep1Height;
           this.levelPanel.Height += detHigh;
           this.m_nStep1Height = this.Size.Height;
        }

        void initGridView()
        {
            // The level panel is set up first, and the settings grid last, because its columns
            // come from ProjectOption.
            initLevelPanel();
            initFloorGridView();
            initFloorSettingGridView();
        }

        void initFloorGridView()
        {
            panel2.BorderStyle = BorderStyle.FixedSingle;
            floorGridView.BackgroundColor = Color.White;
            floorGridView.BorderStyle = BorderStyle.None;
            floorGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            floorGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            floorGridView.AllowUserToAddRows = false;
            floorGridView.AllowUserToDeleteRows = false;
            // Clicks either toggle the isExport bookkeeping or load the clicked storey's settings
            // into floorSetting; value changes feed m_needSave.
            floorGridView.CellClick += new DataGridViewCellEventHandler(floorGridView_CellClick);
            floorGridView.CellValueChanged += new DataGridViewCellEventHandler(floorGridView_CellValueChanged);
        }

        /// <summary>
        /// Runs after a settings cell is edited. An edit to ProLayerThickne tags that cell true, so
        /// ComboBox_SelectedIndexChanged no longer overwrites the thickness. The method then
        /// compares every column's text with the stored node property and updates only those that
        /// differ. It sends the node back through UpdateGFloorSetInfo once, and only if any
        /// property changed.
        /// </summary>
        void floorSetting_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int nColIndex = floorSetting.CurrentCell.ColumnIndex;
            string colName = floorSetting.Columns[nColIndex].Name;
            if (colName.CompareTo("ProLayerThickne") == 0)
            {
                DataGridViewCell cell = floorSetting.CurrentRow.Cells["ProLayerThickne"];
                cell.Tag = true;
            }

            DataGridViewRow row = floorSetting.CurrentRow;
            DataGridViewCell cellType = row.Cells["TypeId"];

            if (cellType != null && cellType.Value != null)
            {
                string strTypeId = cellType.Value.ToString();

                // Node for the current storey and this row's type id. The row identity comes from
                // the TypeId column, which must exist among the configured columns.
                ElementSetNode node = m_controller.exportGFCControl.GetFloorSetInfo(m_nCurGFloorLevelID, strTypeId);

                bool isUpdate = false;
                for (int i = 0; i < floorSetting.Columns.Count; ++i)
                {
                    DataGridViewColumn column = floorSetting.Columns[i];
                    string sColumnName = column.Name;
                    // Relies on every cell holding a value. reLoadFloorSetting writes a string
                    // into each configured column, using an empty string when a property is
                    // missing.
                    string sCurValue = row.Cells[sColumnName].Value.ToString();
                    if (sColumnName.CompareTo("Sfrc") == 0)
                    {
                        // The grid shows concrete grades with a C prefix, while the node stores
                        // the bare number. For example, "C30" is compared and stored as "30".
                        sCurValue = sCurValue.Replace("C", "");
                    }
                    object oProValue = node.GetProperty(sColumnName);
                    // A null property counts as an empty string. The comparison uses object
                    // Equals, so a property stored as a non-string never equals the cell text and
                    // is always rewritten.
                    if (!(oProValue ?? "").Equals(sCurValue))
                    {
                        isUpdate = true;
                        node.UpdateProperty(sColumnName, sCurValue);
                    }
                }
                //属性发生变换 保存
                if (isUpdate)
                {
                    m_controller.exportGFCControl.UpdateGFloorSetInfo(m_nCurGFloorLevelID, node, false);
                }
            }
        }


        /// <summary>
        /// Creates one settings column per ProjectOption ColumnInfo, casting its integer fields to
        /// the grid enums. The column Name must equal the property name that reLoadFloorSetting and
        /// CellEndEdit pass to GetProperty. With no ColumnInfos, the grid gets no columns.
        /// </summary>
        void initFloorSettingGridView()
        {
            panel1.BorderStyle = BorderStyle.FixedSingle;
            floorSetting.BackgroundColor = Color.White;
            floorSetting.BorderStyle = BorderStyle.None;
            floorSetting.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            floorSetting.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            floorSetting.AllowUserToAddRows = false;
            floorSetting.AllowUserToDeleteRows = false;
            floorSetting.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(floorSetting_EditingControlShowing);
            floorSetting.CellEndEdit += new DataGridViewCellEventHandler(floorSetting_CellEndEdit);

            if (ProjectOption.Instance().ColumnInfos.Count > 0)
            {
                foreach (ColumnInfo info in ProjectOption.Instance().ColumnInfos)
                {
                    DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
                    // The column class is chosen from the type name string in the ColumnInfo; the
                    // Sfrc logic checks for DataGridViewComboBoxColumn.
                    DataGridViewColumn column = ColumnHelper.CreateColumn(info.sColumnType);
                    defaultCellStyle.Alignment = (DataGridViewContentAlignment)info.nAlignment;
                    column.Visible = info.bVisible;
                    column.AutoSizeMode = (DataGridViewAutoSizeColumnMode)info.nAutoSizeMode;
                    column.DefaultCellStyle = defaultCellStyle;
                    column.HeaderText = info.sHeaderText;
                    column.MinimumWidth = info.nMinimumWidth;
                    column.Width = info.nWidth;
                    column.Name = info.sName;
                    column.ReadOnly = info.bReadOnly;
                    column.SortMode = (DataGridViewColumnSortMode)info.nSortMode;
                    floorSetting.Columns.Add(column);
                }
            }
            else 
            {
                hideFloorSetting();
            }
            
        }

        /// <summary>
        /// The grid reuses its editing ComboBox across cells, so removing the handler before adding
        /// it keeps a single subscription however often editing starts.
        /// </summary>
        void floorSetting_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (floorSetting.CurrentCell.GetType().Name == "DataGridViewComboBoxCell")
            {
                ((ComboBox)e.Control).SelectedIndexChanged -= new System.EventHandler(ComboBox_SelectedIndexChanged);
                ((ComboBox)e.Control).SelectedIndexChanged += new System.EventHandler(ComboBox_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// When the Sfrc combo changes, looks up a thickness for the row's type and grade and
        /// writes it into ProLayerThickne. This happens unless the user has already edited that
        /// thickness, which is marked by a true Tag. For example, picking "C30" calls
        /// TestThickne(typeId, 30). A result of -1 leaves the cell unchanged.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nColIndex = floorSetting.CurrentCell.ColumnIndex;
            string colName = floorSetting.Columns[nColIndex].Name;
            if (colName.CompareTo("Sfrc") == 0)
            {
                ComboBox cb = sender as ComboBox;
                string strValue = cb.Text;
                strValue = strValue.Replace("C", "");

                DataGridViewCell cellThickne = floorSetting.CurrentRow.Cells["ProLayerThickne"];
                DataGridViewCell cellType = floorSetting.CurrentRow.Cells["TypeId"];
                object tagvalue = cellThickne.Tag;
                if (tagvalue != null && Convert.ToBoolean(tagvalue) == true)
                {
                    return;
                }

                if (cellThickne != null && cellType != null)
                {
                    string typeId = cellType.Value.ToString();
                    // Convert.ToInt32 throws FormatException if the text left after removing C is
                    // not a whole number.
                    int nSfrcValue = Convert.ToInt32(strValue);
                    int result = ProjectOption.Instance().TestThickne(typeId, nSfrcValue);

                    if (result != -1)
                    {
                        cellThickne.Value = result;
                    }
                }

               
            }
            
        }

        void hideFloorSetting()
        {
        }

        //初始化标高区
        void initLevelPanel() 
        {
            levelPanel.BackColor = Color.White;
            levelPanel.AutoScroll = true;
            levelPanel.BorderStyle = BorderStyle.FixedSingle;
            this.levelContentPanel.BackColor = Color.White;
            // Clicking empty space in the level area moves focus onto the content panel.
            levelContentPanel.Click += new EventHandler(levelContentPanel_Click);
        }

        void levelContentPanel_Click(object sender, EventArgs e)
        {
            levelContentPanel.Focus();
        }

        //重新加载数据
        void reLoadData()
        {
            //重新读取标高
            m_TempLevelList.Clear();
            // Copies the current Revit levels and builds storeys only when none exist yet.
            // Storeys, their export ticks and settings therefore survive a return to this step. On
            // the first build, listBools may still be empty.
            foreach (var level in m_controller.exportGFCControl.getAllRFloor())
            {
                m_TempLevelList.Add(level);
            }
            if (m_controller.exportGFCControl.GetAllGFloor().Count < 1)
            {
                m_controller.exportGFCControl.BuildGFloor(m_TempLevelList, listBools);
            }
            // Levels are drawn first. Storeys come next, and reLoadFloorData also loads the first
            // storey's settings.
            reLoadLevelData();
            reLoadFloorData();
        }

        /// <summary>
        /// Acts only on user-driven changes, checked by focus. Index 0 passes false and index 1
        /// passes true to readfloor. Levels are then re-fixed as floors and all views reloaded,
        /// while existing storeys are kept by reLoadData's empty check.
        /// </summary>
        void structLevelCbo_ValueChanged(object sender, EventArgs e)
        {
            if (!structLevelCbo.Focused)
            {
                return;
            }

            m_controller.exportGFCControl.readfloor(structLevelCbo.SelectedIndex == 0 ? false : true);
            m_controller.exportGFCControl.fixLevelAsFloor();
            reLoadData();
        }

        //重新设置ui
        void resetUI() 
        {
            // The level-type choice appears only when the controller reports emBoth.
            structLevelCbo.Visible = m_controller.levelType == GLevelType.emBoth ? true : false;
            // Restores the main form size captured when the wizard last left this step.
            if (m_nMainFormSize.Width != 0 || m_nMainFormSize.Height != 0)
            {
                m_controller.mainForm.Size = m_nMainFormSize;
            }
            reLoadData();
        }

        //加载标高区的数据
        void reLoadLevelData()
        {
            // Lays out levels top-down in list order. Each level gets a label (positioned later by
            // refreshText), a gap, a checkbox and the level image. The gap for level i is
            // (int)(previous high - current high) * 15, with a minimum of 10. For example, highs
            // 6.0 then 3.0 give 45, 3.0 then 0.5 give 30, and 0.5 then 0 give 10. The first level
            // starts 45 down.
            int nTop = 0;
            int nLeft = 5;
            levelContentPanel.Controls.Clear();
            m_labelList.Clear();
            for (int i = 0; i < m_TempLevelList.Count; i++)
            {
                RFloor level = m_TempLevelList[i];
                Label label = new Label();
                m_labelList.Add(label);
                string labelName = level.highName;
                // Names over five characters are shortened to their first five plus "...", and the
                // full name goes in a tooltip; shorter names show as is.
                if (labelName.Length > 5)
                {
                    labelName = labelName.Substring(0, 5) + "...";
                    toolTip1.SetToolTip(label, level.highName);
                }
                label.Text = "[" +labelName + "]";
                label.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))); 
                levelContentPanel.Controls.Add(label);

                //处理分割线和checkbox
                if (i == 0)
                {
                    nTop += m_nFix * 3;
                }
                else
                {
                    int reduceValue = (int)(m_TempLevelList[i - 1].high - level.high) * m_nFix;
                    if (reduceValue < 10) 
                    {
                        reduceValue = 10;
                    }
                    nTop += reduceValue;   
                }
                CheckBox cb = new CheckBox();
                cb.Click += new EventHandler(levelCheckBox_Click);
                cb.Height = m_nCheckBoxHigh;
                cb.Width = 90;

                // levelCheckBox_Click unboxes this Tag as int to find the RFloor.
                cb.Tag = level.id;
                cb.CheckAlign = ContentAlignment.MiddleLeft;
                cb.TextAlign = ContentAlignment.TopLeft;
                cb.Text = level.high + "";
                cb.Top = nTop;
                nTop += m_nCheckBoxHigh;
                // The checkbox starts a third of the image width in from the left, overlapping the
                // image column.
                cb.Left = m_levelImg.Width / 3;
                cb.Checked = (level.exportflag == 1 ? true : false);
                levelContentPanel.Controls.Add(cb);

                //图片
                PictureBox rect = new PictureBox();
                rect.Width = m_levelImg.Width + 1;
                rect.Height = m_levelImg.Height + 1;
                // Each PictureBox gets its own clone, so disposing one control does not affect
                // m_levelImg or the other rows.
                rect.Image = (Image)m_levelImg.Clone();
                rect.Left = nLeft;
                rect.Top = nTop;
                levelContentPanel.Controls.Add(rect);
                nTop += m_nImgHigh;
            }


            //重新设置大小
            int panelWidth = this.levelPanel.Width - 1;
            // If the content is shorter than the viewport, it is stretched to the viewport height.
            // Otherwise 30 pixels of width are kept back for the vertical scrollbar that
            // AutoScroll shows.
            if (nTop < levelPanel.Height)
            {
                nTop = levelPanel.Height;
            }
            else 
            {
                panelWidth -= 30;
            }
            levelContentPanel.Height = nTop;
            levelContentPanel.Width = panelWidth;
            refreshText();
        }


        //刷新label文字位置
        void refreshText()
        {
            // Repeats reLoadLevelData's vertical walk and shows labels only for checked levels.
            // Each label sits midway between its checkbox top and the bottom of the previous
            // checked level's image. For example, if the first level is checked, its label is at
            // (45+0)/2 = 22 and the next bottom is 45+14+15 = 74. A checked next level 45 below
            // then has its checkbox at 119 and its label at (119+74)/2 = 96.
            int nBelowCheckBoxTop = 0;
            int nCurLabelTop = 0;
            for (int i = 0; i < m_TempLevelList.Count; ++i)
            {
                RFloor level = m_TempLevelList[i];
                Label label = m_labelList[i];
                label.Visible = level.exportflag == 1 ? true : false;
                int nLeft = m_levelImg.Width + 15;
                if (i == 0)
                {
                    nCurLabelTop += m_nFix * 3;
                }
                else
                {
                    int reduceValue = (int)(m_TempLevelList[i - 1].high - level.high) * m_nFix;
                    if (reduceValue < 10)
                    {
                        reduceValue = 10;
                    }
                    nCurLabelTop += reduceValue; 
                }

                if (level.exportflag == 1)
                {
                    int nWitdh = nLeft;
                    int nTop = 0;
                    // With no checked level above and not the first row, there is no previous
                    // bottom. The label goes 22 pixels (15*3/2 in integer maths) above the
                    // checkbox.
                    if (nBelowCheckBoxTop == 0 && i != 0)
                    {
                        nTop = nCurLabelTop - m_nFix * 3 / 2;
                    }
                    else
                    {
                        //Top的算法修改为 两个标高中间
                        nTop = (nCurLabelTop + nBelowCheckBoxTop) / 2;
                    }
                    label.Left = nWitdh;
                    label.Top = nTop;
                    // Bottom of this level's checkbox plus image, used as the upper bound for the
                    // next checked level's label.
                    nBelowCheckBoxTop = nCurLabelTop + m_nCheckBoxHigh + m_nImgHigh;
                }
                // Matches the nTop steps for checkbox and image in reLoadLevelData.
                nCurLabelTop += m_nCheckBoxHigh;
                nCurLabelTop += m_nImgHigh;
            }
        }

        //点击标高区选框
        void levelCheckBox_Click(Object sender, EventArgs e)
        {
           
            // By the time Click fires, WinForms has already toggled the box, so CheckState is the
            // new state. The handler logs the action, changes the level's exportflag, and keeps
            // listBools in step. It then rebuilds storeys from the full level list and refreshes
            // labels and the storey grid.
            CheckBox cb = (CheckBox)sender;

            Dictionary<string, string> diction = new Dictionary<string, string>();
            diction["归属页面"] = m_stepName;
            diction["用户ID"] = "1234567";
            string eventname = "Revit楼层勾选";
            diction["结果"] = (cb.CheckState == CheckState.Checked).ToString();
            diction["工程名称"] = Global.projName;
            UserAction.sendMsg(eventname, diction);

            int floorid = (int)cb.Tag;
            RFloor floor = m_controller.exportGFCControl.findRFloorById(floorid);
            if (floor != null)
            {
                bool isSelect = cb.CheckState == CheckState.Checked ? true : false;
                int nListIndex = 0;
                // listBools follows the storey grid from the top down, so this level's export flag
                // goes after those of the checked levels above it in the full level list.
                nListIndex = m_controller.exportGFCControl.getAllRFloor().SkipWhile(x => x != floor).Skip(1).Count(x => x.exportflag == 1);

                // Rebuilt from the grid so that ticks changed by hand on storey rows are carried
                // into BuildGFloor.
                listBools.Clear();
                for (int i = 0; i < floorGridView.Rows.Count; ++i)
                {
                    DataGridViewRow row = floorGridView.Rows[i];
                    DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)row.Cells[isExport.Name];
                    listBools.Add((bool)checkCell.Value);
                }
                if (isSelect)
                {
                    // Runs before this level's flag is set, so it finds another checked level with
                    // the same height. The box is then unticked again and nothing else changes.
                    if (m_TempLevelList.Exists(x => x.high == floor.high && x.exportflag == 1))
                    {
                        cb.Checked = false;
                        MessageBox.Show("相同标高值的标高只能有一个被选中");
                        return;
                    }

                    floor.exportflag = 1;
                    // Inserts only inside the list. An index at or past the end leaves listBools
                    // unchanged, as does the matching RemoveAt check below.
                    if (nListIndex < listBools.Count)
                    {
                        listBools.Insert(nListIndex, true);
                    }
                }
                else
                {
                    floor.exportflag = 0;
                    if (nListIndex < listBools.Count)
                    {
                        listBools.RemoveAt(nListIndex);
                    }
                }

                // Uses the controller's full level list, not m_TempLevelList, with the adjusted
                // ticks.
                m_controller.exportGFCControl.BuildGFloor(m_controller.exportGFCControl.getAllRFloor(), listBools);
                refreshText();
                reLoadFloorData();
            }
            m_needSave = true;
        }


        //重新加载楼层数据
        void reLoadFloorData()
        {
            // Clears the grid, adds one empty row per storey and fills them by index, so row i
            // always matches GetAllGFloor()[i]. Values are rounded to three decimals, and top is
            // bottom plus height. For example, elevation 3.0004 and height 2.9996 show as 3, 3 and
            // 6.
            floorGridView.Rows.Clear();
            double fLevel = 0;
            double fHeight = 0;
            List<GFloor> floorList = m_controller.exportGFCControl.GetAllGFloor();
            // Returns before reLoadFloorSetting, so floorSetting keeps whatever rows it last
            // showed.
            if (floorList.Count == 0)
            {
                return;
            }
            floorGridView.Rows.Add(floorList.Count);
            for (int i = 0; i < floorList.Count; ++i)
            {
                GFloor gfloor = floorList[i];
                fHeight = Math.Round(gfloor.Height, 3);
                fLevel = Math.Round(gfloor.Elevation, 3);
                floorGridView.Rows[i].Cells[floorName.Name].Value = gfloor.Description;
                floorGridView.Rows[i].Cells[LiveID.Name].Value = gfloor.RevitId;
                floorGridView.Rows[i].Cells[bottomLevel.Name].Value = fLevel;
                floorGridView.Rows[i].Cells[topLevel.Name].Value = (fLevel + fHeight);
                floorGridView.Rows[i].Cells[floorHeight.Name].Value = fHeight;
                floorGridView.Rows[i].Cells[isExport.Name].Value = gfloor.ExportElement;
            }
            // From here on, isExport value changes count as user edits.
            m_saveIsExport = true;

            // After a reload, the settings grid always shows the first storey.
            if (floorGridView.Rows.Count > 0)
            {
                DataGridViewRow row = floorGridView.Rows[0];
                DataGridViewCell cell = row.Cells[LiveID.Name];
                if (cell != null)
                {
                    int nLevelId = Convert.ToInt32(cell.Value);
                    reLoadFloorSetting(nLevelId);
                }
            }
        }

        void floorGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
    
            // Programmatic writes also raise CellValueChanged, so choose-all, cancel-all and
            // reloads after the first one set m_needSave too.
            if (e.ColumnIndex == floorGridView.Columns["isExport"].Index && m_saveIsExport)
            {
                m_needSave = true;
            }
            
        }

        void floorGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a row index of -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = floorGridView.Rows[e.RowIndex];
            //checkcell  单击触发搞半天  记录为报个bug
            if (e.ColumnIndex == floorGridView.Columns["isExport"].Index && e.RowIndex > -1)
            {
               DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[e.ColumnIndex];
               // The toggle bookkeeping runs only when the cell's Tag already holds a bool. It
               // flips that bool, logs it and returns without reloading settings. Otherwise the
               // click falls through to load the storey's settings.
               if (cell.Tag != null)
               {
                   bool isExport = !((bool)cell.Tag);
                   cell.Tag = isExport;

                   Dictionary<string, string> diction = new Dictionary<string, string>();
                   string eventname = "GCL楼层楼层勾选";
                   diction["归属页面"] = m_stepName;
                   diction["用户ID"] = "1234567";
                   diction["结果"] = isExport.ToString();
                   diction["工程名称"] = Global.projName;
                   UserAction.sendMsg(eventname, diction);
                   return;
               }
            }
            DataGridViewCell cellLevelId = row.Cells[LiveID.Name];
            if (cellLevelId != null)
            {
                int nLevelId = Convert.ToInt32(cellLevelId.Value);
                reLoadFloorSetting(nLevelId);
            }
        }



        /// <summary>
        /// Records the storey id before anything else, so CellEndEdit and CopyToOtherFloor target
        /// it even when it has no settings rows. It then writes each node's properties into the
        /// configured columns by column name.
        /// </summary>
        void reLoadFloorSetting(int nLevelId)
        {
            m_nCurGFloorLevelID = nLevelId;
            floorSetting.Rows.Clear();
            List<ElementSetNode> setInfos = m_controller.exportGFCControl.GetFloorSetInfo(m_nCurGFloorLevelID);
            //增加到当前行  不然为满行15
            if (setInfos == null || setInfos.Count < 1)
            {
                return;
            }
            floorSetting.Rows.Add(setInfos.Count);
            for (int i = 0; i < setInfos.Count; ++i)
            {
                ElementSetNode node = setInfos[i];
                foreach (ColumnInfo col in ProjectOption.Instance().ColumnInfos)
                {
                    string sName = col.sName;
                    string sValue = "";
                    object ooValue = node.GetProperty(sName);
                    if (ooValue != null)
                    {
                        sValue = ooValue.ToString();
                    }
                    // Cells[sName] works because initFloorSettingGridView created one column per
                    // ColumnInfo with this same name.
                    DataGridViewCell cell = floorSetting.Rows[i].Cells[sName];
                    if (col.sName.CompareTo("Sfrc") == 0 && col.sColumnType.CompareTo("DataGridViewComboBoxColumn") == 0)
                    {
                        // A combo cell's value must match one of its items, so the stored number
                        // gets the same C prefix as the items. For example, "30" becomes "C30",
                        // which matches "C" + 30.
                        sValue = "C" + sValue;
                        DataGridViewComboBoxCell cb = cell as DataGridViewComboBoxCell;
                        int[] sfrcs = ProjectOption.Instance().Sfrcs;
                        for (int j = 0; j < sfrcs.Length; ++j )
                        {
                            string valueStr = "C" + sfrcs[j];
                            cb.Items.Add(valueStr);
                        }
                    }
                    cell.Value = sValue;
                }
            }

        }

        /// <summary>
        /// Copies the isExport ticks from the grid into the GFloor objects by row index. This
        /// relies on reLoadFloorData having filled row i from GetAllGFloor()[i] and set every tick
        /// cell.
        /// </summary>
        void disposeGridViewData()
        {
            List<GFloor> tempFloor = m_controller.exportGFCControl.GetAllGFloor();
            for (int i = 0; i < floorGridView.Rows.Count; ++i)
            {
                DataGridViewRow row = floorGridView.Rows[i];

                GFloor gfloor = tempFloor[i];


                DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)row.Cells[isExport.Name];
                gfloor.ExportElement = (bool)checkCell.Value;
            }
        }

        /// <summary>
        /// Reloads all data before showing, so this step reflects any level-type or storey changes
        /// made elsewhere.
        /// </summary>
        public void doShow()
        {
            resetUI();
            this.Visible = true;
        }

        /// <summary>
        /// The ticks must be written into the GFloor objects before SaveFloorSetting so the save
        /// includes them. The form size is kept so resetUI can restore it.
        /// </summary>
        public void doHide()
        {
            disposeGridViewData();
            m_nMainFormSize = m_controller.mainForm.Size;

            m_controller.exportGFCControl.SaveFloorSetting();
            this.Visible = false;
        }
      
        public string getStepName()
        {
            return m_stepName;            
        }

        /// <summary>
        /// Setting CheckState in code does not raise Click, so levelCheckBox_Click does not run.
        /// Flags are set directly, and BuildGFloor receives a cleared listBools.
        /// </summary>
        void chooseAllLevel()
        {
            Dictionary<string, string> diction = new Dictionary<string, string>();
            diction["归属页面"] = m_stepName;
            diction["用户ID"] = "1234567";
            string eventname = "Revit楼层全选";
            diction["工程名称"] = Global.projName;
            UserAction.sendMsg(eventname, diction);

            foreach (RFloor floor in m_TempLevelList)
            {
                floor.exportflag = 1;
            }
            foreach (Control cb in levelContentPanel.Controls)
            {
                CheckBox subCb = cb as CheckBox;
                if (subCb != null)
                {
                    subCb.CheckState = CheckState.Checked;
                }
            }
            this.levelContentPanel.Refresh();
            listBools.Clear();
            m_controller.exportGFCControl.BuildGFloor(m_controller.exportGFCControl.getAllRFloor(), listBools);
            refreshText();
            reLoadFloorData();
        }

        /// <summary>
        /// Mirror of chooseAllLevel with every flag at 0. An empty listBools is passed to
        /// BuildGFloor here as well.
        /// </summary>
        void cancelAllLevel()
        {
            Dictionary<string, string> diction = new Dictionary<string, string>();
            diction["归属页面"] = m_stepName;
            diction["用户ID"] = "1234567";
            string eventname = "Revit楼层全消";
            diction["工程名称"] = Global.projName;
            UserAction.sendMsg(eventname, diction);

            foreach (RFloor floor in m_TempLevelList)
            {
                floor.exportflag = 0;
            }
            foreach (Control cb in levelContentPanel.Controls)
            {
                CheckBox subCb = cb as CheckBox;
                if (subCb != null)
                {
                    subCb.CheckState = CheckState.Unchecked;
                }
            }
            this.levelContentPanel.Refresh();
            listBools.Clear();
            m_controller.exportGFCControl.BuildGFloor(m_controller.exportGFCControl.getAllRFloor(), listBools);
            refreshText();
            reLoadFloorData();
        }

        /// <summary>
        /// Changes only the grid cells. The GFloor objects take these ticks later, through
        /// disposeGridViewData on hide or on cancel with save.
        /// </summary>
        void chooseAllFloor()
        {
            Dictionary<string, string> diction = new Dictionary<string, string>();
            diction["归属页面"] = m_stepName;
            diction["用户ID"] = "1234567";
            string eventname = "GCL楼层全选";
            diction["工程名称"] = Global.projName;
            UserAction.sendMsg(eventname, diction);

            for (int i = 0; i < floorGridView.Rows.Count; ++i)
            {
                DataGridViewRow row = floorGridView.Rows[i];
                DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)row.Cells[isExport.Name];
                checkCell.Value = true;
            }
        }

        /// <summary>
        /// Mirror of chooseAllFloor, unticking every storey row in the grid only.
        /// </summary>
        void calcellAllFloor()
        {
            Dictionary<string, string> diction = new Dictionary<string, string>();
            diction["归属页面"] = m_stepName;
            diction["用户ID"] = "1234567";
            string eventname = "GCL楼层全消";
            diction["工程名称"] = Global.projName;
            UserAction.sendMsg(eventname, diction);

            for (int i = 0; i < floorGridView.Rows.Count; ++i)
            {
                DataGridViewRow row = floorGridView.Rows[i];
                DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)row.Cells[isExport.Name];
                checkCell.Value = false;
            }
        }

        #region 按钮执行方法
        /// <summary>
        /// The context-menu items on the level panel and storey grid call straight into the bulk
        /// select helpers above.
        /// </summary>
        private void chooseAllL_Click(object sender, EventArgs e)
        {
            chooseAllLevel();           
        }

        private void cancelAllL_Click(object sender, EventArgs e)
        {
            cancelAllLevel();           
        }

        private void chooseAllF_Click(object sender, EventArgs e)
        {
            chooseAllFloor();
        }

        private void cancelAllF_Click(object sender, EventArgs e)
        {
            calcellAllFloor();
        }

        //楼层归属设置
        private void floorOwernSetting_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> diction = new Dictionary<string, string>();
            diction["归属页面"] = m_stepName;
            diction["用户ID"] = "1234567";
            string eventname = "打开楼层归属设置";
            diction["工程名称"] = Global.projName;
            UserAction.sendMsg(eventname, diction);

            // Shown modally and owned by the main form, so the wizard is blocked until the dialog
            // closes.
            FloorBelongFrm frm = new FloorBelongFrm(m_controller);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(m_controller.mainForm);
        }

        private void nextStepBtn_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> diction = new Dictionary<string, string>();
            diction["归属页面"] = m_stepName;
            diction["用户ID"] = "1234567";
            string eventname = "下一步";
            diction["工程名称"] = Global.projName;
            UserAction.sendMsg(eventname, diction);

            // Navigation is requested first and the floor settings are saved afterwards.
            m_controller.goNext();
            //楼层设置保存
            m_controller.exportGFCControl.SaveFloorSetting();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // Offers to save when the controller reports pending settings or this step saw edits.
            // On Yes, the grid ticks are copied into the GFloor objects before saving. In every
            // case m_needSave is reset and the controller's cancel runs.
            if (m_controller.exportGFCControl.IsNeedSaveFloorSetting() || m_needSave)
            {
                DialogResult result = MessageBox.Show("是否保存楼层设置信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    disposeGridViewData();
                    m_controller.exportGFCControl.SaveFloorSetting();
                }
            }

            Dictionary<string, string> diction = new Dictionary<string, string>();
            diction["归属页面"] = m_stepName;
            diction["用户ID"] = "1234567";
            string eventname = "取消";
            diction["工程名称"] = Global.projName;
            UserAction.sendMsg(eventname, diction);

            m_needSave = false;
            m_controller.onCancel();
        }

        #endregion

        //将设置为该楼层默认值
        private void AsDefalutSetting_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> diction = new Dictionary<string, string>();
            diction["归属页面"] = m_stepName;
            diction["用户ID"] = "1234567";
            string eventname = "默认值";
            diction["工程名称"] = Global.projName;
            UserAction.sendMsg(eventname, diction);

            // Acts on the storey grid's current row. It resets that storey's settings to defaults
            // in the controller and then redraws floorSetting for it.
            DataGridViewRow row = floorGridView.CurrentRow;
            DataGridViewCell cellLevelId = row.Cells[LiveID.Name];
            if (cellLevelId != null)
            {
                int nLevelId = Convert.ToInt32(cellLevelId.Value);
                m_controller.exportGFCControl.SetGFloorSetAsDefalt(nLevelId);
                reLoadFloorSetting(nLevelId);
            }
        }

        //复制到其他楼层
        private void CopyToOtherFloor_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> diction = new Dictionary<string, string>();
            diction["归属页面"] = m_stepName;
            diction["用户ID"] = "1234567";
            string eventname = "复制到其他楼层";
            diction["工程名称"] = Global.projName;
            UserAction.sendMsg(eventname, diction);

            //首先将数据整合到list里 将其他楼层信息发给对话框
            List<FloorChooseInfo> dataSources = new List<FloorChooseInfo>();

            // Offers every storey except the current row as a copy target. GFloorSelect receives
            // the list by ref and marks bChoosed on the chosen entries.
            for (int i = 0; i < floorGridView.Rows.Count; ++i)
            {
                DataGridViewRow row = floorGridView.Rows[i];
                if (row == floorGridView.CurrentRow)
                {
                    continue;
                }
                string sName = row.Cells[floorName.Name].Value.ToString();
                int nLevelId = Convert.ToInt32(row.Cells[LiveID.Name].Value);
                FloorChooseInfo info = new FloorChooseInfo();
                info.FloorLevelId = nLevelId;
                info.FloorName = sName;
                dataSources.Add(info);
            }

            GFloorSelect frm = new GFloorSelect(ref dataSources);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<ElementSetNode> copyNodes = new List<ElementSetNode>();
                List<int> copyIds = new List<int>();
                // Only entries the dialog marked as chosen become copy targets; an empty selection
                // still reaches CopyGFloorSetInfoToAllGFloor with no ids.
                foreach (FloorChooseInfo info in dataSources)
                {
                    if (info.bChoosed)
                    {
                        copyIds.Add(info.FloorLevelId);
                    }
                }


                // Builds the source nodes from the rows shown in floorSetting, which belong to
                // m_nCurGFloorLevelID. Rows without a TypeId value are skipped.
                for (int i = 0; i < floorSetting.Rows.Count; ++i)
                {
                    DataGridViewRow row = floorSetting.Rows[i];
                    DataGridViewCell cell = row.Cells["TypeId"];
                    if (cell != null &&  cell.Value != null)
                    {
                        string strTypeId = cell.Value.ToString();

                        ElementSetNode node = m_controller.exportGFCControl.GetFloorSetInfo(m_nCurGFloorLevelID, strTypeId);

                        for (int j = 0; j < floorSetting.Columns.Count; ++j)
                        {
                            DataGridViewColumn column = floorSetting.Columns[j];
                            string sColumnName = column.Name;
                            string sCurValue = row.Cells[sColumnName].Value.ToString();

                            #region 处理特殊属性
                            if (sColumnName.CompareTo("Sfrc") == 0)
                            {
                                sCurValue = sCurValue.Replace("C", "");
                            }
                            #endregion 处理特殊属性

                            // Every column is written without comparison, unlike CellEndEdit, so
                            // grid text not yet sent to the controller is also carried into the
                            // copied nodes.
                            node.UpdateProperty(sColumnName, sCurValue);
                        }

                        copyNodes.Add(node);
                    }
                }
                // Hands the chosen storey ids and the source nodes to the controller, which
                // applies the copy.
                m_controller.exportGFCControl.CopyGFloorSetInfoToAllGFloor(copyIds, copyNodes);
            }


        }

    }
}
