namespace Hand.Fendevio.Lambda
{
	partial class UserControlDataList
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ultraGridDataList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.contextMenuColumns = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.labelFilter = new System.Windows.Forms.Label();
			this.userControlDataProperty1 = new UserControlDataProperty();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.ultraGridDataList);
			this.splitContainer1.Panel1.Controls.Add(this.labelFilter);
			this.splitContainer1.Panel2.Controls.Add(this.userControlDataProperty1);
			this.splitContainer1.Panel2Collapsed = true;
			this.splitContainer1.Size = new System.Drawing.Size(560, 400);
			this.splitContainer1.SplitterDistance = 230;
			this.splitContainer1.TabIndex = 0;
			// 
			// ultraGridDataList
			// 
			this.ultraGridDataList.BackgroundColor = System.Drawing.Color.White;
			this.ultraGridDataList.ContextMenuStrip = this.contextMenuColumns;
			this.ultraGridDataList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGridDataList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ultraGridDataList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridDataList.Location = new System.Drawing.Point(0, 20);
			this.ultraGridDataList.Name = "ultraGridDataList";
			this.ultraGridDataList.Size = new System.Drawing.Size(560, 210);
			this.ultraGridDataList.TabIndex = 1;
			this.ultraGridDataList.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.ultraGridDataList_CellBeginEdit);
			this.ultraGridDataList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ultraGridDataList_CellDoubleClick);
			this.ultraGridDataList.CurrentCellDirtyStateChanged += new System.EventHandler(this.ultraGridDataList_CurrentCellDirtyStateChanged);
			this.ultraGridDataList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ultraGridDataList_CellValueChanged);
			this.ultraGridDataList.SelectionChanged += new System.EventHandler(this.ultraGridDataList_SelectionChanged);
			this.ultraGridDataList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGridDataList_KeyDown);
			this.ultraGridDataList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGridDataList_MouseClick);
			// 
			// contextMenuColumns
			// 
			this.contextMenuColumns.Name = "contextMenuColumns";
			this.contextMenuColumns.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuColumns_Opening);
			// 
			// labelFilter
			// 
			this.labelFilter.BackColor = System.Drawing.Color.LightYellow;
			this.labelFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelFilter.Location = new System.Drawing.Point(0, 0);
			this.labelFilter.Name = "labelFilter";
			this.labelFilter.Size = new System.Drawing.Size(560, 20);
			this.labelFilter.TabIndex = 0;
			this.labelFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelFilter.Visible = false;
			// 
			// userControlDataProperty1
			// 
			this.userControlDataProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlDataProperty1.IsStatusEditable = false;
			this.userControlDataProperty1.Location = new System.Drawing.Point(0, 0);
			this.userControlDataProperty1.Name = "userControlDataProperty1";
			this.userControlDataProperty1.Size = new System.Drawing.Size(560, 166);
			this.userControlDataProperty1.TabIndex = 0;
			// 
			// UserControlDataList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.splitContainer1);
			this.Name = "UserControlDataList";
			this.Size = new System.Drawing.Size(560, 400);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer1;
		public Infragistics.Win.UltraWinGrid.UltraGrid ultraGridDataList;
		private System.Windows.Forms.ContextMenuStrip contextMenuColumns;
		private System.Windows.Forms.Label labelFilter;
		private UserControlDataProperty userControlDataProperty1;
	}
}
