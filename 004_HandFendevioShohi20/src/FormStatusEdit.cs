/*
 * A status-edit form built on FormStatusEditBase. Its constructor runs the designer setup, which
 * hooks the toolbar click handler and allows multi-select on the data list. It then turns the
 * list's SyohiKazeiKikan setting on and its JigyoNendo setting off. Toolbar clicks keyed "Search"
 * or "Option" each create a dialog and pass it to a base display method. The print-preview
 * override hands the data set to PrintShohi.
 */
namespace Hand.Fendevio.Shohi20
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinTabControl;
	using Hand.Fendevio.Lambda;

	public class FormStatusEdit : FormStatusEditBase
	{

	#region 部品
		/// <summary>
		/// Disposed together with the form in Dispose when it is non-null; InitializeComponent here
		/// never assigns it.
		/// </summary>
		private IContainer components;
	#endregion // 部品

		/// <summary>
		/// Disposeメソッド
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region デザイナー
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
			this.ultraToolbarsManager1.ToolbarSettings.ForceSerialization = true;
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// userControlDataList1
			// 
			this.userControlDataList1.MultiSelect = true;
			this.userControlDataList1.Size = new System.Drawing.Size(764, 481);
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.Location = new System.Drawing.Point(0, 63);
			this.userControlFolderTree.Size = new System.Drawing.Size(764, 481);
			// 
			// FormStatusEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(764, 544);
			this.Name = "FormStatusEdit";
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion // デザイナー


		public FormStatusEdit()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Runs after InitializeComponent, so userControlDataList1 already has its designer
			// settings when these flags are changed.
			this.userControlDataList1.SyohiKazeiKikan.IsUse = true;
			this.userControlDataList1.JigyoNendo.IsUse = false;
		}

		//*******************************************************************
		//ツールクリック
		//*******************************************************************
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Only the two keys below are handled; any other tool key falls through with no
			// action.
			switch (e.Tool.Key)
			{
				//検索
				case "Search":
					// The using block disposes the dialog once SearchFormShowProc returns,
					// including when it throws.
					using (FormSearch formSearch = new FormSearch())
					{
						//表示
						SearchFormShowProc(formSearch);
					}
					break;
				//オプション
				case "Option":
					// Disposed in the same way once OptionFormShowProc returns.
					using (FormOptionSetting formOptionSetting = new FormOptionSetting())
					{
						//表示
						OptionFormShowProc(formOptionSetting);
					}
					break;
			}
		}

		/// <summary>
		/// データリスト印刷プレビュー表示
		/// </summary>
		protected override void DataListPreview(System.Data.DataSet _dataSet)
		{
			// Any exception from building or showing the preview is caught here, so a failure
			// never propagates to the caller.
			try
			{
				PrintShohi printDataList = new PrintShohi(_dataSet, this.MessageMan);
				printDataList.Preview("DATLST", -1);
			}
			catch (Exception ex)
			{
				// Shows the exception message in an error box under a fixed Japanese caption, then
				// returns normally.
				MessageBox.Show(string.Format("表示できません。\n{0}", ex.Message), "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
