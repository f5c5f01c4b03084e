/*
 * Delete-data window. It shows the consumption-tax period column, hides the business-year column
 * and the Preview tool, and handles the Search, Option and Help tools. The F1 key opens the same
 * help as the Help tool.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// データの削除。一覧でチェックしたデータを削除する（FormMainBase.DeleteStatusFormShowProc）。
	/// </summary>
	public class FormDelete : FormDeleteBase
	{
		private System.ComponentModel.IContainer components = null;

		public FormDelete()
		{
			InitializeComponent();

			// The list shows the tax-period column instead of the business-year one.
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
			// FormDelete
			// 
			this.Name = "FormDelete";
			this.Text = "データの削除";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDelete_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Search":
					// Each dialog exists only for this click and is disposed as soon as its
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
				// Tool keys other than these three fall through and do nothing here.
				case "ヘルプ":
					ShowHelp.ShowPDFHelp(0);
					break;
			}
		}

		private void FormDelete_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(0);
			}
		}
	}
}
