/*
 * Provides the OCR print dialog for the tax return form. The form choice depends on one data item:
 * 0 selects the general layout and any other value the simplified layout, while a checkbox
 * switches to the old layout. The radio buttons and two checkboxes decide which optional fields
 * each page draws. OnPrintOut copies those choices into every loaded draw class before sending the
 * document to the selected printer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Shohi20.PrintShinkoku;


namespace Hand.Fendevio.Shohi20
{
	#region ○ PrintOCRDialogクラス
	/// <summary>
	/// PrintOCRDialogクラスを保持します。
	/// </summary>
	public class PrintOCRDialog : HandPrintDialogBase
	{
		#region ○ コントロール・フィールド

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxFormID;
		private Infragistics.Win.Misc.UltraLabel labelTitle;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
		private RadioButton radioButtonExcept;
		private RadioButton radioButtonAll;
		private System.Windows.Forms.CheckBox checkBoxKubun;
		private System.Windows.Forms.CheckBox checkBoxChukanNofu;
		private CheckBox checkBoxOld;
		#endregion

		#region ○ Disposeメソッド
		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region ○ InitializeComponent
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.groupBoxFormID = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkBoxOld = new System.Windows.Forms.CheckBox();
			this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
			this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkBoxKubun = new System.Windows.Forms.CheckBox();
			this.checkBoxChukanNofu = new System.Windows.Forms.CheckBox();
			this.radioButtonExcept = new System.Windows.Forms.RadioButton();
			this.radioButtonAll = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
			this.tabPrint.SuspendLayout();
			this.tabPagePrint.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).BeginInit();
			this.groupBoxFormID.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
			this.groupBoxTarget.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPrint
			// 
			this.tabPrint.Size = new System.Drawing.Size(612, 336);
			this.tabPrint.TabPageMargins.ForceSerialization = true;
			// 
			// tabPagePrint
			// 
			this.tabPagePrint.Size = new System.Drawing.Size(492, 334);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.groupBoxFormID);
			this.panel3.Controls.Add(this.groupBoxTarget);
			this.panel3.Size = new System.Drawing.Size(488, 165);
			// 
			// ultraToolTipManagerBase
			// 
			ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
			ultraToolTipInfo1.ToolTipTitle = "全選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
			ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
			// 
			// groupBoxCopies
			// 
			this.groupBoxCopies.Location = new System.Drawing.Point(335, 0);
			this.groupBoxCopies.Visible = false;
			// 
			// groupBoxFormID
			// 
			this.groupBoxFormID.Controls.Add(this.checkBoxOld);
			this.groupBoxFormID.Controls.Add(this.labelTitle);
			this.groupBoxFormID.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxFormID.Location = new System.Drawing.Point(0, 0);
			this.groupBoxFormID.Name = "groupBoxFormID";
			this.groupBoxFormID.Size = new System.Drawing.Size(488, 70);
			this.groupBoxFormID.TabIndex = 5;
			this.groupBoxFormID.Text = "印刷帳票";
			this.groupBoxFormID.UseAppStyling = false;
			// 
			// checkBoxOld
			// 
			this.checkBoxOld.AutoSize = true;
			this.checkBoxOld.Location = new System.Drawing.Point(325, 33);
			this.checkBoxOld.Name = "checkBoxOld";
			this.checkBoxOld.Size = new System.Drawing.Size(138, 20);
			this.checkBoxOld.TabIndex = 5;
			this.checkBoxOld.Text = "旧様式で印刷する";
			this.checkBoxOld.UseVisualStyleBackColor = true;
			// 
			// labelTitle
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.labelTitle.Appearance = appearance1;
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitle.Location = new System.Drawing.Point(3, 19);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Padding = new System.Drawing.Size(10, 0);
			this.labelTitle.Size = new System.Drawing.Size(482, 48);
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "一般用／簡易課税用";
			this.labelTitle.UseAppStyling = false;
			// 
			// groupBoxTarget
			// 
			this.groupBoxTarget.Controls.Add(this.checkBoxKubun);
			this.groupBoxTarget.Controls.Add(this.checkBoxChukanNofu);
			this.groupBoxTarget.Controls.Add(this.radioButtonExcept);
			this.groupBoxTarget.Controls.Add(this.radioButtonAll);
			this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBoxTarget.Location = new System.Drawing.Point(0, 70);
			this.groupBoxTarget.Name = "groupBoxTarget";
			this.groupBoxTarget.Size = new System.Drawing.Size(488, 95);
			this.groupBoxTarget.TabIndex = 4;
			this.groupBoxTarget.Text = "印刷対象";
			this.groupBoxTarget.UseAppStyling = false;
			// 
			// checkBoxKubun
			// 
			this.checkBoxKubun.AutoSize = true;
			this.checkBoxKubun.Enabled = false;
			this.checkBoxKubun.Location = new System.Drawing.Point(325, 68);
			this.checkBoxKubun.Name = "checkBoxKubun";
			this.checkBoxKubun.Size = new System.Drawing.Size(154, 20);
			this.checkBoxKubun.TabIndex = 5;
			this.checkBoxKubun.Text = "申告区分は印刷する";
			this.checkBoxKubun.UseVisualStyleBackColor = true;
			// 
			// checkBoxChukanNofu
			// 
			this.checkBoxChukanNofu.AutoSize = true;
			this.checkBoxChukanNofu.Enabled = false;
			this.checkBoxChukanNofu.Location = new System.Drawing.Point(150, 68);
			this.checkBoxChukanNofu.Name = "checkBoxChukanNofu";
			this.checkBoxChukanNofu.Size = new System.Drawing.Size(169, 20);
			this.checkBoxChukanNofu.TabIndex = 4;
			this.checkBoxChukanNofu.Text = "中間納付額は印刷する";
			this.checkBoxChukanNofu.UseVisualStyleBackColor = true;
			// 
			// radioButtonExcept
			// 
			this.radioButtonExcept.AutoSize = true;
			this.radioButtonExcept.Location = new System.Drawing.Point(150, 33);
			this.radioButtonExcept.Name = "radioButtonExcept";
			this.radioButtonExcept.Size = new System.Drawing.Size(165, 20);
			this.radioButtonExcept.TabIndex = 1;
			this.radioButtonExcept.Text = "税務署印字項目を除く";
			this.radioButtonExcept.UseVisualStyleBackColor = true;
			this.radioButtonExcept.CheckedChanged += new System.EventHandler(this.radioButtonExcept_CheckedChanged);
			// 
			// radioButtonAll
			// 
			this.radioButtonAll.AutoSize = true;
			this.radioButtonAll.Checked = true;
			this.radioButtonAll.Location = new System.Drawing.Point(10, 33);
			this.radioButtonAll.Name = "radioButtonAll";
			this.radioButtonAll.Size = new System.Drawing.Size(86, 20);
			this.radioButtonAll.TabIndex = 0;
			this.radioButtonAll.TabStop = true;
			this.radioButtonAll.Text = "全部印刷";
			this.radioButtonAll.UseVisualStyleBackColor = true;
			// 
			// PrintOCRDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(612, 386);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Name = "PrintOCRDialog";
			this.Text = "OCR印刷";
			this.Shown += new System.EventHandler(this.PrintOCRDialog_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOCRDialog_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
			this.tabPrint.ResumeLayout(false);
			this.tabPagePrint.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).EndInit();
			this.groupBoxFormID.ResumeLayout(false);
			this.groupBoxFormID.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
			this.groupBoxTarget.ResumeLayout(false);
			this.groupBoxTarget.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region ○ フィールド

		private Hand.Fendevio.Lambda.Print.HandDocument Document =
			new Hand.Fendevio.Lambda.Print.HandDocument();

		#endregion

		#region ○ コンストラクタ

		public PrintOCRDialog()
		{
			InitializeComponent();

			this.PrintMode = PrintMode.OCR;

			// Hides the third tab, which requires the base tab control to have at least three
			// tabs; otherwise the indexer throws.
			this.tabPrint.Tabs[2].Visible = false;
		}

		#endregion

		#region ○ 事前処理

		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();

			// Runs after the base setup so these sizes override whatever the base applied.
			Utility.FormMinimumSizeChange(this, new Size(620, 420));
			Utility.FormSizeChange(this, new Size(628, 423));
		}

		#endregion

		private void PrintOCRDialog_Shown(object sender, EventArgs e)
		{
			this.labelTitle.Text = (DataManager["K01000_T_1_1_26"].I == 0) ?
				"申告書（一般用）" : "申告書（簡易課税用）";

			this.tabPrint.TabPadding = new Size(20, 1);
		}

		#region ○ 帳票印刷

		protected override int OnPrintOut()
		{
			Hand.Fendevio.Lambda.Print.HandDocument document =
				new Hand.Fendevio.Lambda.Print.HandDocument();

			document.PrintMode = PrintMode.OCR;

			// Example: an item value of 1 gives "S02000", which becomes "S02000_1" when the
			// old-layout box is ticked.
			string formID = (this.DataManager["K01000_T_1_1_26"].I == 0) ?
				"S01000" : "S02000";

			if (this.checkBoxOld.Checked)
				formID += "_1";

			Hand.Fendevio.Lambda.Print.PrintClass printClass =
				PrintShohi.Load(formID, this.DataManager);

			foreach (Lambda.Print.DrawClass drawClass in printClass.DrawClasses)
			{
				drawClass.Margin = new PointF(0, 0);
				drawClass.TargetFlags = 8;
				// IsZeimu follows the exclude radio. The next two settings cast to DrawShinkoku,
				// which throws InvalidCastException for any other draw class. Both are true
				// whenever "print all" is chosen, so the checkboxes only matter in exclude mode.
				drawClass.IsZeimu = this.radioButtonExcept.Checked;
				((DrawShinkoku)(object)drawClass).IsChukanNofu =
					this.radioButtonAll.Checked || this.checkBoxChukanNofu.Checked;
				((DrawShinkoku)(object)drawClass).IsKubun =
					this.radioButtonAll.Checked || this.checkBoxKubun.Checked;

				document.DrawClassList.Add(drawClass);
			}

			document.DocumentName = printClass.DocumentName + "（OCR印刷）";
			document.PrinterSettings.PrinterName = this.Printer.PrinterName;
			// This replaces the whole settings object after the name was set, so the printer
			// actually used is the one inside Printer.PrinterSettings.
			document.PrinterSettings = this.Printer.PrinterSettings;

			document.PrintableRect = this.Printer.PrintableRect;

			document.Print();

			if (document.IsAbort) return -1;

			return 0;
		}

		#endregion

		#region ○ イベント処理

		private void PrintOCRDialog_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(77);
			}
		}

		private void buttonHelp_Click_1(object sender, EventArgs e)
		{
			ShowHelp.ShowPDFHelp(77);
		}

		private void radioButtonExcept_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonExcept.Checked)
			{
				checkBoxChukanNofu.Enabled =
					checkBoxKubun.Enabled = true;
			}
			else
			{
				// Leaving exclude mode both clears and disables the two boxes, so they start
				// unticked whenever that mode is chosen again.
				checkBoxChukanNofu.Enabled =
					checkBoxChukanNofu.Checked =
					checkBoxKubun.Enabled =
					checkBoxKubun.Checked = false;
			}
		}

		#endregion

	}
	#endregion

}
