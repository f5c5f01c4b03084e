namespace Hand.Fendevio.BeltaRio {
    partial class FormDownload {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearanceTitle = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDownload));
            Infragistics.Win.Appearance appearanceGrid = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("説明");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("備考");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("進行状況");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("新バージョン");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ダウンロード結果");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ファイル名");
            Infragistics.Win.Appearance appearanceBandHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByBox = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceBandLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearancePrompt = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceTemplateAddRow = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("説明");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("備考");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("進行状況");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("新バージョン");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ダウンロード結果");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ファイル名");
            Infragistics.Win.Appearance appearanceToolTip = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceToolTipTitle = new Infragistics.Win.Appearance();
            this.ultraProgressBarIndi = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonRetry = new Infragistics.Win.Misc.UltraButton();
            this.ultraProgressBarTotal = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.messageManager1 = new Hand.Fendevio.Lambda.MessageManager(this.components);
            this.messageButton3 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton4 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton5 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageSetting2 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting3 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting1 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageButton1 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton2 = new Hand.Fendevio.Lambda.MessageButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraProgressBarIndi
            // 
            this.ultraProgressBarIndi.Location = new System.Drawing.Point(366, 158);
            this.ultraProgressBarIndi.Name = "ultraProgressBarIndi";
            this.ultraProgressBarIndi.Size = new System.Drawing.Size(358, 20);
            this.ultraProgressBarIndi.Step = 1;
            this.ultraProgressBarIndi.TabIndex = 3;
            this.ultraProgressBarIndi.Text = "[Formatted]";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(43, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(681, 93);
            this.label1.TabIndex = 1;
            this.label1.Text = "インターネットで最新バージョンを確認中．．．\r\nあ\r\nい\r\nう";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(647, 14);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Visible = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonRetry
            // 
            this.buttonRetry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRetry.Location = new System.Drawing.Point(536, 14);
            this.buttonRetry.Name = "buttonRetry";
            this.buttonRetry.Size = new System.Drawing.Size(105, 30);
            this.buttonRetry.TabIndex = 2;
            this.buttonRetry.Text = "再試行(&R)";
            this.buttonRetry.Visible = false;
            this.buttonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
            // 
            // ultraProgressBarTotal
            // 
            this.ultraProgressBarTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraProgressBarTotal.Location = new System.Drawing.Point(45, 14);
            this.ultraProgressBarTotal.Name = "ultraProgressBarTotal";
            this.ultraProgressBarTotal.Size = new System.Drawing.Size(679, 20);
            this.ultraProgressBarTotal.Step = 1;
            this.ultraProgressBarTotal.TabIndex = 3;
            this.ultraProgressBarTotal.Text = "[Formatted]";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonCancel);
            this.ultraGroupBox7.Controls.Add(this.buttonRetry);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 493);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(764, 50);
            this.ultraGroupBox7.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraProgressBarTotal);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 349);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(764, 144);
            this.panel1.TabIndex = 10;
            // 
            // ultraLabel1
            // 
            appearanceTitle.BackColor = System.Drawing.Color.DarkRed;
            appearanceTitle.BackColor2 = System.Drawing.Color.Maroon;
            appearanceTitle.BackGradientStyle = (Infragistics.Win.GradientStyle)13;
            appearanceTitle.FontData.BoldAsString = "False";
            appearanceTitle.FontData.SizeInPoints = 16F;
            appearanceTitle.ForeColor = System.Drawing.Color.White;
            appearanceTitle.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearanceTitle;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(764, 40);
            this.ultraLabel1.TabIndex = 12;
            this.ultraLabel1.Text = "魔法陣　Update";
            this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // messageManager1
            // 
            this.messageManager1.IsDetailMessageDisp = true;
            this.messageManager1.MessageButtons.AddRange(new Hand.Fendevio.Lambda.MessageButton[] {
            this.messageButton3,
            this.messageButton4,
            this.messageButton5});
            this.messageManager1.MessageSettings.AddRange(new Hand.Fendevio.Lambda.MessageSetting[] {
            this.messageSetting2,
            this.messageSetting3});
            // 
            // messageButton3
            // 
            this.messageButton3.ID = "VM01OK";
            this.messageButton3.Text = "&OK";
            this.messageButton3.Tooltip = "魔法陣の最新情報を取得します";
            // 
            // messageButton4
            // 
            this.messageButton4.ID = "VM01Cancel";
            this.messageButton4.Text = "キャンセル";
            this.messageButton4.Tooltip = "魔法陣の最新情報は取得せずこのまま起動します";
            // 
            // messageButton5
            // 
            this.messageButton5.ID = "VM00OK";
            this.messageButton5.Text = "&OK";
            this.messageButton5.Tooltip = "";
            // 
            // messageSetting2
            // 
            this.messageSetting2.AcceptButton = "VM01OK";
            this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
            this.messageSetting2.CancelButton = "VM01Cancel";
            this.messageSetting2.IconType = Hand.Fendevio.Lambda.MessageIconType.Question;
            this.messageSetting2.ID = "VM01";
            this.messageSetting2.MessageDetail = resources.GetString("messageSetting2.MessageDetail");
            this.messageSetting2.MessageMain = "魔法陣の最新情報を取得します\r\nインターネットに接続した状態で[OK]を押してください";
            this.messageSetting2.Title = "バージョンチェックの確認";
            // 
            // messageSetting3
            // 
            this.messageSetting3.AcceptButton = "VM00OK";
            this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
            this.messageSetting3.CancelButton = "";
            this.messageSetting3.IconType = Hand.Fendevio.Lambda.MessageIconType.Error;
            this.messageSetting3.ID = "VM02";
            this.messageSetting3.MessageDetail = "ご使用のプロキシサーバーはユーザー認証が必要です。\r\n\r\n[オプション]－[設定]で設定画面を開いて「起動」ページでプロキシ認証用のユーザー名・パスワードを入力してください。";
            this.messageSetting3.MessageMain = "ユーザー認証に失敗しました\r\n設定画面でユーザー名・パスワードの入力を確認してください";
            this.messageSetting3.Title = "認証エラー";
            // 
            // messageSetting1
            // 
            this.messageSetting1.AcceptButton = "M01OK";
            this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
            this.messageSetting1.CancelButton = "M01Cancel";
            this.messageSetting1.IconType = Hand.Fendevio.Lambda.MessageIconType.Question;
            this.messageSetting1.ID = "VM01";
            this.messageSetting1.MessageDetail = "";
            this.messageSetting1.MessageMain = "バージョンの更新情報を確認します\r\n";
            this.messageSetting1.Title = "バージョンチェックの確認";
            // 
            // messageButton1
            // 
            this.messageButton1.ID = "M01OK";
            this.messageButton1.Text = "&OK";
            this.messageButton1.Tooltip = "バージョンの更新情報を確認します";
            // 
            // messageButton2
            // 
            this.messageButton2.ID = "M01Cancel";
            this.messageButton2.Text = "キャンセル";
            this.messageButton2.Tooltip = "バージョンの更新情報を確認せずに魔法陣を起動します";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.ultraDataSource2;
            appearanceGrid.BackColor = System.Drawing.SystemColors.Window;
            appearanceGrid.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearanceGrid;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.EditorControl = this.ultraProgressBarIndi;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            appearanceBandHeader.TextHAlignAsString = "Center";
            ultraGridBand1.Header.Appearance = appearanceBandHeader;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearanceGroupByBox.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearanceGroupByBox.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearanceGroupByBox.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceGroupByBox.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearanceGroupByBox;
            appearanceBandLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearanceBandLabel;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearancePrompt.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearancePrompt.BackColor2 = System.Drawing.SystemColors.Control;
            appearancePrompt.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearancePrompt.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearancePrompt;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearanceActiveCell.BackColor = System.Drawing.SystemColors.Window;
            appearanceActiveCell.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearanceActiveCell;
            appearanceActiveRow.BackColor = System.Drawing.SystemColors.Highlight;
            appearanceActiveRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearanceActiveRow;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearanceCardArea.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            appearanceCell.BorderColor = System.Drawing.Color.Silver;
            appearanceCell.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearanceCell;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearanceGroupByRow.BackColor = System.Drawing.SystemColors.Control;
            appearanceGroupByRow.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearanceGroupByRow.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearanceGroupByRow.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearanceGroupByRow.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearanceGroupByRow;
            appearanceHeader.TextHAlignAsString = "Center";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearanceRow.BackColor = System.Drawing.SystemColors.Window;
            appearanceRow.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearanceRow;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
            appearanceTemplateAddRow.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearanceTemplateAddRow;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 40);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(764, 309);
            this.ultraGrid1.TabIndex = 13;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // ultraDataSource2
            // 
            ultraDataColumn3.DataType = typeof(int);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ultraToolTipManager1
            // 
            appearanceToolTip.BackColor = System.Drawing.Color.White;
            appearanceToolTip.BackColor2 = System.Drawing.Color.PowderBlue;
            appearanceToolTip.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraToolTipManager1.Appearance = appearanceToolTip;
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.InitialDelay = 300;
            appearanceToolTipTitle.FontData.SizeInPoints = 12F;
            this.ultraToolTipManager1.ToolTipTitleAppearance = appearanceToolTipTitle;
            // 
            // FormDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox7);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraProgressBarIndi);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(630, 470);
            this.Name = "FormDownload";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "バージョンチェック";
            this.Load += new System.EventHandler(this.FormDownload_Load);
            this.ResizeEnd += new System.EventHandler(this.FormDownload_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonRetry;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBarTotal;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBarIndi;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Hand.Fendevio.Lambda.MessageManager messageManager1;
        private Hand.Fendevio.Lambda.MessageSetting messageSetting1;
        private Hand.Fendevio.Lambda.MessageButton messageButton1;
        private Hand.Fendevio.Lambda.MessageButton messageButton2;
        private Hand.Fendevio.Lambda.MessageButton messageButton3;
        private Hand.Fendevio.Lambda.MessageButton messageButton4;
        private Hand.Fendevio.Lambda.MessageButton messageButton5;
        private Hand.Fendevio.Lambda.MessageSetting messageSetting2;
        private Hand.Fendevio.Lambda.MessageSetting messageSetting3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    }
}
