/*
 * Lets the user pick data files from a work folder: a folder tree hosts the data list, and a
 * toolbar acts on the list's selection. Load gives the list its DataManager, storage and optional
 * version filter, initializes it and sets the tree root. OnShown then selects the root folder,
 * which raises SelectDirectoryChanged and fills the list through DataListReload. Selection changes
 * enable or disable tools. Open closes with OK so the caller can read SelectDatas, and closing
 * saves the list's column settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 作業フォルダのデータを一覧から選ぶダイアログ（開く、繰越、削除、ステータス変更の基本）。
	/// 左に作業フォルダのツリー、右に選んだフォルダのデータの一覧と選んだデータのプロパティを表示する。
	/// 「開く」で選んだデータ（SelectDatas）を決めて OK で閉じる。
	/// </summary>
	public partial class FormOpenBase : FormBase
	{
		public delegate void RootDirectoryResetHandler();
		public delegate bool InvokeUltraSettingReset();
		public delegate void InvokeOptionSet();

		/// <summary>作業フォルダを表示できないときに、設定の作業フォルダを既定に戻す</summary>
		public event RootDirectoryResetHandler RootDirectoryReset;

		public FormOpenBase()
		{
			InitializeComponent();
			// Starts empty; the caller sets the folder before Load, where RootSet validates it.
			WorkDirectory = "";
		}

		/// <summary>呼出し元のデータ（読込みの方式と版を一覧に使う）</summary>
		[Browsable(false)]
		public DataManager DataManager { get; set; }

		/// <summary>表示するフォルダ（ツリーの一番上）</summary>
		[Browsable(false)]
		public string WorkDirectory { get; set; }

		/// <summary>「プロパティ」「ステータス変更」で表示するダイアログ</summary>
		[Browsable(false)]
		public DialogPropertyEditBase PropertyDialog { get; set; }

		/// <summary>環境設定の「設定の初期化」で呼ぶ処理</summary>
		[Browsable(false)]
		public InvokeUltraSettingReset UltraSettingReset { get; set; }

		/// <summary>環境設定を閉じた後に呼ぶ処理</summary>
		[Browsable(false)]
		public InvokeOptionSet OptionSet { get; set; }

		/// <summary>旧版のデータのフォルダ（設定の OldFendevioDataDirectory）を表示するか</summary>
		public bool IsOldWorkDirectory { get; set; }

		/// <summary>版の違うデータ（X_Ban が DataManager.Ban と違うもの）も表示するか</summary>
		public bool IsShowOldBanData { get; set; }

		/// <summary>選んだデータのパス</summary>
		[Browsable(false)]
		public List<string> SelectDatas
		{
			get { return userControlDataList1.SelectDatas; }
		}

		/// <summary>一覧にあるデータの項目（一覧に無ければファイルから読む）</summary>
		public FendevioData GetFendevioData(string file_)
		{
			// When the list has metadata for the file, each key/value is copied into ItItems.
			// Otherwise only file-system information is read from the path.
			FendevioData data = new FendevioData();
			Dictionary<string, string> meta = userControlDataList1.GetMeta(file_);
			if (meta == null)
			{
				data.SetFileInfo(new FileInfo(file_));
				return data;
			}
			foreach (KeyValuePair<string, string> item in meta)
			{
				data.ItItems[item.Key] = item.Value;
			}
			return data;
		}

		/// <summary>一覧の列の表示と絞り込みを既定に戻す</summary>
		public void DefaultSettingLoad()
		{
			userControlDataList1.DefaultSettingLoad();
		}

		/// <summary>表示している一覧を印刷プレビューする（製品のフォームで行う）</summary>
		protected virtual void DataListPreview(DataSet _dataSet)
		{
		}

		/// <summary>検索のダイアログを表示し、OK なら条件で一覧を絞り込む（条件が無ければ絞り込みをやめる）</summary>
		protected void SearchFormShowProc(FormSearchBase searchForm_)
		{
			searchForm_.MessageMan = MessageMan;
			if (searchForm_.ShowDialog(this) == DialogResult.OK)
			{
				// The filter is stored first and only applied by the reload that follows; a
				// cancelled dialog leaves the list untouched.
				userControlDataList1.SetFilter(searchForm_.Filter);
				DataListReload();
			}
		}

		/// <summary>環境設定のダイアログを表示する。作業フォルダが変わったら表示し直す。</summary>
		protected void OptionFormShowProc(FormOptionSettingBase optionSetting_)
		{
			if (UltraSettingReset != null)
			{
				// Wraps the form's delegate in the option form's own delegate type, which has the
				// same bool() signature.
				optionSetting_.UltraSettingReset = new FormOptionSettingBase.InvokeUltraSettingReset(UltraSettingReset);
			}
			optionSetting_.MessageMan = MessageMan;
			// データを開いている間は作業フォルダを変えられない
			optionSetting_.WorkDirectoryLock = DataManager != null && !String.IsNullOrEmpty(DataManager.FilePath);
			optionSetting_.ShowDialog(this);
			if (OptionSet != null)
			{
				OptionSet();
			}
			// The option dialog may have changed the configured folder. Only a real change
			// rebuilds the tree, which avoids an unneeded reload.
			string directory = IsOldWorkDirectory ? ConfigManager.Setting.OldFendevioDataDirectory : ConfigManager.Setting.WorkDirectory;
			if (directory != WorkDirectory)
			{
				WorkDirectory = directory;
				// RootSet must run first because it can replace WorkDirectory with the reset
				// default. Selecting the folder afterwards triggers the list reload.
				RootSet();
				userControlFolderTree.SelectDirectory = WorkDirectory;
			}
		}

		/// <summary>選んでいるフォルダの一覧を読み直す</summary>
		protected void DataListReload()
		{
			string directory = userControlFolderTree.SelectDirectory;
			try
			{
				userControlDataList1.DirectoryListUp(directory);
			}
			catch (Exception ex)
			{
				// A failed listing is reported with the folder and exception details instead of
				// propagating, so the dialog stays open.
				MessageMan.MessageShow("M48", new string[] { directory, new LambdaException("", ex).GetExceptionDetailString() });
			}
		}

		/// <summary>ツリーの一番上を WorkDirectory にする。無いフォルダなら知らせて既定のフォルダに戻す。</summary>
		private void RootSet()
		{
			if (!Directory.Exists(WorkDirectory))
			{
				// Reports the missing folder and lets the owner reset the setting. The setting is
				// then re-read, because the handler may have changed it.
				MessageMan.MessageShow("M47", new string[] { WorkDirectory, FSManager.GetFileSystemErrorString(FSManager.FolderCheck(WorkDirectory)) });
				if (RootDirectoryReset != null)
				{
					RootDirectoryReset();
				}
				WorkDirectory = IsOldWorkDirectory ? ConfigManager.Setting.OldFendevioDataDirectory : ConfigManager.Setting.WorkDirectory;
			}
			userControlFolderTree.RootDirectory = WorkDirectory;
		}

		private void FormOpenBase_Load(object sender, EventArgs e)
		{
			userControlDataList1.DataManager = DataManager;
			if (DataManager != null)
			{
				userControlDataList1.Storage = DataManager.StorageForLoad;
				if (!IsShowOldBanData)
				{
					// Unless old versions are allowed, the list keeps only rows whose X_Ban equals
					// the current version.
					userControlDataList1.SystemFilter.FilterItems.Add(new FilterItem("X_Ban", FilterOperator.一致, DataManager.Ban, "版：" + DataManager.Ban));
				}
			}
			userControlDataList1.InitializeProc();
			RootSet();
			// Called directly so the tools start out enabled or disabled to match the empty
			// selection.
			userControlDataList1_SelectDataChanged(this, EventArgs.Empty);
		}

		/// <summary>表示されてから一覧を読む（Load の後の派生フォームの設定が効くように）</summary>
		protected override void OnShown(EventArgs e)
		{
			userControlFolderTree.SelectDirectory = WorkDirectory;
			base.OnShown(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			userControlDataList1.ColumnSettingSave();
			base.OnFormClosed(e);
		}

		private void userControlFolderTree_SelectDirectoryChanged(object sender, EventArgs e)
		{
			DataListReload();
		}

		// 選んだ数でツールを使えるようにする
		private void userControlDataList1_SelectDataChanged(object sender, EventArgs e)
		{
			int count = userControlDataList1.SelectDatas.Count;
			ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = count > 0;
			// Property needs only the active row, while StatusEdit and Delete need at least one
			// selected row.
			ultraToolbarsManager1.Tools["property"].SharedProps.Enabled = userControlDataList1.ActiveData != null && PropertyDialog != null;
			ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Enabled = count > 0 && PropertyDialog != null;
			ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = count > 0;
		}

		private void userControlDataList1_DataDoubleClick(object sender, EventArgs e)
		{
			ToolBase open = ultraToolbarsManager1.Tools["Open"];
			// A double-click opens only when the Open tool is both visible and enabled, so derived
			// forms that hide Open disable this shortcut.
			if (open.SharedProps.Visible && open.SharedProps.Enabled)
			{
				FormOpenBase_ToolClick(this, new ToolClickEventArgs(open, null));
			}
		}

		private void FormOpenBase_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Open":
					if (SelectDatas.Count > 0)
					{
						// Setting DialogResult closes the modal form; the caller then reads
						// SelectDatas.
						DialogResult = DialogResult.OK;
					}
					break;
				case "property":
					PropertyShow(new List<string> { userControlDataList1.ActiveData }, false);
					break;
				case "StatusEdit":
					PropertyShow(SelectDatas, true);
					break;
				case "Preview":
					DataListPreview(userControlDataList1.GetDataSet());
					break;
				case "Close":
					DialogResult = DialogResult.Cancel;
					break;
			}
		}

		/// <summary>
		/// 最初のデータのプロパティを表示する（「プロパティ」は選択した行のデータ）。ステータス変更なら、OK のときにそのステータスとメモを選んだほかのデータにも書き、一覧を読み直す。
		/// </summary>
		private void PropertyShow(List<string> files_, bool isStatusEdit_)
		{
			if (files_.Count == 0 || PropertyDialog == null)
			{
				return;
			}
			try
			{
				PropertyDialog.FileName = files_[0];
				if (!isStatusEdit_)
				{
					// In property view, the dialog's status fields are made read-only.
					PropertyDialog.IsStatusEditable = false;
				}
			}
			catch (LambdaException ex)
			{
				MessageMan.MessageShow("M32", new string[] { files_[0], ex.GetExceptionDetailString() });
				// If loading the first file fails, the dialog is not shown.
				return;
			}
			if (PropertyDialog.ShowDialog(this) != DialogResult.OK || !isStatusEdit_)
			{
				return;
			}
			try
			{
				// Starts at 1 because index 0 is the file the dialog was opened on. An exception
				// stops the loop, but the list is still reloaded.
				for (int i = 1; i < files_.Count; i++)
				{
					PropertyDialog.userControlDataProperty1.FileName = files_[i];
					PropertyDialog.userControlDataProperty1.FileUpdate();
				}
			}
			catch (LambdaException ex)
			{
				MessageMan.MessageShow("M52", new string[] { ex.GetExceptionDetailString() });
			}
			DataListReload();
		}
	}
}
