namespace Revit2GFCUI.ModifyFamilyName
{
    partial class ModifyFamilyNameForm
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
            System.Windows.Forms.TreeListViewItemCollection.TreeListViewItemCollectionComparer treeListViewItemCollectionComparer1 = new System.Windows.Forms.TreeListViewItemCollection.TreeListViewItemCollectionComparer();
            this.treeListView = new System.Windows.Forms.TreeListView();
            this.Column = new System.Windows.Forms.ColumnHeader();
            this.Column2 = new System.Windows.Forms.ColumnHeader();
            this.executePrefix = new System.Windows.Forms.Button();
            this.prefixText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.execute = new System.Windows.Forms.Button();
            this.newNameText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.oldNameText = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.lineEdit = new System.Windows.Forms.TextBox();
            this.SuspendLayout();            
            // 
            // treeListView
            // 
            this.treeListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Column,
            this.Column2});
            treeListViewItemCollectionComparer1.Column = 0;
            treeListViewItemCollectionComparer1.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListView.Comparer = treeListViewItemCollectionComparer1;
            this.treeListView.Location = new System.Drawing.Point(6, 4);
            this.treeListView.Name = "treeListView";
            this.treeListView.Size = new System.Drawing.Size(778, 427);
            this.treeListView.TabIndex = 0;
            this.treeListView.UseCompatibleStateImageBehavior = false;
            // 
            // Column
            // 
            this.Column.Text = "原族名称";
            this.Column.Width = 410;
            // 
            // Column2
            // 
            this.Column2.Text = "修改后族名称";
            this.Column2.Width = 343;
            // 
            // executePrefix
            // 
            this.executePrefix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.executePrefix.Location = new System.Drawing.Point(475, 437);
            this.executePrefix.Name = "executePrefix";
            this.executePrefix.Size = new System.Drawing.Size(45, 23);
            this.executePrefix.TabIndex = 18;
            this.executePrefix.Text = "执行";
            this.executePrefix.UseVisualStyleBackColor = true;
            this.executePrefix.Click += new System.EventHandler(this.executePrefix_Click);
            // 
            // prefixText
            // 
            this.prefixText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prefixText.Location = new System.Drawing.Point(368, 438);
            this.prefixText.Name = "prefixText";
            this.prefixText.Size = new System.Drawing.Size(100, 21);
            this.prefixText.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F);
            this.label2.Location = new System.Drawing.Point(306, 442);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "添加前缀";
            // 
            // execute
            // 
            this.execute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.execute.Font = new System.Drawing.Font("宋体", 9F);
            this.execute.Location = new System.Drawing.Point(239, 437);
            this.execute.Name = "execute";
            this.execute.Size = new System.Drawing.Size(45, 23);
            this.execute.TabIndex = 15;
            this.execute.Text = "执行";
            this.execute.UseVisualStyleBackColor = true;
            this.execute.Click += new System.EventHandler(this.execute_Click);
            // 
            // newNameText
            // 
            this.newNameText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.newNameText.Font = new System.Drawing.Font("宋体", 9F);
            this.newNameText.Location = new System.Drawing.Point(143, 438);
            this.newNameText.Name = "newNameText";
            this.newNameText.Size = new System.Drawing.Size(90, 21);
            this.newNameText.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.Location = new System.Drawing.Point(98, 442);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "替换为";
            // 
            // oldNameText
            // 
            this.oldNameText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.oldNameText.Font = new System.Drawing.Font("宋体", 9F);
            this.oldNameText.Location = new System.Drawing.Point(6, 438);
            this.oldNameText.Name = "oldNameText";
            this.oldNameText.Size = new System.Drawing.Size(90, 21);
            this.oldNameText.TabIndex = 12;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Font = new System.Drawing.Font("宋体", 9F);
            this.okBtn.Location = new System.Drawing.Point(688, 437);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(96, 23);
            this.okBtn.TabIndex = 11;
            this.okBtn.Text = "修改保存结果";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // lineEdit
            // 
            this.lineEdit.Location = new System.Drawing.Point(644, 54);
            this.lineEdit.Name = "lineEdit";
            this.lineEdit.Size = new System.Drawing.Size(100, 21);
            this.lineEdit.TabIndex = 19;
            // 
            // ModifyFamilyNameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 471);
            this.Controls.Add(this.lineEdit);
            this.Controls.Add(this.treeListView);
            this.Controls.Add(this.executePrefix);
            this.Controls.Add(this.prefixText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.execute);
            this.Controls.Add(this.newNameText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.oldNameText);
            this.Controls.Add(this.okBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModifyFamilyNameForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量修改族名称";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeListView treeListView;
        private System.Windows.Forms.ColumnHeader Column;
        private System.Windows.Forms.ColumnHeader Column2;
        private System.Windows.Forms.Button executePrefix;
        private System.Windows.Forms.TextBox prefixText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button execute;
        private System.Windows.Forms.TextBox newNameText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox oldNameText;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.TextBox lineEdit;
    }
}
