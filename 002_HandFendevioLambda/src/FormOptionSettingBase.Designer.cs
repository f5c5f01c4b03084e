namespace Hand.Fendevio.Lambda
{
	partial class FormOptionSettingBase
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
			this.ultraGroupBoxFolder = new Infragistics.Win.Misc.UltraGroupBox();
			this.labelWorkDirectory = new System.Windows.Forms.Label();
			this.textWorkDirectory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonWorkDirectory = new Infragistics.Win.Misc.UltraButton();
			this.labelOldDirectory = new System.Windows.Forms.Label();
			this.textOldDirectory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonOldDirectory = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBoxInput = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkRealTimeCalc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.labelAutoSave = new System.Windows.Forms.Label();
			this.numericAutoSaveInterval = new System.Windows.Forms.NumericUpDown();
			this.labelColor = new System.Windows.Forms.Label();
			this.radioColorCell = new System.Windows.Forms.RadioButton();
			this.radioColorT = new System.Windows.Forms.RadioButton();
			this.ultraGroupBoxView = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkTyouhyouTreeUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkToolBarSmallIcon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkStartPageShow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkUpdatePageShow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkUseProxyServer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkDebugMode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBoxPassword = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkPassword = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.labelPassword = new System.Windows.Forms.Label();
			this.textPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.labelPasswordConfirm = new System.Windows.Forms.Label();
			this.textPasswordConfirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonReset = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFolder)).BeginInit();
			this.ultraGroupBoxFolder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInput)).BeginInit();
			this.ultraGroupBoxInput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericAutoSaveInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxView)).BeginInit();
			this.ultraGroupBoxView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPassword)).BeginInit();
			this.ultraGroupBoxPassword.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBoxFolder
			// 
			this.ultraGroupBoxFolder.Controls.Add(this.labelWorkDirectory);
			this.ultraGroupBoxFolder.Controls.Add(this.textWorkDirectory);
			this.ultraGroupBoxFolder.Controls.Add(this.buttonWorkDirectory);
			this.ultraGroupBoxFolder.Controls.Add(this.labelOldDirectory);
			this.ultraGroupBoxFolder.Controls.Add(this.textOldDirectory);
			this.ultraGroupBoxFolder.Controls.Add(this.buttonOldDirectory);
			this.ultraGroupBoxFolder.Location = new System.Drawing.Point(12, 8);
			this.ultraGroupBoxFolder.Name = "ultraGroupBoxFolder";
			this.ultraGroupBoxFolder.Size = new System.Drawing.Size(740, 92);
			this.ultraGroupBoxFolder.TabIndex = 0;
			this.ultraGroupBoxFolder.Text = "フォルダ";
			// 
			// labelWorkDirectory
			// 
			this.labelWorkDirectory.Location = new System.Drawing.Point(16, 26);
			this.labelWorkDirectory.Name = "labelWorkDirectory";
			this.labelWorkDirectory.Size = new System.Drawing.Size(130, 22);
			this.labelWorkDirectory.TabIndex = 0;
			this.labelWorkDirectory.Text = "作業フォルダ";
			// 
			// textWorkDirectory
			// 
			this.textWorkDirectory.ReadOnly = true;
			this.textWorkDirectory.Location = new System.Drawing.Point(150, 24);
			this.textWorkDirectory.Name = "textWorkDirectory";
			this.textWorkDirectory.Size = new System.Drawing.Size(470, 22);
			this.textWorkDirectory.TabIndex = 1;
			// 
			// buttonWorkDirectory
			// 
			this.buttonWorkDirectory.Location = new System.Drawing.Point(626, 22);
			this.buttonWorkDirectory.Name = "buttonWorkDirectory";
			this.buttonWorkDirectory.Size = new System.Drawing.Size(100, 26);
			this.buttonWorkDirectory.TabIndex = 2;
			this.buttonWorkDirectory.Text = "参照(&W)...";
			this.buttonWorkDirectory.Click += new System.EventHandler(this.buttonWorkDirectory_Click);
			// 
			// labelOldDirectory
			// 
			this.labelOldDirectory.Location = new System.Drawing.Point(16, 58);
			this.labelOldDirectory.Name = "labelOldDirectory";
			this.labelOldDirectory.Size = new System.Drawing.Size(130, 22);
			this.labelOldDirectory.TabIndex = 3;
			this.labelOldDirectory.Text = "旧データフォルダ";
			// 
			// textOldDirectory
			// 
			this.textOldDirectory.ReadOnly = true;
			this.textOldDirectory.Location = new System.Drawing.Point(150, 56);
			this.textOldDirectory.Name = "textOldDirectory";
			this.textOldDirectory.Size = new System.Drawing.Size(470, 22);
			this.textOldDirectory.TabIndex = 4;
			// 
			// buttonOldDirectory
			// 
			this.buttonOldDirectory.Location = new System.Drawing.Point(626, 54);
			this.buttonOldDirectory.Name = "buttonOldDirectory";
			this.buttonOldDirectory.Size = new System.Drawing.Size(100, 26);
			this.buttonOldDirectory.TabIndex = 5;
			this.buttonOldDirectory.Text = "参照(&L)...";
			this.buttonOldDirectory.Click += new System.EventHandler(this.buttonOldDirectory_Click);
			// 
			// ultraGroupBoxInput
			// 
			this.ultraGroupBoxInput.Controls.Add(this.checkRealTimeCalc);
			this.ultraGroupBoxInput.Controls.Add(this.labelAutoSave);
			this.ultraGroupBoxInput.Controls.Add(this.numericAutoSaveInterval);
			this.ultraGroupBoxInput.Controls.Add(this.labelColor);
			this.ultraGroupBoxInput.Controls.Add(this.radioColorCell);
			this.ultraGroupBoxInput.Controls.Add(this.radioColorT);
			this.ultraGroupBoxInput.Location = new System.Drawing.Point(12, 106);
			this.ultraGroupBoxInput.Name = "ultraGroupBoxInput";
			this.ultraGroupBoxInput.Size = new System.Drawing.Size(740, 118);
			this.ultraGroupBoxInput.TabIndex = 1;
			this.ultraGroupBoxInput.Text = "入力";
			// 
			// checkRealTimeCalc
			// 
			this.checkRealTimeCalc.Location = new System.Drawing.Point(16, 24);
			this.checkRealTimeCalc.Name = "checkRealTimeCalc";
			this.checkRealTimeCalc.Size = new System.Drawing.Size(300, 22);
			this.checkRealTimeCalc.TabIndex = 0;
			this.checkRealTimeCalc.Text = "入力のたびに計算する";
			// 
			// labelAutoSave
			// 
			this.labelAutoSave.Location = new System.Drawing.Point(16, 56);
			this.labelAutoSave.Name = "labelAutoSave";
			this.labelAutoSave.Size = new System.Drawing.Size(300, 22);
			this.labelAutoSave.TabIndex = 1;
			this.labelAutoSave.Text = "自動保存の間隔（分、0 で自動保存しない）";
			// 
			// numericAutoSaveInterval
			// 
			this.numericAutoSaveInterval.Maximum = new decimal(new int[] {60, 0, 0, 0});
			this.numericAutoSaveInterval.Location = new System.Drawing.Point(320, 54);
			this.numericAutoSaveInterval.Name = "numericAutoSaveInterval";
			this.numericAutoSaveInterval.Size = new System.Drawing.Size(80, 22);
			this.numericAutoSaveInterval.TabIndex = 2;
			// 
			// labelColor
			// 
			this.labelColor.Location = new System.Drawing.Point(16, 86);
			this.labelColor.Name = "labelColor";
			this.labelColor.Size = new System.Drawing.Size(300, 22);
			this.labelColor.TabIndex = 3;
			this.labelColor.Text = "計算式で参照されているセルの色";
			// 
			// radioColorCell
			// 
			this.radioColorCell.Location = new System.Drawing.Point(320, 84);
			this.radioColorCell.Name = "radioColorCell";
			this.radioColorCell.Size = new System.Drawing.Size(100, 22);
			this.radioColorCell.TabIndex = 4;
			this.radioColorCell.Text = "セル";
			// 
			// radioColorT
			// 
			this.radioColorT.Location = new System.Drawing.Point(426, 84);
			this.radioColorT.Name = "radioColorT";
			this.radioColorT.Size = new System.Drawing.Size(100, 22);
			this.radioColorT.TabIndex = 5;
			this.radioColorT.Text = "文字";
			// 
			// ultraGroupBoxView
			// 
			this.ultraGroupBoxView.Controls.Add(this.checkTyouhyouTreeUse);
			this.ultraGroupBoxView.Controls.Add(this.checkToolBarSmallIcon);
			this.ultraGroupBoxView.Controls.Add(this.checkStartPageShow);
			this.ultraGroupBoxView.Controls.Add(this.checkUpdatePageShow);
			this.ultraGroupBoxView.Controls.Add(this.checkUseProxyServer);
			this.ultraGroupBoxView.Controls.Add(this.checkDebugMode);
			this.ultraGroupBoxView.Location = new System.Drawing.Point(12, 230);
			this.ultraGroupBoxView.Name = "ultraGroupBoxView";
			this.ultraGroupBoxView.Size = new System.Drawing.Size(740, 124);
			this.ultraGroupBoxView.TabIndex = 2;
			this.ultraGroupBoxView.Text = "表示・起動";
			// 
			// checkTyouhyouTreeUse
			// 
			this.checkTyouhyouTreeUse.Location = new System.Drawing.Point(16, 24);
			this.checkTyouhyouTreeUse.Name = "checkTyouhyouTreeUse";
			this.checkTyouhyouTreeUse.Size = new System.Drawing.Size(340, 22);
			this.checkTyouhyouTreeUse.TabIndex = 0;
			this.checkTyouhyouTreeUse.Text = "帳票ツリーを表示する";
			// 
			// checkToolBarSmallIcon
			// 
			this.checkToolBarSmallIcon.Location = new System.Drawing.Point(370, 24);
			this.checkToolBarSmallIcon.Name = "checkToolBarSmallIcon";
			this.checkToolBarSmallIcon.Size = new System.Drawing.Size(340, 22);
			this.checkToolBarSmallIcon.TabIndex = 1;
			this.checkToolBarSmallIcon.Text = "ツールバーを小さいアイコンにする";
			// 
			// checkStartPageShow
			// 
			this.checkStartPageShow.Location = new System.Drawing.Point(16, 54);
			this.checkStartPageShow.Name = "checkStartPageShow";
			this.checkStartPageShow.Size = new System.Drawing.Size(340, 22);
			this.checkStartPageShow.TabIndex = 2;
			this.checkStartPageShow.Text = "起動時にオープニングページを表示する";
			// 
			// checkUpdatePageShow
			// 
			this.checkUpdatePageShow.Location = new System.Drawing.Point(370, 54);
			this.checkUpdatePageShow.Name = "checkUpdatePageShow";
			this.checkUpdatePageShow.Size = new System.Drawing.Size(340, 22);
			this.checkUpdatePageShow.TabIndex = 3;
			this.checkUpdatePageShow.Text = "起動時に更新を確認する";
			// 
			// checkUseProxyServer
			// 
			this.checkUseProxyServer.Location = new System.Drawing.Point(16, 84);
			this.checkUseProxyServer.Name = "checkUseProxyServer";
			this.checkUseProxyServer.Size = new System.Drawing.Size(340, 22);
			this.checkUseProxyServer.TabIndex = 4;
			this.checkUseProxyServer.Text = "更新の確認にプロキシサーバーを使う";
			// 
			// checkDebugMode
			// 
			this.checkDebugMode.Location = new System.Drawing.Point(370, 84);
			this.checkDebugMode.Name = "checkDebugMode";
			this.checkDebugMode.Size = new System.Drawing.Size(340, 22);
			this.checkDebugMode.TabIndex = 5;
			this.checkDebugMode.Text = "デバッグメニューを表示する";
			// 
			// ultraGroupBoxPassword
			// 
			this.ultraGroupBoxPassword.Controls.Add(this.checkPassword);
			this.ultraGroupBoxPassword.Controls.Add(this.labelPassword);
			this.ultraGroupBoxPassword.Controls.Add(this.textPassword);
			this.ultraGroupBoxPassword.Controls.Add(this.labelPasswordConfirm);
			this.ultraGroupBoxPassword.Controls.Add(this.textPasswordConfirm);
			this.ultraGroupBoxPassword.Location = new System.Drawing.Point(12, 360);
			this.ultraGroupBoxPassword.Name = "ultraGroupBoxPassword";
			this.ultraGroupBoxPassword.Size = new System.Drawing.Size(740, 118);
			this.ultraGroupBoxPassword.TabIndex = 3;
			this.ultraGroupBoxPassword.Text = "起動パスワード";
			// 
			// checkPassword
			// 
			this.checkPassword.Location = new System.Drawing.Point(16, 24);
			this.checkPassword.Name = "checkPassword";
			this.checkPassword.Size = new System.Drawing.Size(340, 22);
			this.checkPassword.TabIndex = 0;
			this.checkPassword.Text = "起動時にパスワードを確認する";
			this.checkPassword.CheckedChanged += new System.EventHandler(this.checkPassword_CheckedChanged);
			// 
			// labelPassword
			// 
			this.labelPassword.Location = new System.Drawing.Point(16, 56);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(130, 22);
			this.labelPassword.TabIndex = 1;
			this.labelPassword.Text = "新しいパスワード";
			// 
			// textPassword
			// 
			this.textPassword.PasswordChar = '*';
			this.textPassword.Location = new System.Drawing.Point(150, 54);
			this.textPassword.Name = "textPassword";
			this.textPassword.Size = new System.Drawing.Size(200, 22);
			this.textPassword.TabIndex = 2;
			// 
			// labelPasswordConfirm
			// 
			this.labelPasswordConfirm.Location = new System.Drawing.Point(16, 86);
			this.labelPasswordConfirm.Name = "labelPasswordConfirm";
			this.labelPasswordConfirm.Size = new System.Drawing.Size(130, 22);
			this.labelPasswordConfirm.TabIndex = 3;
			this.labelPasswordConfirm.Text = "確認用再入力";
			// 
			// textPasswordConfirm
			// 
			this.textPasswordConfirm.PasswordChar = '*';
			this.textPasswordConfirm.Location = new System.Drawing.Point(150, 84);
			this.textPasswordConfirm.Name = "textPasswordConfirm";
			this.textPasswordConfirm.Size = new System.Drawing.Size(200, 22);
			this.textPasswordConfirm.TabIndex = 4;
			// 
			// buttonReset
			// 
			this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonReset.Location = new System.Drawing.Point(12, 490);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(140, 30);
			this.buttonReset.TabIndex = 4;
			this.buttonReset.Text = "設定の初期化(&R)";
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(536, 490);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(105, 30);
			this.buttonOK.TabIndex = 5;
			this.buttonOK.Text = "&OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(647, 490);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "キャンセル";
			// 
			// FormOptionSettingBase
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(764, 532);
			this.Controls.Add(this.buttonReset);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.ultraGroupBoxFolder);
			this.Controls.Add(this.ultraGroupBoxInput);
			this.Controls.Add(this.ultraGroupBoxView);
			this.Controls.Add(this.ultraGroupBoxPassword);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOptionSettingBase";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "環境設定";
			this.Load += new System.EventHandler(this.FormOptionSettingBase_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericAutoSaveInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFolder)).EndInit();
			this.ultraGroupBoxFolder.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInput)).EndInit();
			this.ultraGroupBoxInput.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxView)).EndInit();
			this.ultraGroupBoxView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPassword)).EndInit();
			this.ultraGroupBoxPassword.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFolder;
		private System.Windows.Forms.Label labelWorkDirectory;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textWorkDirectory;
		private Infragistics.Win.Misc.UltraButton buttonWorkDirectory;
		private System.Windows.Forms.Label labelOldDirectory;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textOldDirectory;
		private Infragistics.Win.Misc.UltraButton buttonOldDirectory;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxInput;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkRealTimeCalc;
		private System.Windows.Forms.Label labelAutoSave;
		private System.Windows.Forms.NumericUpDown numericAutoSaveInterval;
		private System.Windows.Forms.Label labelColor;
		private System.Windows.Forms.RadioButton radioColorCell;
		private System.Windows.Forms.RadioButton radioColorT;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxView;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkTyouhyouTreeUse;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkToolBarSmallIcon;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkStartPageShow;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkUpdatePageShow;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkUseProxyServer;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkDebugMode;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPassword;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkPassword;
		private System.Windows.Forms.Label labelPassword;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textPassword;
		private System.Windows.Forms.Label labelPasswordConfirm;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textPasswordConfirm;
		private Infragistics.Win.Misc.UltraButton buttonReset;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
	}
}
