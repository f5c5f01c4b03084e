namespace Hand.Fendevio.Lambda
{
	partial class FormBackupBase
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
			this.labelTitle = new System.Windows.Forms.Label();
			this.panelStep1 = new System.Windows.Forms.Panel();
			this.userControlFolderTree = new UserControlFolderTree();
			this.userControlDataList1 = new UserControlDataList();
			this.panelSource = new System.Windows.Forms.Panel();
			this.labelSource = new System.Windows.Forms.Label();
			this.textSource = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonSource = new Infragistics.Win.Misc.UltraButton();
			this.buttonSearch = new Infragistics.Win.Misc.UltraButton();
			this.panelStep2 = new System.Windows.Forms.Panel();
			this.labelDest = new System.Windows.Forms.Label();
			this.textDest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonDest = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBoxReplace = new Infragistics.Win.Misc.UltraGroupBox();
			this.panelStep3 = new System.Windows.Forms.Panel();
			this.userControlDataListStep3 = new UserControlDataList();
			this.labelConfirm = new System.Windows.Forms.Label();
			this.ultraGroupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonLog = new Infragistics.Win.Misc.UltraButton();
			this.buttonBack = new Infragistics.Win.Misc.UltraButton();
			this.buttonNext = new Infragistics.Win.Misc.UltraButton();
			this.buttonExecute = new Infragistics.Win.Misc.UltraButton();
			this.buttonClose = new Infragistics.Win.Misc.UltraButton();
			this.panelStep1.SuspendLayout();
			this.userControlFolderTree.SuspendLayout();
			this.panelSource.SuspendLayout();
			this.panelStep2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxReplace)).BeginInit();
			this.ultraGroupBoxReplace.SuspendLayout();
			this.panelStep3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).BeginInit();
			this.ultraGroupBoxButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.BackColor = System.Drawing.Color.White;
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelTitle.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTitle.Location = new System.Drawing.Point(0, 0);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.labelTitle.Size = new System.Drawing.Size(764, 40);
			this.labelTitle.TabIndex = 0;
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelStep1
			// 
			this.panelStep1.Controls.Add(this.userControlFolderTree);
			this.panelStep1.Controls.Add(this.panelSource);
			this.panelStep1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelStep1.Location = new System.Drawing.Point(0, 40);
			this.panelStep1.Name = "panelStep1";
			this.panelStep1.Size = new System.Drawing.Size(764, 453);
			this.panelStep1.TabIndex = 1;
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlFolderTree.ListPanel.Controls.Add(this.userControlDataList1);
			this.userControlFolderTree.Location = new System.Drawing.Point(0, 40);
			this.userControlFolderTree.Name = "userControlFolderTree";
			this.userControlFolderTree.Size = new System.Drawing.Size(764, 413);
			this.userControlFolderTree.TabIndex = 1;
			this.userControlFolderTree.SelectDirectoryChanged += new System.EventHandler(this.userControlFolderTree_SelectDirectoryChanged);
			// 
			// userControlDataList1
			// 
			this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlDataList1.Location = new System.Drawing.Point(0, 0);
			this.userControlDataList1.Name = "userControlDataList1";
			this.userControlDataList1.Size = new System.Drawing.Size(580, 413);
			this.userControlDataList1.TabIndex = 0;
			// 
			// panelSource
			// 
			this.panelSource.Controls.Add(this.labelSource);
			this.panelSource.Controls.Add(this.textSource);
			this.panelSource.Controls.Add(this.buttonSource);
			this.panelSource.Controls.Add(this.buttonSearch);
			this.panelSource.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSource.Location = new System.Drawing.Point(0, 0);
			this.panelSource.Name = "panelSource";
			this.panelSource.Size = new System.Drawing.Size(764, 40);
			this.panelSource.TabIndex = 0;
			// 
			// labelSource
			// 
			this.labelSource.Location = new System.Drawing.Point(12, 10);
			this.labelSource.Name = "labelSource";
			this.labelSource.Size = new System.Drawing.Size(150, 22);
			this.labelSource.TabIndex = 0;
			// 
			// textSource
			// 
			this.textSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textSource.Location = new System.Drawing.Point(166, 8);
			this.textSource.Name = "textSource";
			this.textSource.Size = new System.Drawing.Size(364, 22);
			this.textSource.TabIndex = 1;
			this.textSource.TextChanged += new System.EventHandler(this.textSource_TextChanged);
			// 
			// buttonSource
			// 
			this.buttonSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSource.Location = new System.Drawing.Point(536, 6);
			this.buttonSource.Name = "buttonSource";
			this.buttonSource.Size = new System.Drawing.Size(105, 26);
			this.buttonSource.TabIndex = 2;
			this.buttonSource.Text = "参照(&R)...";
			this.buttonSource.Click += new System.EventHandler(this.buttonSource_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSearch.Location = new System.Drawing.Point(647, 6);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(105, 26);
			this.buttonSearch.TabIndex = 3;
			this.buttonSearch.Text = "検索(&F)...";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelStep2
			// 
			this.panelStep2.Controls.Add(this.labelDest);
			this.panelStep2.Controls.Add(this.textDest);
			this.panelStep2.Controls.Add(this.buttonDest);
			this.panelStep2.Controls.Add(this.ultraGroupBoxReplace);
			this.panelStep2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelStep2.Location = new System.Drawing.Point(0, 40);
			this.panelStep2.Name = "panelStep2";
			this.panelStep2.Size = new System.Drawing.Size(764, 453);
			this.panelStep2.TabIndex = 2;
			// 
			// labelDest
			// 
			this.labelDest.Location = new System.Drawing.Point(12, 22);
			this.labelDest.Name = "labelDest";
			this.labelDest.Size = new System.Drawing.Size(150, 22);
			this.labelDest.TabIndex = 0;
			// 
			// textDest
			// 
			this.textDest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textDest.Location = new System.Drawing.Point(166, 20);
			this.textDest.Name = "textDest";
			this.textDest.Size = new System.Drawing.Size(475, 22);
			this.textDest.TabIndex = 1;
			// 
			// buttonDest
			// 
			this.buttonDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDest.Location = new System.Drawing.Point(647, 18);
			this.buttonDest.Name = "buttonDest";
			this.buttonDest.Size = new System.Drawing.Size(105, 26);
			this.buttonDest.TabIndex = 2;
			this.buttonDest.Text = "参照(&D)...";
			this.buttonDest.Click += new System.EventHandler(this.buttonDest_Click);
			// 
			// ultraGroupBoxReplace
			// 
			this.ultraGroupBoxReplace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraGroupBoxReplace.Location = new System.Drawing.Point(12, 64);
			this.ultraGroupBoxReplace.Name = "ultraGroupBoxReplace";
			this.ultraGroupBoxReplace.Size = new System.Drawing.Size(740, 70);
			this.ultraGroupBoxReplace.TabIndex = 3;
			this.ultraGroupBoxReplace.Text = "同じ名前のデータがあるとき";
			// 
			// panelStep3
			// 
			this.panelStep3.Controls.Add(this.userControlDataListStep3);
			this.panelStep3.Controls.Add(this.labelConfirm);
			this.panelStep3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelStep3.Location = new System.Drawing.Point(0, 40);
			this.panelStep3.Name = "panelStep3";
			this.panelStep3.Size = new System.Drawing.Size(764, 453);
			this.panelStep3.TabIndex = 3;
			// 
			// userControlDataListStep3
			// 
			this.userControlDataListStep3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlDataListStep3.Location = new System.Drawing.Point(0, 96);
			this.userControlDataListStep3.Name = "userControlDataListStep3";
			this.userControlDataListStep3.Size = new System.Drawing.Size(764, 357);
			this.userControlDataListStep3.TabIndex = 1;
			// 
			// labelConfirm
			// 
			this.labelConfirm.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelConfirm.Location = new System.Drawing.Point(0, 0);
			this.labelConfirm.Name = "labelConfirm";
			this.labelConfirm.Padding = new System.Windows.Forms.Padding(12, 6, 0, 0);
			this.labelConfirm.Size = new System.Drawing.Size(764, 96);
			this.labelConfirm.TabIndex = 0;
			// 
			// ultraGroupBoxButtons
			// 
			this.ultraGroupBoxButtons.Controls.Add(this.buttonLog);
			this.ultraGroupBoxButtons.Controls.Add(this.buttonBack);
			this.ultraGroupBoxButtons.Controls.Add(this.buttonNext);
			this.ultraGroupBoxButtons.Controls.Add(this.buttonExecute);
			this.ultraGroupBoxButtons.Controls.Add(this.buttonClose);
			this.ultraGroupBoxButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBoxButtons.Location = new System.Drawing.Point(0, 493);
			this.ultraGroupBoxButtons.Name = "ultraGroupBoxButtons";
			this.ultraGroupBoxButtons.Size = new System.Drawing.Size(764, 50);
			this.ultraGroupBoxButtons.TabIndex = 4;
			// 
			// buttonLog
			// 
			this.buttonLog.Location = new System.Drawing.Point(12, 12);
			this.buttonLog.Name = "buttonLog";
			this.buttonLog.Size = new System.Drawing.Size(105, 30);
			this.buttonLog.TabIndex = 0;
			this.buttonLog.Text = "履歴(&L)...";
			this.buttonLog.Click += new System.EventHandler(this.buttonLog_Click);
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBack.Location = new System.Drawing.Point(314, 12);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(105, 30);
			this.buttonBack.TabIndex = 1;
			this.buttonBack.Text = "< 戻る(&B)";
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNext.Location = new System.Drawing.Point(425, 12);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(105, 30);
			this.buttonNext.TabIndex = 2;
			this.buttonNext.Text = "次へ(&N) >";
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonExecute
			// 
			this.buttonExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonExecute.Location = new System.Drawing.Point(536, 12);
			this.buttonExecute.Name = "buttonExecute";
			this.buttonExecute.Size = new System.Drawing.Size(105, 30);
			this.buttonExecute.TabIndex = 3;
			this.buttonExecute.Text = "実行(&E)";
			this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(647, 12);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(105, 30);
			this.buttonClose.TabIndex = 4;
			this.buttonClose.Text = "閉じる(&C)";
			// 
			// FormBackupBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(764, 543);
			this.Controls.Add(this.panelStep1);
			this.Controls.Add(this.panelStep2);
			this.Controls.Add(this.panelStep3);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.ultraGroupBoxButtons);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MinimizeBox = false;
			this.Name = "FormBackupBase";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.FormBackupBase_Load);
			this.panelStep1.ResumeLayout(false);
			this.userControlFolderTree.ResumeLayout(false);
			this.panelSource.ResumeLayout(false);
			this.panelStep2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxReplace)).EndInit();
			this.ultraGroupBoxReplace.ResumeLayout(false);
			this.panelStep3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).EndInit();
			this.ultraGroupBoxButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Panel panelStep1;
		private UserControlFolderTree userControlFolderTree;
		private UserControlDataList userControlDataList1;
		private System.Windows.Forms.Panel panelSource;
		private System.Windows.Forms.Label labelSource;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textSource;
		private Infragistics.Win.Misc.UltraButton buttonSource;
		private Infragistics.Win.Misc.UltraButton buttonSearch;
		private System.Windows.Forms.Panel panelStep2;
		private System.Windows.Forms.Label labelDest;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textDest;
		private Infragistics.Win.Misc.UltraButton buttonDest;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxReplace;
		private System.Windows.Forms.Panel panelStep3;
		private UserControlDataList userControlDataListStep3;
		private System.Windows.Forms.Label labelConfirm;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxButtons;
		private Infragistics.Win.Misc.UltraButton buttonLog;
		private Infragistics.Win.Misc.UltraButton buttonBack;
		private Infragistics.Win.Misc.UltraButton buttonNext;
		private Infragistics.Win.Misc.UltraButton buttonExecute;
		private Infragistics.Win.Misc.UltraButton buttonClose;
	}
}
