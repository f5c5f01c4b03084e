namespace Hand.Fendevio.Lambda
{
	partial class FormOpening
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelTitle = new System.Windows.Forms.Label();
			this.buttonNew = new System.Windows.Forms.Button();
			this.labelRecent = new System.Windows.Forms.Label();
			this.listViewRecent = new System.Windows.Forms.ListView();
			this.columnHeaderNumber = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPath = new System.Windows.Forms.ColumnHeader();
			this.buttonOpen = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelTitle.Font = new System.Drawing.Font("メイリオ", 16F);
			this.labelTitle.ForeColor = System.Drawing.Color.White;
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(600, 48);
			this.labelTitle.TabIndex = 0;
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonNew
			// 
			this.buttonNew.Location = new System.Drawing.Point(20, 64);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new System.Drawing.Size(180, 36);
			this.buttonNew.TabIndex = 1;
			this.buttonNew.Text = "新規作成(&N)";
			this.buttonNew.UseVisualStyleBackColor = true;
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// labelRecent
			// 
			this.labelRecent.AutoSize = true;
			this.labelRecent.Location = new System.Drawing.Point(18, 116);
			this.labelRecent.Name = "labelRecent";
			this.labelRecent.TabIndex = 2;
			this.labelRecent.Text = "最近開いたデータ";
			// 
			// listViewRecent
			// 
			this.listViewRecent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.listViewRecent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeaderNumber,
			this.columnHeaderName,
			this.columnHeaderPath});
			this.listViewRecent.FullRowSelect = true;
			this.listViewRecent.HideSelection = false;
			this.listViewRecent.Location = new System.Drawing.Point(20, 138);
			this.listViewRecent.MultiSelect = false;
			this.listViewRecent.Name = "listViewRecent";
			this.listViewRecent.Size = new System.Drawing.Size(560, 220);
			this.listViewRecent.TabIndex = 3;
			this.listViewRecent.View = System.Windows.Forms.View.Details;
			this.listViewRecent.DoubleClick += new System.EventHandler(this.buttonOpen_Click);
			// 
			// columnHeaderNumber
			// 
			this.columnHeaderNumber.Width = 100;
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Width = 180;
			// 
			// columnHeaderPath
			// 
			this.columnHeaderPath.Text = "ファイル";
			this.columnHeaderPath.Width = 260;
			// 
			// buttonOpen
			// 
			this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOpen.Location = new System.Drawing.Point(374, 370);
			this.buttonOpen.Name = "buttonOpen";
			this.buttonOpen.Size = new System.Drawing.Size(100, 28);
			this.buttonOpen.TabIndex = 4;
			this.buttonOpen.Text = "開く(&O)";
			this.buttonOpen.UseVisualStyleBackColor = true;
			this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(480, 370);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(100, 28);
			this.buttonClose.TabIndex = 5;
			this.buttonClose.Text = "閉じる";
			this.buttonClose.UseVisualStyleBackColor = true;
			// 
			// FormOpening
			// 
			this.AcceptButton = this.buttonOpen;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(600, 410);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonOpen);
			this.Controls.Add(this.listViewRecent);
			this.Controls.Add(this.labelRecent);
			this.Controls.Add(this.buttonNew);
			this.Controls.Add(this.labelTitle);
			this.Font = new System.Drawing.Font("メイリオ", 9F);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOpening";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "オープニングページ";
			this.Load += new System.EventHandler(this.FormOpening_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.Label labelRecent;
		private System.Windows.Forms.ListView listViewRecent;
		private System.Windows.Forms.ColumnHeader columnHeaderNumber;
		private System.Windows.Forms.ColumnHeader columnHeaderName;
		private System.Windows.Forms.ColumnHeader columnHeaderPath;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.Button buttonClose;
	}
}
