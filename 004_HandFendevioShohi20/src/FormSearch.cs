/*
 * Sets up a search dialog that only adjusts FormSearchBase. The designer code pads three group
 * boxes and sizes the form. Load hides the subdirectory panel and clears and hides checkYotei and
 * checkSyusei, so those options stay off.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Shohi20
{
	public class FormSearch : Hand.Fendevio.Lambda.FormSearchBase
	{
		public FormSearch()
		{
			//Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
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
			this.panel_LastWriteTime.SuspendLayout();
			this.panel_EndDate.SuspendLayout();
			this.panel_StartDate.SuspendLayout();
			this.panel_SinkokuKubun.SuspendLayout();
			this.panel_HojinName.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).BeginInit();
			this.ultraGroupBoxKubun.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).BeginInit();
			this.panel_SinkokuKind.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).BeginInit();
			this.panel_Aosiro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).BeginInit();
			this.panel_Number.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBoxKubun
			// 
			this.ultraGroupBoxKubun.ContentPadding.Left = 18;
			// 
			// ultraGroupBoxSinkokuKind
			// 
			this.ultraGroupBoxSinkokuKind.ContentPadding.Left = 18;
			// 
			// ultraGroupBoxAosiro
			// 
			this.ultraGroupBoxAosiro.ContentPadding.Left = 18;
			// 
			// FormSearch
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(764, 543);
			this.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
			this.Name = "FormSearch";
			this.Load += new System.EventHandler(this.FormSearch_Load);
			this.panel_LastWriteTime.ResumeLayout(false);
			this.panel_EndDate.ResumeLayout(false);
			this.panel_StartDate.ResumeLayout(false);
			this.panel_SinkokuKubun.ResumeLayout(false);
			this.panel_HojinName.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).EndInit();
			this.ultraGroupBoxKubun.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).EndInit();
			this.panel_SinkokuKind.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).EndInit();
			this.panel_Aosiro.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).EndInit();
			this.panel_Number.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

        #region "private Form Events"
		private void FormSearch_Load(object sender, System.EventArgs e)
		{
			this.panel_SubDirectoryCheck.Visible = false;
			this.checkYotei.Checked = false;
			this.checkYotei.Visible = false;
			this.checkSyusei.Checked = false;
			this.checkSyusei.Visible = false;
		}
        #endregion

		private System.ComponentModel.IContainer components = null;
	}//Class End
}//Namespace End
