/*
 * Sets up a form, built on FormOpenBase, that lists data from the old work directory. The form and
 * its folder tree are flagged for the old directory and old-version data, and the list allows
 * multi-select with a property panel. Toolbar clicks open the search or option dialog through the
 * base helpers, or show PDF help. Previews of the list's DataSet go through PrintShohi. Once the
 * form is shown, the tree selects WorkDirectory.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Shohi20
{
	public class FormOldKurikoshi : Hand.Fendevio.Lambda.FormOpenBase
	{
		private System.ComponentModel.IContainer components = null;

        #region "public"
		public FormOldKurikoshi()
		{
			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
            // Set after InitializeComponent, so these win over the designer values: only
            // SyohiKazeiKikan is switched on in the list.
            this.userControlDataList1.Check.IsUse = false;
            this.userControlDataList1.SyohiKazeiKikan.IsUse = true;
            this.userControlDataList1.JigyoNendo.IsUse = false;
		}
        #endregion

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
			this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
			this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// userControlDataList1
			// 
			this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
			this.userControlDataList1.MultiSelect = true;
			this.userControlDataList1.Size = new System.Drawing.Size(764, 427);
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.IsOldWorkDirectory = true;
			this.userControlFolderTree.Location = new System.Drawing.Point(0, 120);
			this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.userControlFolderTree.RootNodeCaption = "旧データフォルダ";
			this.userControlFolderTree.Size = new System.Drawing.Size(764, 427);
			// 
			// FormOldKurikoshi
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(764, 547);
			this.IsOldWorkDirectory = true;
			this.IsShowOldBanData = true;
			this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
			this.Name = "FormOldKurikoshi";
			this.Text = "データの繰越（平成16年改訂版データ）";
			this.Load += new System.EventHandler(this.FormOldKurikoshi_Load);
			this.Shown += new System.EventHandler(this.FormOldKurikoshi_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOldKurikoshi_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

		/// <summary>
		/// Relabels the Open tool, hides the property tool and clears the system filters. Any
		/// exception is swallowed, so one failing step skips the rest but the form still opens.
		/// </summary>
		private void FormOldKurikoshi_Load(object sender, System.EventArgs e)
		{
            try
            {
                this.userControlDataList1.MultiSelect = true;
                this.userControlDataList1.PropertyPanelVisible = true;
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption ="データ繰越開始(&O)";
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "16年改訂版データを繰越します";
                this.ultraToolbarsManager1.Tools["property"].SharedProps.Visible = false;
                this.userControlDataList1.SystemFilter.FilterItems.Clear();
            }
            catch (Exception)
            {
            }
		}

		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Keys not listed here do nothing. The help key opens the same PDF page as F1.
			switch( e.Tool.Key )
			{
				case "Search":
				using(FormSearch frm = new FormSearch())
				{
                    // The last-write-time condition is hidden, so this form's searches cannot
                    // filter on it.
                    frm.panel_LastWriteTime.Visible = false;
                    SearchFormShowProc(frm);
				}
				break;
				case "Option":
                using (FormOptionSetting frm = new FormOptionSetting())
				{
					OptionFormShowProc(frm);
				}
				break;
				case "ヘルプ":
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(67);
				break;
			}
		}

        protected override void DataListPreview(DataSet _dataSet)
        {
            try
            {
                PrintShohi prtshohi = new PrintShohi(_dataSet, this.MessageMan);
                prtshohi.Preview("DATLST", -1);
            }
            catch (Exception ex)
            {
                // Preview errors are reported here and are not passed to the caller.
                MessageBox.Show(
                                String.Format("表示できません。\n{0}", ex.Message),
                                "エラー《プレビュー》",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void FormOldKurikoshi_Shown(object sender, EventArgs e)
        {
            this.userControlFolderTree.SelectDirectory = WorkDirectory;
        }

        private void FormOldKurikoshi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                //ヘルプ(消費税版)
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(67);
            }
               
        }

     
	}
}
