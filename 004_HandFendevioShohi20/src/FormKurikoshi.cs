/*
 * Carry-forward window built on FormOpenBase. Its list allows several rows to be selected, shows
 * the tax-period column and hides the business-year column, and its Open tool is relabelled as the
 * start button. Search, Option and Help come from the toolbar and F1. The list preview prints
 * report DATLST and reports any failure in a message box. FormSyusei derives from this class and
 * only changes the title and Open tool texts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// データの繰越。作業フォルダのこの版のデータから選んだもの（複数可）を次の課税期間のデータにする（FormMainBase.FormKurikoshiShowProc）。
	/// </summary>
	public class FormKurikoshi : FormOpenBase
	{
		private System.ComponentModel.IContainer components = null;

		public FormKurikoshi()
		{
			InitializeComponent();

			// 選んだ行（複数可）を処理するので選択欄は使わない
			this.userControlDataList1.Check.IsUse = false;
			this.userControlDataList1.SyohiKazeiKikan.IsUse = true;
			this.userControlDataList1.JigyoNendo.IsUse = false;
			// The Open tool is reused as the carry-forward start button; only its caption and
			// tooltip change here.
			this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ繰越開始(&O)";
			this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "選んだデータを繰越します";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region "InitializeComponent"
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// userControlDataList1
			// 
			this.userControlDataList1.MultiSelect = true;
			// 
			// FormKurikoshi
			// 
			this.Name = "FormKurikoshi";
			this.Text = "データの繰越";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKurikoshi_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Search":
					using (FormSearch formSearch = new FormSearch())
					{
						SearchFormShowProc(formSearch);
					}
					break;
				case "Option":
					using (FormOptionSetting formOptionSetting = new FormOptionSetting())
					{
						OptionFormShowProc(formOptionSetting);
					}
					break;
				case "ヘルプ":
					ShowHelp.ShowPDFHelp(0);
					break;
			}
		}

		/// <summary>
		/// データリスト印刷プレビュー表示
		/// </summary>
		protected override void DataListPreview(DataSet _dataSet)
		{
			// Any exception from building or previewing the report is caught here, so it does not
			// propagate out of DataListPreview; its message is shown to the user instead.
			try
			{
				PrintShohi printDataList = new PrintShohi(_dataSet, this.MessageMan);
				printDataList.Preview("DATLST", -1);
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("表示できません。\n{0}", ex.Message), "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void FormKurikoshi_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(0);
			}
		}
	}
}
