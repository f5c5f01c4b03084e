namespace Hand.Fendevio.Lambda
{
	partial class FormOpenBase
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("DataToolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("property");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusEdit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Search");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Preview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Option");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ヘルプ");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.userControlFolderTree = new UserControlFolderTree();
			this.userControlDataList1 = new UserControlDataList();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.userControlFolderTree.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DockWithinContainer = this;
			ultraToolbar1.Tools.AddToolRange(new string[] {
            "Open",
            "property",
            "StatusEdit",
            "Delete",
            "Search",
            "Preview",
            "Option",
            "ヘルプ",
            "Close"});
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			buttonTool1.SharedProps.Caption = "開く(&O)";
			buttonTool1.SharedProps.ToolTipText = "選んだデータを開きます";
			buttonTool2.SharedProps.Caption = "プロパティ(&R)";
			buttonTool2.SharedProps.ToolTipText = "選んだデータのプロパティを表示します";
			buttonTool3.SharedProps.Caption = "ステータス変更(&S)";
			buttonTool3.SharedProps.ToolTipText = "選んだデータのステータスとメモを変更します";
			buttonTool3.SharedProps.Visible = false;
			buttonTool4.SharedProps.Caption = "削除(&D)";
			buttonTool4.SharedProps.ToolTipText = "チェックしたデータを削除します";
			buttonTool4.SharedProps.Visible = false;
			buttonTool5.SharedProps.Caption = "検索(&F)";
			buttonTool5.SharedProps.ToolTipText = "条件に合うデータだけを表示します";
			buttonTool6.SharedProps.Caption = "一覧の印刷(&P)";
			buttonTool6.SharedProps.ToolTipText = "表示している一覧を印刷プレビューします";
			buttonTool7.SharedProps.Caption = "設定(&T)";
			buttonTool7.SharedProps.ToolTipText = "環境設定を変更します";
			buttonTool8.SharedProps.Caption = "ヘルプ(&H)";
			buttonTool9.SharedProps.Caption = "閉じる(&C)";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.FormOpenBase_ToolClick);
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlFolderTree.ListPanel.Controls.Add(this.userControlDataList1);
			this.userControlFolderTree.Location = new System.Drawing.Point(0, 25);
			this.userControlFolderTree.Name = "userControlFolderTree";
			this.userControlFolderTree.Size = new System.Drawing.Size(764, 522);
			this.userControlFolderTree.TabIndex = 0;
			this.userControlFolderTree.SelectDirectoryChanged += new System.EventHandler(this.userControlFolderTree_SelectDirectoryChanged);
			// 
			// userControlDataList1
			// 
			this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlDataList1.Location = new System.Drawing.Point(0, 0);
			this.userControlDataList1.Name = "userControlDataList1";
			this.userControlDataList1.PropertyPanelVisible = true;
			this.userControlDataList1.Size = new System.Drawing.Size(580, 522);
			this.userControlDataList1.TabIndex = 0;
			this.userControlDataList1.SelectDataChanged += new System.EventHandler(this.userControlDataList1_SelectDataChanged);
			this.userControlDataList1.DataDoubleClick += new System.EventHandler(this.userControlDataList1_DataDoubleClick);
			// 
			// FormOpenBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(764, 547);
			this.Controls.Add(this.userControlFolderTree);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MinimizeBox = false;
			this.Name = "FormOpenBase";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "データを開く";
			this.Load += new System.EventHandler(this.FormOpenBase_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.userControlFolderTree.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		protected UserControlFolderTree userControlFolderTree;
		protected UserControlDataList userControlDataList1;
	}
}
