/*
 * Open-data window built on FormOpenBase. The list hides its selection checkboxes, shows the
 * tax-period column and hides the business-year column, and the Preview tool is hidden. Search,
 * Option and Help on the toolbar and the F1 key are handled here.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// データを開く。一覧で選んだデータ１つを開く（FormMainBase.FormOpenShowProc）。
	/// </summary>
	public class FormOpen : FormOpenBase
	{
		private System.ComponentModel.IContainer components = null;

		public FormOpen()
		{
			InitializeComponent();

			// 開くデータは１つなので選択欄は使わない
			this.userControlDataList1.Check.IsUse = false;
			this.userControlDataList1.SyohiKazeiKikan.IsUse = true;
			this.userControlDataList1.JigyoNendo.IsUse = false;
			// 一覧の印刷（DataListPreview）はステータス変更と繰越の画面で行う
			this.ultraToolbarsManager1.Tools["Preview"].SharedProps.Visible = false;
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
			// FormOpen
			// 
			this.Name = "FormOpen";
			this.Text = "データを開く";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOpen_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Search":
					// Search and option dialogs are created for each click and disposed when their
					// ShowProc call returns.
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
		/// F1 opens the same help as the Help tool; other keys are ignored by this handler.
		/// </summary>
		private void FormOpen_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(0);
			}
		}
	}
}
