namespace ModelCheck
{
	partial class ShowCheckErrsForm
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

		private void InitializeComponent()
		{
			System.Windows.Forms.TreeListViewItemCollection.TreeListViewItemCollectionComparer treeListViewItemCollectionComparer1 = new System.Windows.Forms.TreeListViewItemCollection.TreeListViewItemCollectionComparer();
			this.treeListViewErrs = new System.Windows.Forms.TreeListView();
			this.SuspendLayout();
			// 
			// treeListViewErrs
			// 
			treeListViewItemCollectionComparer1.Column = 0;
			treeListViewItemCollectionComparer1.SortOrder = System.Windows.Forms.SortOrder.Ascending;
			this.treeListViewErrs.Comparer = treeListViewItemCollectionComparer1;
			this.treeListViewErrs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeListViewErrs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.treeListViewErrs.Location = new System.Drawing.Point(0, 0);
			this.treeListViewErrs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.treeListViewErrs.Name = "treeListViewErrs";
			this.treeListViewErrs.Size = new System.Drawing.Size(793, 547);
			this.treeListViewErrs.TabIndex = 0;
			this.treeListViewErrs.UseCompatibleStateImageBehavior = false;
			// 
			// ShowCheckErrsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(793, 547);
			this.Controls.Add(this.treeListViewErrs);
			this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ShowCheckErrsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "检查信息查看";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_Closed);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TreeListView treeListViewErrs;
	}
}
