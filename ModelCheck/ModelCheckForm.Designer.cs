using System.Windows.Forms;
namespace ModelCheck
{
    partial class ModelCheckForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbSelectLevel = new System.Windows.Forms.RadioButton();
            this.rbCurrentLevel = new System.Windows.Forms.RadioButton();
            this.btnLevelReverseCheck = new System.Windows.Forms.Button();
            this.btnLevelClear = new System.Windows.Forms.Button();
            this.btnLevelCheckAll = new System.Windows.Forms.Button();
            this.treeViewLevel = new ModelCheck.TreeViewEx();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnModelMap = new System.Windows.Forms.Button();
            this.btnCategoryReverseCheck = new System.Windows.Forms.Button();
            this.treeViewElement = new ModelCheck.TreeViewEx();
            this.btnCategoryClear = new System.Windows.Forms.Button();
            this.btnCategoryCheckAll = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listViewContents = new ModelCheck.ListViewEx();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrecision = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbSelectLevel);
            this.groupBox1.Controls.Add(this.rbCurrentLevel);
            this.groupBox1.Controls.Add(this.btnLevelReverseCheck);
            this.groupBox1.Controls.Add(this.btnLevelClear);
            this.groupBox1.Controls.Add(this.btnLevelCheckAll);
            this.groupBox1.Controls.Add(this.treeViewLevel);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(195, 583);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "检查楼层";
            // 
            // rbSelectLevel
            // 
            this.rbSelectLevel.AutoSize = true;
            this.rbSelectLevel.Checked = true;
            this.rbSelectLevel.Location = new System.Drawing.Point(12, 48);
            this.rbSelectLevel.Name = "rbSelectLevel";
            this.rbSelectLevel.Size = new System.Drawing.Size(62, 21);
            this.rbSelectLevel.TabIndex = 8;
            this.rbSelectLevel.TabStop = true;
            this.rbSelectLevel.Text = "选楼层";
            this.rbSelectLevel.UseVisualStyleBackColor = true;
            this.rbSelectLevel.Click += new System.EventHandler(this.rbSelectLevel_Click);
            // 
            // rbCurrentLevel
            // 
            this.rbCurrentLevel.AutoSize = true;
            this.rbCurrentLevel.Checked = false;
            this.rbCurrentLevel.Location = new System.Drawing.Point(12, 19);
            this.rbCurrentLevel.Name = "rbCurrentLevel";
            this.rbCurrentLevel.Size = new System.Drawing.Size(62, 21);
            this.rbCurrentLevel.TabIndex = 7;
            this.rbCurrentLevel.TabStop = true;
            this.rbCurrentLevel.Text = "当前层";
            this.rbCurrentLevel.UseVisualStyleBackColor = true;
            this.rbCurrentLevel.Click += new System.EventHandler(this.rbCurrentLevel_Click);
            // 
            // btnLevelReverseCheck
            // 
            this.btnLevelReverseCheck.Location = new System.Drawing.Point(130, 553);
            this.btnLevelReverseCheck.Name = "btnLevelReverseCheck";
            this.btnLevelReverseCheck.Size = new System.Drawing.Size(57, 23);
            this.btnLevelReverseCheck.TabIndex = 3;
            this.btnLevelReverseCheck.Text = "反选";
            this.btnLevelReverseCheck.UseVisualStyleBackColor = true;
            this.btnLevelReverseCheck.Click += new System.EventHandler(this.btnLevelReverseCheck_Click);
            // 
            // btnLevelClear
            // 
            this.btnLevelClear.Location = new System.Drawing.Point(67, 553);
            this.btnLevelClear.Name = "btnLevelClear";
            this.btnLevelClear.Size = new System.Drawing.Size(57, 23);
            this.btnLevelClear.TabIndex = 2;
            this.btnLevelClear.Text = "全清";
            this.btnLevelClear.UseVisualStyleBackColor = true;
            this.btnLevelClear.Click += new System.EventHandler(this.btnLevelClear_Click);
            // 
            // btnLevelCheckAll
            // 
            this.btnLevelCheckAll.Location = new System.Drawing.Point(6, 553);
            this.btnLevelCheckAll.Name = "btnLevelCheckAll";
            this.btnLevelCheckAll.Size = new System.Drawing.Size(57, 23);
            this.btnLevelCheckAll.TabIndex = 1;
            this.btnLevelCheckAll.Text = "全选";
            this.btnLevelCheckAll.UseVisualStyleBackColor = true;
            this.btnLevelCheckAll.Click += new System.EventHandler(this.btnLevelCheckAll_Click);
            // 
            // treeViewLevel
            // 
            this.treeViewLevel.Indent = 19;
            this.treeViewLevel.ItemHeight = 19;
            this.treeViewLevel.Location = new System.Drawing.Point(6, 76);
            this.treeViewLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeViewLevel.Name = "treeViewLevel";
            this.treeViewLevel.Size = new System.Drawing.Size(181, 471);
            this.treeViewLevel.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnModelMap);
            this.groupBox2.Controls.Add(this.btnCategoryReverseCheck);
            this.groupBox2.Controls.Add(this.treeViewElement);
            this.groupBox2.Controls.Add(this.btnCategoryClear);
            this.groupBox2.Controls.Add(this.btnCategoryCheckAll);
            this.groupBox2.Location = new System.Drawing.Point(209, 4);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(233, 583);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "检查类别";
            // 
            // btnModelMap
            // 
            this.btnModelMap.Location = new System.Drawing.Point(8, 19);
            this.btnModelMap.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnModelMap.Name = "btnModelMap";
            this.btnModelMap.Size = new System.Drawing.Size(218, 25);
            this.btnModelMap.TabIndex = 4;
            this.btnModelMap.Text = "设置构件映射";
            this.btnModelMap.UseVisualStyleBackColor = true;
            this.btnModelMap.Click += new System.EventHandler(this.btnModelMap_Click);
            // 
            // btnCategoryReverseCheck
            // 
            this.btnCategoryReverseCheck.Location = new System.Drawing.Point(132, 553);
            this.btnCategoryReverseCheck.Name = "btnCategoryReverseCheck";
            this.btnCategoryReverseCheck.Size = new System.Drawing.Size(57, 23);
            this.btnCategoryReverseCheck.TabIndex = 6;
            this.btnCategoryReverseCheck.Text = "反选";
            this.btnCategoryReverseCheck.UseVisualStyleBackColor = true;
            this.btnCategoryReverseCheck.Click += new System.EventHandler(this.btnCategoryReverseCheck_Click);
            // 
            // treeViewElement
            // 
            this.treeViewElement.Indent = 19;
            this.treeViewElement.ItemHeight = 19;
            this.treeViewElement.Location = new System.Drawing.Point(7, 48);
            this.treeViewElement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeViewElement.Name = "treeViewElement";
            this.treeViewElement.Size = new System.Drawing.Size(219, 499);
            this.treeViewElement.TabIndex = 0;
            this.treeViewElement.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewElement_AfterSelect);
            // 
            // btnCategoryClear
            // 
            this.btnCategoryClear.Location = new System.Drawing.Point(69, 553);
            this.btnCategoryClear.Name = "btnCategoryClear";
            this.btnCategoryClear.Size = new System.Drawing.Size(57, 23);
            this.btnCategoryClear.TabIndex = 5;
            this.btnCategoryClear.Text = "全清";
            this.btnCategoryClear.UseVisualStyleBackColor = true;
            this.btnCategoryClear.Click += new System.EventHandler(this.btnCategoryClear_Click);
            // 
            // btnCategoryCheckAll
            // 
            this.btnCategoryCheckAll.Location = new System.Drawing.Point(8, 553);
            this.btnCategoryCheckAll.Name = "btnCategoryCheckAll";
            this.btnCategoryCheckAll.Size = new System.Drawing.Size(57, 23);
            this.btnCategoryCheckAll.TabIndex = 4;
            this.btnCategoryCheckAll.Text = "全选";
            this.btnCategoryCheckAll.UseVisualStyleBackColor = true;
            this.btnCategoryCheckAll.Click += new System.EventHandler(this.btnCategoryCheckAll_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnPrecision);
            this.groupBox3.Controls.Add(this.listViewContents);
            this.groupBox3.Location = new System.Drawing.Point(448, 4);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(595, 583);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "检查内容";
            // 
            // listViewContents
            // 
            this.listViewContents.CheckBoxes = true;
            this.listViewContents.ComboBoxBgColor = System.Drawing.Color.LightBlue;
            this.listViewContents.ComboBoxFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewContents.EditBgColor = System.Drawing.Color.LightBlue;
            this.listViewContents.EditFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewContents.GridLines = true;
            this.listViewContents.LabelEdit = true;
            this.listViewContents.Location = new System.Drawing.Point(8, 19);
            this.listViewContents.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listViewContents.Name = "listViewContents";
            this.listViewContents.ShowItemToolTips = true;
            this.listViewContents.Size = new System.Drawing.Size(585, 528);
            this.listViewContents.TabIndex = 0;
            this.listViewContents.UseCompatibleStateImageBehavior = false;
            this.listViewContents.View = System.Windows.Forms.View.Details;
            this.listViewContents.SelectedIndexChanged += new System.EventHandler(this.listViewContents_SelectedIndexChanged);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(854, 594);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(87, 25);
            this.btnCheck.TabIndex = 3;
            this.btnCheck.Text = "检查";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(950, 594);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrecision
            // 
            this.btnPrecision.Location = new System.Drawing.Point(8, 553);
            this.btnPrecision.Name = "btnPrecision";
            this.btnPrecision.Size = new System.Drawing.Size(86, 23);
            this.btnPrecision.TabIndex = 7;
            this.btnPrecision.Text = "精度设置";
            this.btnPrecision.UseVisualStyleBackColor = true;
            this.btnPrecision.Click += new System.EventHandler(this.btnPrecision_Click);
            // 
            // ModelCheckForm
            // 
            this.AcceptButton = this.btnCheck;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1045, 624);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModelCheckForm";
            this.Text = "模型检查";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private TreeViewEx treeViewLevel;
        private System.Windows.Forms.GroupBox groupBox2;
        private TreeViewEx treeViewElement;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnCancel;
        private ListViewEx listViewContents;
        private Button btnLevelReverseCheck;
        private Button btnLevelClear;
        private Button btnLevelCheckAll;
        private Button btnCategoryReverseCheck;
        private Button btnCategoryClear;
        private Button btnCategoryCheckAll;
        private RadioButton rbSelectLevel;
        private RadioButton rbCurrentLevel;
        private Button btnModelMap;
        private Button btnPrecision;
    }
}
