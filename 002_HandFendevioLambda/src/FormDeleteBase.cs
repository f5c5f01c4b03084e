/*
 * Variant of the open dialog that hides the Open tool and shows the Delete tool. It deletes the
 * checked data after the M23 confirmation and then reloads the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データの削除。一覧でチェックしたデータを、確認（M23）の後で削除する。
	/// </summary>
	public class FormDeleteBase : FormOpenBase
	{
		private System.ComponentModel.IContainer components = null;

		public FormDeleteBase()
		{
			InitializeComponent();

			// 削除のダイアログでは「開く」を使わない
			ultraToolbarsManager1.Tools["Open"].SharedProps.Visible = false;
			ultraToolbarsManager1.Tools["Delete"].SharedProps.Visible = true;
		}

		/// <summary>
		/// 選んだデータを削除する。無くなっていたデータ、削除できなかったデータ（開いているものなど）は M50 で知らせる。
		/// </summary>
		protected void DeleteProc()
		{
			List<string> files = SelectDatas;
			// Nothing happens when no data is checked or when the confirmation returns anything
			// other than M23OK.
			if (files.Count == 0 || MessageMan.MessageShow("M23") != "M23OK")
			{
				return;
			}
			string notExist = "";
			string failed = "";
			foreach (string file in files)
			{
				if (!File.Exists(file))
				{
					notExist += "　　" + file + Environment.NewLine;
					continue;
				}
				try
				{
					// The file open in this DataManager, or one that Utility reports as in use, is
					// turned into an IOException, so it lands in the failed list with the others.
					if ((DataManager != null && DataManager.FilePath == file) || Utility.IsInUseFile(file))
					{
						throw new IOException("開かれているデータです");
					}
					File.Delete(file);
				}
				catch (Exception ex)
				{
					failed += "　　" + file + "（" + ex.Message + "）" + Environment.NewLine;
				}
			}
			// Missing and failed files are reported together in one M50 message, and the list is
			// reloaded either way.
			if (notExist != "" || failed != "")
			{
				MessageMan.MessageShow("M50", new string[] { notExist, failed });
			}
			DataListReload();
		}

		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			if (e.Tool.Key == "Delete")
			{
				DeleteProc();
			}
		}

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
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// FormDeleteBase
			// 
			this.Name = "FormDeleteBase";
			this.Text = "データの削除";
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
