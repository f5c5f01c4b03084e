/*
 * Fills the recent-data list from the logged paths that still exist and whose file info loads,
 * showing number, name field and path, and preselects the first entry. The New button sets
 * FileName to "New" and the Open button sets it to the selected path; both then close the dialog
 * with OK.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 起動時のオープニングページ。新規作成か、最近開いたデータのどれを開くかを選ぶ。
	/// FileName は "New"（新規作成）、開くファイルのパス、または ""（選ばずに閉じた）。
	/// </summary>
	public partial class FormOpening : FormBase
	{
		private string fileName = "";

		public FormOpening()
		{
			InitializeComponent();
			this.labelTitle.Text = LambdaMainProperty.ProductName;
			this.labelTitle.BackColor = LambdaMainProperty.MainColor;
			this.columnHeaderNumber.Text = LambdaMainProperty.NumberCaption;
			this.columnHeaderName.Text = LambdaMainProperty.NameCaption;
		}

		/// <summary>選んだデータを開く DataManager</summary>
		public DataManager DataManager { get; set; }

		/// <summary>"New"、開くファイルのパス、または ""</summary>
		public string FileName
		{
			get { return fileName; }
		}

		private void FormOpening_Load(object sender, EventArgs e)
		{
			// 最近開いたデータのうち、今もあるもの
			foreach (string path in ConfigManager.Setting.OpenFileLog)
			{
				// Logged paths that no longer exist are skipped without a message, so the list can
				// be shorter than the log.
				if (!File.Exists(path)) continue;
				FendevioData data = new FendevioData();
				try
				{
					data.SetFileInfo(new FileInfo(path));
				}
				catch (Exception)
				{
					// A file whose info cannot be read is left out instead of stopping the whole
					// list.
					continue;
				}
				ListViewItem item = new ListViewItem(new string[] { data.ItItem("X_Number"), data.ItItem(LambdaMainProperty.NameField), path });
				// The path is kept in Tag so buttonOpen_Click reads it back without depending on
				// column order.
				item.Tag = path;
				this.listViewRecent.Items.Add(item);
			}
			if (this.listViewRecent.Items.Count > 0) this.listViewRecent.Items[0].Selected = true;
		}

		private void buttonNew_Click(object sender, EventArgs e)
		{
			fileName = "New";
			this.DialogResult = DialogResult.OK;
		}

		private void buttonOpen_Click(object sender, EventArgs e)
		{
			// With no row selected, the click does nothing and the dialog stays open.
			if (this.listViewRecent.SelectedItems.Count == 0) return;
			fileName = (string)this.listViewRecent.SelectedItems[0].Tag;
			this.DialogResult = DialogResult.OK;
		}
	}
}
