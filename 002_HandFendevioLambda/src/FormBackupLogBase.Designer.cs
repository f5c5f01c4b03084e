namespace Hand.Fendevio.Lambda
{
	partial class FormBackupLogBase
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

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.ultraGridLog = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraGroupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonPrint = new Infragistics.Win.Misc.UltraButton();
			this.buttonClose = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).BeginInit();
			this.ultraGroupBoxButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGridLog
			// 
			this.ultraGridLog.BackgroundColor = System.Drawing.Color.White;
			this.ultraGridLog.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridLog.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridLog.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGridLog.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridLog.Location = new System.Drawing.Point(0, 0);
			this.ultraGridLog.Name = "ultraGridLog";
			this.ultraGridLog.Size = new System.Drawing.Size(764, 430);
			this.ultraGridLog.TabIndex = 0;
			// 
			// ultraGroupBoxButtons
			// 
			this.ultraGroupBoxButtons.Controls.Add(this.buttonPrint);
			this.ultraGroupBoxButtons.Controls.Add(this.buttonClose);
			this.ultraGroupBoxButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBoxButtons.Location = new System.Drawing.Point(0, 430);
			this.ultraGroupBoxButtons.Name = "ultraGroupBoxButtons";
			this.ultraGroupBoxButtons.Size = new System.Drawing.Size(764, 50);
			this.ultraGroupBoxButtons.TabIndex = 1;
			// 
			// buttonPrint
			// 
			this.buttonPrint.Location = new System.Drawing.Point(12, 12);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(130, 30);
			this.buttonPrint.TabIndex = 0;
			this.buttonPrint.Text = "一覧の印刷(&P)";
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(647, 12);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(105, 30);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "閉じる(&C)";
			// 
			// FormBackupLogBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(764, 480);
			this.Controls.Add(this.ultraGridLog);
			this.Controls.Add(this.ultraGroupBoxButtons);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MinimizeBox = false;
			this.Name = "FormBackupLogBase";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バックアップ・リストアの履歴";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).EndInit();
			this.ultraGroupBoxButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		protected Infragistics.Win.UltraWinGrid.UltraGrid ultraGridLog;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxButtons;
		private Infragistics.Win.Misc.UltraButton buttonPrint;
		private Infragistics.Win.Misc.UltraButton buttonClose;
	}
}
