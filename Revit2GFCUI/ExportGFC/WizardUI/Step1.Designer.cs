namespace Revit2GFCUI.ExportGFC.WizardUI
{
    partial class Step1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chooseFloorMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chooseAllF = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelAllF = new System.Windows.Forms.ToolStripMenuItem();
            this.choseLevelMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chooseAllL = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelAllL = new System.Windows.Forms.ToolStripMenuItem();
            this.levelPanel = new System.Windows.Forms.Panel();
            this.levelContentPanel = new System.Windows.Forms.Panel();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.nextStepBtn = new System.Windows.Forms.Button();
            this.floorOwernSetting = new System.Windows.Forms.Button();
            this.structLevelCbo = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.AsDefalutSetting = new System.Windows.Forms.Button();
            this.CopyToOtherFloor = new System.Windows.Forms.Button();
            this.floorSetting = new System.Windows.Forms.DataGridView();
            this.LiveID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isExport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.floorPlane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bottomLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.topLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.floorHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.floorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.floorGridView = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chooseFloorMenu.SuspendLayout();
            this.choseLevelMenu.SuspendLayout();
            this.levelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.floorSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floorGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chooseFloorMenu
            // 
            this.chooseFloorMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chooseAllF,
            this.cancelAllF});
            this.chooseFloorMenu.Name = "chooseFloorMenu";
            this.chooseFloorMenu.ShowImageMargin = false;
            this.chooseFloorMenu.Size = new System.Drawing.Size(76, 48);
            // 
            // chooseAllF
            // 
            this.chooseAllF.Name = "chooseAllF";
            this.chooseAllF.Size = new System.Drawing.Size(75, 22);
            this.chooseAllF.Text = "全选";
            this.chooseAllF.Click += new System.EventHandler(this.chooseAllF_Click);
            // 
            // cancelAllF
            // 
            this.cancelAllF.Name = "cancelAllF";
            this.cancelAllF.Size = new System.Drawing.Size(75, 22);
            this.cancelAllF.Text = "全消";
            this.cancelAllF.Click += new System.EventHandler(this.cancelAllF_Click);
            // 
            // choseLevelMenu
            // 
            this.choseLevelMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chooseAllL,
            this.cancelAllL});
            this.choseLevelMenu.Name = "contextMenuStrip1";
            this.choseLevelMenu.ShowImageMargin = false;
            this.choseLevelMenu.Size = new System.Drawing.Size(76, 48);
            // 
            // chooseAllL
            // 
            this.chooseAllL.AutoSize = false;
            this.chooseAllL.Name = "chooseAllL";
            this.chooseAllL.Size = new System.Drawing.Size(100, 22);
            this.chooseAllL.Text = "全选";
            this.chooseAllL.Click += new System.EventHandler(this.chooseAllL_Click);
            // 
            // cancelAllL
            // 
            this.cancelAllL.AutoSize = false;
            this.cancelAllL.Name = "cancelAllL";
            this.cancelAllL.Size = new System.Drawing.Size(100, 22);
            this.cancelAllL.Text = "全消";
            this.cancelAllL.Click += new System.EventHandler(this.cancelAllL_Click);
            // 
            // levelPanel
            // 
            this.levelPanel.AutoScroll = true;
            this.levelPanel.BackColor = System.Drawing.SystemColors.Window;
            this.levelPanel.ContextMenuStrip = this.choseLevelMenu;
            this.levelPanel.Controls.Add(this.levelContentPanel);
            this.levelPanel.Location = new System.Drawing.Point(8, 3);
            this.levelPanel.Name = "levelPanel";
            this.levelPanel.Size = new System.Drawing.Size(215, 485);
            this.levelPanel.TabIndex = 13;
            // 
            // levelContentPanel
            // 
            this.levelContentPanel.Location = new System.Drawing.Point(0, 0);
            this.levelContentPanel.Name = "levelContentPanel";
            this.levelContentPanel.Size = new System.Drawing.Size(193, 301);
            this.levelContentPanel.TabIndex = 0;
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.Location = new System.Drawing.Point(751, 495);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 12;
            this.cancelBtn.Text = "取消";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // nextStepBtn
            // 
            this.nextStepBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nextStepBtn.Location = new System.Drawing.Point(669, 495);
            this.nextStepBtn.Name = "nextStepBtn";
            this.nextStepBtn.Size = new System.Drawing.Size(75, 23);
            this.nextStepBtn.TabIndex = 11;
            this.nextStepBtn.Text = "下一步";
            this.nextStepBtn.UseVisualStyleBackColor = true;
            this.nextStepBtn.Click += new System.EventHandler(this.nextStepBtn_Click);
            // 
            // floorOwernSetting
            // 
            this.floorOwernSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.floorOwernSetting.Location = new System.Drawing.Point(7, 494);
            this.floorOwernSetting.Name = "floorOwernSetting";
            this.floorOwernSetting.Size = new System.Drawing.Size(87, 23);
            this.floorOwernSetting.TabIndex = 10;
            this.floorOwernSetting.Text = "楼层归属设置";
            this.floorOwernSetting.UseVisualStyleBackColor = true;
            this.floorOwernSetting.Click += new System.EventHandler(this.floorOwernSetting_Click);
            // 
            // structLevelCbo
            // 
            this.structLevelCbo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.structLevelCbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.structLevelCbo.FormattingEnabled = true;
            this.structLevelCbo.Items.AddRange(new object[] {
            "建筑标高",
            "结构标高"});
            this.structLevelCbo.Location = new System.Drawing.Point(100, 496);
            this.structLevelCbo.Name = "structLevelCbo";
            this.structLevelCbo.Size = new System.Drawing.Size(121, 20);
            this.structLevelCbo.TabIndex = 9;
            // 
            // AsDefalutSetting
            // 
            this.AsDefalutSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AsDefalutSetting.Location = new System.Drawing.Point(515, 188);
            this.AsDefalutSetting.Name = "AsDefalutSetting";
            this.AsDefalutSetting.Size = new System.Drawing.Size(75, 23);
            this.AsDefalutSetting.TabIndex = 2;
            this.AsDefalutSetting.Text = "默认值(D)";
            this.AsDefalutSetting.UseVisualStyleBackColor = true;
            this.AsDefalutSetting.Click += new System.EventHandler(this.AsDefalutSetting_Click);
            // 
            // CopyToOtherFloor
            // 
            this.CopyToOtherFloor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyToOtherFloor.Location = new System.Drawing.Point(412, 188);
            this.CopyToOtherFloor.Name = "CopyToOtherFloor";
            this.CopyToOtherFloor.Size = new System.Drawing.Size(98, 23);
            this.CopyToOtherFloor.TabIndex = 1;
            this.CopyToOtherFloor.Text = "复制到其他楼层";
            this.CopyToOtherFloor.UseVisualStyleBackColor = true;
            this.CopyToOtherFloor.Click += new System.EventHandler(this.CopyToOtherFloor_Click);
            // 
            // floorSetting
            // 
            this.floorSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.floorSetting.BackgroundColor = System.Drawing.SystemColors.Window;
            this.floorSetting.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.floorSetting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.floorSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.floorSetting.DefaultCellStyle = dataGridViewCellStyle2;
            this.floorSetting.Location = new System.Drawing.Point(2, 1);
            this.floorSetting.Name = "floorSetting";
            this.floorSetting.RowHeadersVisible = false;
            this.floorSetting.RowTemplate.Height = 23;
            this.floorSetting.Size = new System.Drawing.Size(590, 183);
            this.floorSetting.TabIndex = 0;
            // 
            // LiveID
            // 
            this.LiveID.HeaderText = "标高ID";
            this.LiveID.Name = "LiveID";
            this.LiveID.Visible = false;
            // 
            // isExport
            // 
            this.isExport.FillWeight = 50F;
            this.isExport.HeaderText = "导出";
            this.isExport.MinimumWidth = 50;
            this.isExport.Name = "isExport";
            this.isExport.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isExport.Width = 50;
            // 
            // floorPlane
            // 
            this.floorPlane.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.floorPlane.DefaultCellStyle = dataGridViewCellStyle3;
            this.floorPlane.HeaderText = "楼层平面";
            this.floorPlane.MinimumWidth = 80;
            this.floorPlane.Name = "floorPlane";
            this.floorPlane.ReadOnly = true;
            this.floorPlane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.floorPlane.Visible = false;
            // 
            // bottomLevel
            // 
            this.bottomLevel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.bottomLevel.DefaultCellStyle = dataGridViewCellStyle4;
            this.bottomLevel.HeaderText = "底标高(m)";
            this.bottomLevel.MinimumWidth = 80;
            this.bottomLevel.Name = "bottomLevel";
            this.bottomLevel.ReadOnly = true;
            this.bottomLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // topLevel
            // 
            this.topLevel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.topLevel.DefaultCellStyle = dataGridViewCellStyle5;
            this.topLevel.HeaderText = "顶标高(m)";
            this.topLevel.MinimumWidth = 80;
            this.topLevel.Name = "topLevel";
            this.topLevel.ReadOnly = true;
            this.topLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // floorHeight
            // 
            this.floorHeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.floorHeight.DefaultCellStyle = dataGridViewCellStyle6;
            this.floorHeight.HeaderText = "层高(m)";
            this.floorHeight.MinimumWidth = 50;
            this.floorHeight.Name = "floorHeight";
            this.floorHeight.ReadOnly = true;
            this.floorHeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // floorName
            // 
            this.floorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.floorName.DefaultCellStyle = dataGridViewCellStyle7;
            this.floorName.HeaderText = "楼层名称";
            this.floorName.MinimumWidth = 120;
            this.floorName.Name = "floorName";
            this.floorName.ReadOnly = true;
            this.floorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // floorGridView
            // 
            this.floorGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.floorGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.floorGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.floorGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.floorGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.floorGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.floorName,
            this.floorHeight,
            this.topLevel,
            this.bottomLevel,
            this.floorPlane,
            this.isExport,
            this.LiveID});
            this.floorGridView.ContextMenuStrip = this.chooseFloorMenu;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.floorGridView.DefaultCellStyle = dataGridViewCellStyle9;
            this.floorGridView.Location = new System.Drawing.Point(1, 0);
            this.floorGridView.Name = "floorGridView";
            this.floorGridView.RowHeadersVisible = false;
            this.floorGridView.RowTemplate.Height = 23;
            this.floorGridView.Size = new System.Drawing.Size(589, 269);
            this.floorGridView.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Location = new System.Drawing.Point(233, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(599, 490);
            this.splitContainer1.SplitterDistance = 270;
            this.splitContainer1.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.floorSetting);
            this.panel1.Controls.Add(this.AsDefalutSetting);
            this.panel1.Controls.Add(this.CopyToOtherFloor);
            this.panel1.Location = new System.Drawing.Point(1, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(592, 211);
            this.panel1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.floorGridView);
            this.panel2.Location = new System.Drawing.Point(2, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(591, 269);
            this.panel2.TabIndex = 0;
            // 
            // Step1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nextStepBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.levelPanel);
            this.Controls.Add(this.floorOwernSetting);
            this.Controls.Add(this.structLevelCbo);
            this.Name = "Step1";
            this.Size = new System.Drawing.Size(835, 520);
            this.chooseFloorMenu.ResumeLayout(false);
            this.choseLevelMenu.ResumeLayout(false);
            this.levelPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.floorSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floorGridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip chooseFloorMenu;
        private System.Windows.Forms.ToolStripMenuItem chooseAllF;
        private System.Windows.Forms.ToolStripMenuItem cancelAllF;
        private System.Windows.Forms.ContextMenuStrip choseLevelMenu;
        private System.Windows.Forms.ToolStripMenuItem chooseAllL;
        private System.Windows.Forms.ToolStripMenuItem cancelAllL;
        private System.Windows.Forms.Panel levelPanel;
        private System.Windows.Forms.Panel levelContentPanel;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button nextStepBtn;
        private System.Windows.Forms.Button floorOwernSetting;
        private System.Windows.Forms.ComboBox structLevelCbo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView floorSetting;
        private System.Windows.Forms.Button AsDefalutSetting;
        private System.Windows.Forms.Button CopyToOtherFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn LiveID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isExport;
        private System.Windows.Forms.DataGridViewTextBoxColumn floorPlane;
        private System.Windows.Forms.DataGridViewTextBoxColumn bottomLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn topLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn floorHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn floorName;
        private System.Windows.Forms.DataGridView floorGridView;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
