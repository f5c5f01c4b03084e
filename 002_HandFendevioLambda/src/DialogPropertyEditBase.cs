/*
 * Shows and edits one file's properties in a dialog built around UserControlDataProperty. The
 * caller sets FileName to an existing file, which renames the title and hands the path to the
 * control. When the dialog is shown, the control loads its properties. OK asks the control to
 * write them back, and any LambdaException is reported as message M52.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Hand.Fendevio.Lambda
{
	/// <summary> ファイル管理ダイアログの設定画面の基本となるForm </summary>
	public partial class DialogPropertyEditBase : FormBase
	{

		/// <summary>
		/// Starts empty, so FileName reads as an empty string until a valid path has been set.
		/// </summary>
		private string fileName = "";

		public DialogPropertyEditBase()
		{
			InitializeComponent();
		}

		public string FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				try
				{
					// A missing path throws before any field changes, so the previous name, title
					// and control path stay as they were.
					if (!File.Exists(value))
					{
						throw new LambdaException("ファイルが見つかりません");
					}
					fileName = value;
					this.Text = Path.GetFileName(fileName) + " のプロパティ";
					this.userControlDataProperty1.FileName = fileName;
				}
				catch (Exception)
				{
					throw;
				}
			}
		}

		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			//最低サイズ
			this.FormMinimumSizeChange(new System.Drawing.Size(630, 469));
			this.FormSizeChange(new System.Drawing.Size(630, 580));
		}

        [Browsable(false)]
		public bool IsStatusEditable
		{
			set
			{
				this.userControlDataProperty1.IsStatusEditable = value;
				// Whatever value is assigned, OK moves into Cancel's slot, Cancel is hidden, and
				// Escape now clicks OK, so it also runs FileUpdate.
				this.buttonOK.Left = this.buttonCancel.Left;
				this.buttonCancel.Visible = false;
				this.CancelButton = this.buttonOK;
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			try
			{
				this.userControlDataProperty1.FileUpdate();
			}
			catch (LambdaException lmdexcep)
			{
				MessageMan.MessageShow("M52", new string[] { lmdexcep.GetExceptionDetailString() });
			}
		
		}

		private void DialogPropertyEditBase_Shown(object sender, EventArgs e)
		{
			try
			{
				// Any exception while loading, refreshing or focusing is discarded, so the dialog
				// still opens.
				this.userControlDataProperty1.PropertySet();
				this.userControlDataProperty1.Refresh();
                this.buttonOK.Focus();
			}
			catch (Exception)
			{
			}
		}
	}
}
