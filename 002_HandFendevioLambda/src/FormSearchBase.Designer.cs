namespace Hand.Fendevio.Lambda
{
	partial class FormSearchBase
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
			this.panel_Number = new System.Windows.Forms.Panel();
			this.ultraGroupBoxNumber = new Infragistics.Win.Misc.UltraGroupBox();
			this.textNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.labelNumber = new System.Windows.Forms.Label();
			this.panel_HojinName = new System.Windows.Forms.Panel();
			this.ultraGroupBoxName = new Infragistics.Win.Misc.UltraGroupBox();
			this.textName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.labelName = new System.Windows.Forms.Label();
			this.panel_SinkokuKubun = new System.Windows.Forms.Panel();
			this.ultraGroupBoxKubun = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkKubun1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkKubun2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkKubun3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkKubun4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.panel_SinkokuKind = new System.Windows.Forms.Panel();
			this.ultraGroupBoxSinkokuKind = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkYotei = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkSyusei = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.panel_Aosiro = new System.Windows.Forms.Panel();
			this.ultraGroupBoxAosiro = new Infragistics.Win.Misc.UltraGroupBox();
			this.panel_Status = new System.Windows.Forms.Panel();
			this.ultraGroupBoxStatus = new Infragistics.Win.Misc.UltraGroupBox();
			this.flowStatus = new System.Windows.Forms.FlowLayoutPanel();
			this.panel_StartDate = new System.Windows.Forms.Panel();
			this.ultraGroupBoxNendoFrom = new Infragistics.Win.Misc.UltraGroupBox();
			this.dateStart = new System.Windows.Forms.DateTimePicker();
			this.labelStart = new System.Windows.Forms.Label();
			this.panel_EndDate = new System.Windows.Forms.Panel();
			this.ultraGroupBoxNendoTo = new Infragistics.Win.Misc.UltraGroupBox();
			this.dateEnd = new System.Windows.Forms.DateTimePicker();
			this.labelEnd = new System.Windows.Forms.Label();
			this.panel_LastWriteTime = new System.Windows.Forms.Panel();
			this.ultraGroupBoxLastWrite = new Infragistics.Win.Misc.UltraGroupBox();
			this.dateLastWrite = new System.Windows.Forms.DateTimePicker();
			this.labelLastWrite = new System.Windows.Forms.Label();
			this.panel_SubDirectoryCheck = new System.Windows.Forms.Panel();
			this.checkSubDirectory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.panelButton = new System.Windows.Forms.Panel();
			this.buttonSearch = new Infragistics.Win.Misc.UltraButton();
			this.buttonClear = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.panel_Number.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).BeginInit();
			this.ultraGroupBoxNumber.SuspendLayout();
			this.panel_HojinName.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).BeginInit();
			this.ultraGroupBoxName.SuspendLayout();
			this.panel_SinkokuKubun.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).BeginInit();
			this.ultraGroupBoxKubun.SuspendLayout();
			this.panel_SinkokuKind.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).BeginInit();
			this.ultraGroupBoxSinkokuKind.SuspendLayout();
			this.panel_Aosiro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).BeginInit();
			this.ultraGroupBoxAosiro.SuspendLayout();
			this.panel_Status.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStatus)).BeginInit();
			this.ultraGroupBoxStatus.SuspendLayout();
			this.panel_StartDate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).BeginInit();
			this.ultraGroupBoxNendoFrom.SuspendLayout();
			this.panel_EndDate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).BeginInit();
			this.ultraGroupBoxNendoTo.SuspendLayout();
			this.panel_LastWriteTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).BeginInit();
			this.ultraGroupBoxLastWrite.SuspendLayout();
			this.panel_SubDirectoryCheck.SuspendLayout();
			this.panelButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Number
			// 
			this.panel_Number.Controls.Add(this.ultraGroupBoxNumber);
			this.panel_Number.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Number.Name = "panel_Number";
			this.panel_Number.Padding = new System.Windows.Forms.Padding(8, 4, 8, 0);
			this.panel_Number.Size = new System.Drawing.Size(764, 62);
			this.panel_Number.TabIndex = 0;
			// 
			// ultraGroupBoxNumber
			// 
			this.ultraGroupBoxNumber.Controls.Add(this.textNumber);
			this.ultraGroupBoxNumber.Controls.Add(this.labelNumber);
			this.ultraGroupBoxNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBoxNumber.Name = "ultraGroupBoxNumber";
			this.ultraGroupBoxNumber.TabIndex = 0;
			this.ultraGroupBoxNumber.Text = "管理番号";
			// 
			// textNumber
			// 
			this.textNumber.Location = new System.Drawing.Point(18, 22);
			this.textNumber.Name = "textNumber";
			this.textNumber.Size = new System.Drawing.Size(200, 24);
			this.textNumber.TabIndex = 0;
			// 
			// labelNumber
			// 
			this.labelNumber.Location = new System.Drawing.Point(224, 25);
			this.labelNumber.Name = "labelNumber";
			this.labelNumber.Size = new System.Drawing.Size(80, 24);
			this.labelNumber.TabIndex = 1;
			this.labelNumber.Text = "を含む";
			// 
			// panel_HojinName
			// 
			this.panel_HojinName.Controls.Add(this.ultraGroupBoxName);
			this.panel_HojinName.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_HojinName.Name = "panel_HojinName";
			this.panel_HojinName.Padding = new System.Windows.Forms.Padding(8, 4, 8, 0);
			this.panel_HojinName.Size = new System.Drawing.Size(764, 62);
			this.panel_HojinName.TabIndex = 1;
			// 
			// ultraGroupBoxName
			// 
			this.ultraGroupBoxName.Controls.Add(this.textName);
			this.ultraGroupBoxName.Controls.Add(this.labelName);
			this.ultraGroupBoxName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBoxName.Name = "ultraGroupBoxName";
			this.ultraGroupBoxName.TabIndex = 0;
			this.ultraGroupBoxName.Text = "納税者名";
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(18, 22);
			this.textName.Name = "textName";
			this.textName.Size = new System.Drawing.Size(300, 24);
			this.textName.TabIndex = 0;
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(324, 25);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(80, 24);
			this.labelName.TabIndex = 1;
			this.labelName.Text = "を含む";
			// 
			// panel_SinkokuKubun
			// 
			this.panel_SinkokuKubun.Controls.Add(this.ultraGroupBoxKubun);
			this.panel_SinkokuKubun.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_SinkokuKubun.Name = "panel_SinkokuKubun";
			this.panel_SinkokuKubun.Padding = new System.Windows.Forms.Padding(8, 4, 8, 0);
			this.panel_SinkokuKubun.Size = new System.Drawing.Size(764, 62);
			this.panel_SinkokuKubun.TabIndex = 2;
			// 
			// ultraGroupBoxKubun
			// 
			this.ultraGroupBoxKubun.Controls.Add(this.checkKubun1);
			this.ultraGroupBoxKubun.Controls.Add(this.checkKubun2);
			this.ultraGroupBoxKubun.Controls.Add(this.checkKubun3);
			this.ultraGroupBoxKubun.Controls.Add(this.checkKubun4);
			this.ultraGroupBoxKubun.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBoxKubun.Name = "ultraGroupBoxKubun";
			this.ultraGroupBoxKubun.TabIndex = 0;
			this.ultraGroupBoxKubun.Text = "申告区分";
			// 
			// checkKubun1
			// 
			this.checkKubun1.Location = new System.Drawing.Point(18, 22);
			this.checkKubun1.Name = "checkKubun1";
			this.checkKubun1.Size = new System.Drawing.Size(90, 24);
			this.checkKubun1.TabIndex = 0;
			this.checkKubun1.Text = "確定";
			// 
			// checkKubun2
			// 
			this.checkKubun2.Location = new System.Drawing.Point(112, 22);
			this.checkKubun2.Name = "checkKubun2";
			this.checkKubun2.Size = new System.Drawing.Size(90, 24);
			this.checkKubun2.TabIndex = 1;
			this.checkKubun2.Text = "中間";
			// 
			// checkKubun3
			// 
			this.checkKubun3.Location = new System.Drawing.Point(206, 22);
			this.checkKubun3.Name = "checkKubun3";
			this.checkKubun3.Size = new System.Drawing.Size(110, 24);
			this.checkKubun3.TabIndex = 2;
			this.checkKubun3.Text = "修正確定";
			// 
			// checkKubun4
			// 
			this.checkKubun4.Location = new System.Drawing.Point(320, 22);
			this.checkKubun4.Name = "checkKubun4";
			this.checkKubun4.Size = new System.Drawing.Size(110, 24);
			this.checkKubun4.TabIndex = 3;
			this.checkKubun4.Text = "修正中間";
			// 
			// panel_SinkokuKind
			// 
			this.panel_SinkokuKind.Controls.Add(this.ultraGroupBoxSinkokuKind);
			this.panel_SinkokuKind.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_SinkokuKind.Name = "panel_SinkokuKind";
			this.panel_SinkokuKind.Padding = new System.Windows.Forms.Padding(8, 4, 8, 0);
			this.panel_SinkokuKind.Size = new System.Drawing.Size(764, 62);
			this.panel_SinkokuKind.TabIndex = 3;
			this.panel_SinkokuKind.Visible = false;
			// 
			// ultraGroupBoxSinkokuKind
			// 
			this.ultraGroupBoxSinkokuKind.Controls.Add(this.checkYotei);
			this.ultraGroupBoxSinkokuKind.Controls.Add(this.checkSyusei);
			this.ultraGroupBoxSinkokuKind.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBoxSinkokuKind.Name = "ultraGroupBoxSinkokuKind";
			this.ultraGroupBoxSinkokuKind.TabIndex = 0;
			this.ultraGroupBoxSinkokuKind.Text = "申告の種類";
			// 
			// checkYotei
			// 
			this.checkYotei.Location = new System.Drawing.Point(18, 22);
			this.checkYotei.Name = "checkYotei";
			this.checkYotei.Size = new System.Drawing.Size(160, 24);
			this.checkYotei.TabIndex = 0;
			this.checkYotei.Text = "予定（中間）申告";
			// 
			// checkSyusei
			// 
			this.checkSyusei.Location = new System.Drawing.Point(182, 22);
			this.checkSyusei.Name = "checkSyusei";
			this.checkSyusei.Size = new System.Drawing.Size(120, 24);
			this.checkSyusei.TabIndex = 1;
			this.checkSyusei.Text = "修正申告";
			// 
			// panel_Aosiro
			// 
			this.panel_Aosiro.Controls.Add(this.ultraGroupBoxAosiro);
			this.panel_Aosiro.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Aosiro.Name = "panel_Aosiro";
			this.panel_Aosiro.Padding = new System.Windows.Forms.Padding(8, 4, 8, 0);
			this.panel_Aosiro.Size = new System.Drawing.Size(764, 62);
			this.panel_Aosiro.TabIndex = 4;
			this.panel_Aosiro.Visible = false;
			// 
			// ultraGroupBoxAosiro
			// 
			this.ultraGroupBoxAosiro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBoxAosiro.Name = "ultraGroupBoxAosiro";
			this.ultraGroupBoxAosiro.TabIndex = 0;
			this.ultraGroupBoxAosiro.Text = "青色・白色";
			// 
			// panel_Status
			// 
			this.panel_Status.Controls.Add(this.ultraGroupBoxStatus);
			this.panel_Status.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Status.Name = "panel_Status";
			this.panel_Status.Padding = new System.Windows.Forms.Padding(8, 4, 8, 0);
			this.panel_Status.Size = new System.Drawing.Size(764, 62);
			this.panel_Status.TabIndex = 5;
			// 
			// ultraGroupBoxStatus
			// 
			this.ultraGroupBoxStatus.Controls.Add(this.flowStatus);
			this.ultraGroupBoxStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBoxStatus.Name = "ultraGroupBoxStatus";
			this.ultraGroupBoxStatus.TabIndex = 0;
			this.ultraGroupBoxStatus.Text = "ステータス";
			// 
			// flowStatus
			// 
			this.flowStatus.Location = new System.Drawing.Point(18, 20);
			this.flowStatus.Name = "flowStatus";
			this.flowStatus.Size = new System.Drawing.Size(600, 30);
			this.flowStatus.TabIndex = 0;
			// 
			// panel_StartDate
			// 
			this.panel_StartDate.Controls.Add(this.ultraGroupBoxNendoFrom);
			this.panel_StartDate.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_StartDate.Name = "panel_StartDate";
			this.panel_StartDate.Padding = new System.Windows.Forms.Padding(8, 4, 8, 0);
			this.panel_StartDate.Size = new System.Drawing.Size(764, 62);
			this.panel_StartDate.TabIndex = 6;
			// 
			// ultraGroupBoxNendoFrom
			// 
			this.ultraGroupBoxNendoFrom.Controls.Add(this.dateStart);
			this.ultraGroupBoxNendoFrom.Controls.Add(this.labelStart);
			this.ultraGroupBoxNendoFrom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBoxNendoFrom.Name = "ultraGroupBoxNendoFrom";
			this.ultraGroupBoxNendoFrom.TabIndex = 0;
			this.ultraGroupBoxNendoFrom.Text = "課税期間の開始日";
			// 
			// dateStart
			// 
			this.dateStart.Location = new System.Drawing.Point(18, 22);
			this.dateStart.Name = "dateStart";
			this.dateStart.Size = new System.Drawing.Size(180, 24);
			this.dateStart.TabIndex = 0;
			this.dateStart.Checked = false;
			this.dateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateStart.ShowCheckBox = true;
			// 
			// labelStart
			// 
			this.labelStart.Location = new System.Drawing.Point(204, 25);
			this.labelStart.Name = "labelStart";
			this.labelStart.Size = new System.Drawing.Size(80, 24);
			this.labelStart.TabIndex = 1;
			this.labelStart.Text = "以降";
			// 
			// panel_EndDate
			// 
			this.panel_EndDate.Controls.Add(this.ultraGroupBoxNendoTo);
			this.panel_EndDate.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_EndDate.Name = "panel_EndDate";
			this.panel_EndDate.Padding = new System.Windows.Forms.Padding(8, 4, 8, 0);
			this.panel_EndDate.Size = new System.Drawing.Size(764, 62);
			this.panel_EndDate.TabIndex = 7;
			// 
			// ultraGroupBoxNendoTo
			// 
			this.ultraGroupBoxNendoTo.Controls.Add(this.dateEnd);
			this.ultraGroupBoxNendoTo.Controls.Add(this.labelEnd);
			this.ultraGroupBoxNendoTo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBoxNendoTo.Name = "ultraGroupBoxNendoTo";
			this.ultraGroupBoxNendoTo.TabIndex = 0;
			this.ultraGroupBoxNendoTo.Text = "課税期間の終了日";
			// 
			// dateEnd
			// 
			this.dateEnd.Location = new System.Drawing.Point(18, 22);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Size = new System.Drawing.Size(180, 24);
			this.dateEnd.TabIndex = 0;
			this.dateEnd.Checked = false;
			this.dateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateEnd.ShowCheckBox = true;
			// 
			// labelEnd
			// 
			this.labelEnd.Location = new System.Drawing.Point(204, 25);
			this.labelEnd.Name = "labelEnd";
			this.labelEnd.Size = new System.Drawing.Size(80, 24);
			this.labelEnd.TabIndex = 1;
			this.labelEnd.Text = "以前";
			// 
			// panel_LastWriteTime
			// 
			this.panel_LastWriteTime.Controls.Add(this.ultraGroupBoxLastWrite);
			this.panel_LastWriteTime.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_LastWriteTime.Name = "panel_LastWriteTime";
			this.panel_LastWriteTime.Padding = new System.Windows.Forms.Padding(8, 4, 8, 0);
			this.panel_LastWriteTime.Size = new System.Drawing.Size(764, 62);
			this.panel_LastWriteTime.TabIndex = 8;
			// 
			// ultraGroupBoxLastWrite
			// 
			this.ultraGroupBoxLastWrite.Controls.Add(this.dateLastWrite);
			this.ultraGroupBoxLastWrite.Controls.Add(this.labelLastWrite);
			this.ultraGroupBoxLastWrite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBoxLastWrite.Name = "ultraGroupBoxLastWrite";
			this.ultraGroupBoxLastWrite.TabIndex = 0;
			this.ultraGroupBoxLastWrite.Text = "最終更新日";
			// 
			// dateLastWrite
			// 
			this.dateLastWrite.Location = new System.Drawing.Point(18, 22);
			this.dateLastWrite.Name = "dateLastWrite";
			this.dateLastWrite.Size = new System.Drawing.Size(180, 24);
			this.dateLastWrite.TabIndex = 0;
			this.dateLastWrite.Checked = false;
			this.dateLastWrite.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateLastWrite.ShowCheckBox = true;
			// 
			// labelLastWrite
			// 
			this.labelLastWrite.Location = new System.Drawing.Point(204, 25);
			this.labelLastWrite.Name = "labelLastWrite";
			this.labelLastWrite.Size = new System.Drawing.Size(200, 24);
			this.labelLastWrite.TabIndex = 1;
			this.labelLastWrite.Text = "以降に更新したデータ";
			// 
			// panel_SubDirectoryCheck
			// 
			this.panel_SubDirectoryCheck.Controls.Add(this.checkSubDirectory);
			this.panel_SubDirectoryCheck.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_SubDirectoryCheck.Name = "panel_SubDirectoryCheck";
			this.panel_SubDirectoryCheck.Size = new System.Drawing.Size(764, 34);
			this.panel_SubDirectoryCheck.TabIndex = 9;
			// 
			// checkSubDirectory
			// 
			this.checkSubDirectory.Location = new System.Drawing.Point(26, 6);
			this.checkSubDirectory.Name = "checkSubDirectory";
			this.checkSubDirectory.Size = new System.Drawing.Size(300, 24);
			this.checkSubDirectory.TabIndex = 0;
			this.checkSubDirectory.Text = "サブフォルダのデータも表示する";
			// 
			// panelButton
			// 
			this.panelButton.Controls.Add(this.buttonSearch);
			this.panelButton.Controls.Add(this.buttonClear);
			this.panelButton.Controls.Add(this.buttonCancel);
			this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new System.Drawing.Size(764, 50);
			this.panelButton.TabIndex = 10;
			// 
			// buttonSearch
			// 
			this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSearch.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonSearch.Location = new System.Drawing.Point(431, 10);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(105, 30);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "検索(&S)";
			// 
			// buttonClear
			// 
			this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClear.Location = new System.Drawing.Point(542, 10);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(105, 30);
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "条件のクリア(&R)";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(653, 10);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "キャンセル";
			// 
			// FormSearchBase
			// 
			this.AcceptButton = this.buttonSearch;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(764, 543);
			this.Controls.Add(this.panel_SubDirectoryCheck);
			this.Controls.Add(this.panel_LastWriteTime);
			this.Controls.Add(this.panel_EndDate);
			this.Controls.Add(this.panel_StartDate);
			this.Controls.Add(this.panel_Status);
			this.Controls.Add(this.panel_Aosiro);
			this.Controls.Add(this.panel_SinkokuKind);
			this.Controls.Add(this.panel_SinkokuKubun);
			this.Controls.Add(this.panel_HojinName);
			this.Controls.Add(this.panel_Number);
			this.Controls.Add(this.panelButton);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSearchBase";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "データの検索";
			this.panel_Number.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).EndInit();
			this.ultraGroupBoxNumber.ResumeLayout(false);
			this.panel_HojinName.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).EndInit();
			this.ultraGroupBoxName.ResumeLayout(false);
			this.panel_SinkokuKubun.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).EndInit();
			this.ultraGroupBoxKubun.ResumeLayout(false);
			this.panel_SinkokuKind.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).EndInit();
			this.ultraGroupBoxSinkokuKind.ResumeLayout(false);
			this.panel_Aosiro.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).EndInit();
			this.ultraGroupBoxAosiro.ResumeLayout(false);
			this.panel_Status.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStatus)).EndInit();
			this.ultraGroupBoxStatus.ResumeLayout(false);
			this.panel_StartDate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).EndInit();
			this.ultraGroupBoxNendoFrom.ResumeLayout(false);
			this.panel_EndDate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).EndInit();
			this.ultraGroupBoxNendoTo.ResumeLayout(false);
			this.panel_LastWriteTime.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).EndInit();
			this.ultraGroupBoxLastWrite.ResumeLayout(false);
			this.panel_SubDirectoryCheck.ResumeLayout(false);
			this.panelButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		public System.Windows.Forms.Panel panel_Number;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNumber;
		protected Infragistics.Win.UltraWinEditors.UltraTextEditor textNumber;
		protected System.Windows.Forms.Label labelNumber;
		public System.Windows.Forms.Panel panel_HojinName;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxName;
		protected Infragistics.Win.UltraWinEditors.UltraTextEditor textName;
		protected System.Windows.Forms.Label labelName;
		public System.Windows.Forms.Panel panel_SinkokuKubun;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxKubun;
		protected Infragistics.Win.UltraWinEditors.UltraCheckEditor checkKubun1;
		protected Infragistics.Win.UltraWinEditors.UltraCheckEditor checkKubun2;
		protected Infragistics.Win.UltraWinEditors.UltraCheckEditor checkKubun3;
		protected Infragistics.Win.UltraWinEditors.UltraCheckEditor checkKubun4;
		public System.Windows.Forms.Panel panel_SinkokuKind;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSinkokuKind;
		protected Infragistics.Win.UltraWinEditors.UltraCheckEditor checkYotei;
		protected Infragistics.Win.UltraWinEditors.UltraCheckEditor checkSyusei;
		public System.Windows.Forms.Panel panel_Aosiro;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAosiro;
		public System.Windows.Forms.Panel panel_Status;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxStatus;
		protected System.Windows.Forms.FlowLayoutPanel flowStatus;
		public System.Windows.Forms.Panel panel_StartDate;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNendoFrom;
		protected System.Windows.Forms.DateTimePicker dateStart;
		protected System.Windows.Forms.Label labelStart;
		public System.Windows.Forms.Panel panel_EndDate;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNendoTo;
		protected System.Windows.Forms.DateTimePicker dateEnd;
		protected System.Windows.Forms.Label labelEnd;
		public System.Windows.Forms.Panel panel_LastWriteTime;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLastWrite;
		protected System.Windows.Forms.DateTimePicker dateLastWrite;
		protected System.Windows.Forms.Label labelLastWrite;
		public System.Windows.Forms.Panel panel_SubDirectoryCheck;
		protected Infragistics.Win.UltraWinEditors.UltraCheckEditor checkSubDirectory;
		private System.Windows.Forms.Panel panelButton;
		private Infragistics.Win.Misc.UltraButton buttonSearch;
		private Infragistics.Win.Misc.UltraButton buttonClear;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
	}
}
