/*
 * Runs a three-step wizard that either backs up data files from the work folder or restores them
 * from a chosen folder. Step 1 lists the data in the folder picked in the tree and records the
 * checked files in selectDatas. Step 2 checks the destination and stores the replace choice in the
 * settings. Step 3 shows a summary and runs the copy. Next moves forward only after the current
 * step's check passes, while Back never re-checks. The copy runs through BackupManager inside a
 * progress dialog; the log is then written and one of three result messages is shown: all done,
 * partly done or none done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// バックアップ・リストアのウィザード。手順1 でデータを選び（バックアップは作業フォルダから、リストアは指定したフォルダから）、
	/// 手順2 で先のフォルダと同じ名前のデータがあるときの扱いを決め、手順3 で確かめて実行する。
	/// コピーは BackupManager が進捗ダイアログのスレッドで行い、結果を履歴に書いて知らせる。
	/// </summary>
	public partial class FormBackupBase : FormBase
	{
		/// <summary>呼出し元のデータ（一覧を読む方式）</summary>
		protected DataManager dataManager;

		/// <summary>
		/// True for backup and false for restore; fixed at construction, it decides every label,
		/// message code and which folder box is editable.
		/// </summary>
		private readonly bool isBackup;
		/// <summary>
		/// Copied from the settings at construction and again by WorkDirectoryReset; it is the
		/// fixed source for backup and the starting destination for restore.
		/// </summary>
		private string workDirectory;
		/// <summary>
		/// Current wizard step, 1 to 3; ShowStep indexes its title array with step - 1, so any
		/// other value would throw.
		/// </summary>
		private int step;
		/// <summary>
		/// Full paths of the checked data, taken from the step 1 list; step 2, step 3 and the copy
		/// all work on this list.
		/// </summary>
		private List<string> selectDatas = new List<string>();

		public FormBackupBase(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
		{
			InitializeComponent();
			dataManager = dataManager_;
			MessageMan = messageManager_;
			isBackup = isBackup_;
			workDirectory = ConfigManager.Setting.WorkDirectory;

			Text = Kind;
			labelSource.Text = Kind + "元フォルダ";
			labelDest.Text = Kind + "先フォルダ";
			// For backup the source is always the work folder, so its box is locked and only
			// restore gets a browse button.
			textSource.ReadOnly = isBackup;
			buttonSource.Visible = !isBackup;
			if (!isBackup)
			{
				userControlFolderTree.RootNodeCaption = labelSource.Text;
			}
			// Adds one radio button per BackupType value, laid out left to right 180 pixels apart;
			// if the group box starts empty the x positions are 16, 196, 376 and so on.
			foreach (BackupType type in Enum.GetValues(typeof(BackupType)))
			{
				RadioButton radio = new RadioButton();
				radio.Text = type.ToString();
				radio.Tag = type;
				radio.AutoSize = true;
				radio.Location = new Point(16 + 180 * ultraGroupBoxReplace.Controls.Count, 30);
				ultraGroupBoxReplace.Controls.Add(radio);
			}
			userControlDataListStep3.Check.IsUse = false;
		}

		/// <summary>手順1 の一覧を絞り込む検索のダイアログ</summary>
		[Browsable(false)]
		public FormSearchBase SearchForm { get; set; }

		/// <summary>履歴のダイアログ</summary>
		[Browsable(false)]
		public FormBackupLogBase BackupLogForm { get; set; }

		/// <summary>
		/// Word for the current mode, used in titles, labels and messages; ResultShow also compares
		/// it plus しました against each log result.
		/// </summary>
		private string Kind
		{
			get { return isBackup ? "バックアップ" : "リストア"; }
		}

		/// <summary>手順1 のデータの一覧</summary>
		protected UserControlDataList GetDataListControl()
		{
			return userControlDataList1;
		}

		/// <summary>手順3 の選んだデータの一覧</summary>
		protected UserControlDataList GetDataListControlStep3()
		{
			return userControlDataListStep3;
		}

		/// <summary>設定の作業フォルダを既定に戻したときに、このダイアログの作業フォルダも戻す</summary>
		public void WorkDirectoryReset()
		{
			workDirectory = ConfigManager.Setting.WorkDirectory;
		}

		/// <summary>一覧の列の表示と絞り込みを既定に戻す</summary>
		public void DefaultSettingLoad()
		{
			userControlDataList1.DefaultSettingLoad();
		}

		private void FormBackupBase_Load(object sender, EventArgs e)
		{
			// Storage is set only when a DataManager was passed in; InitializeProc is called after
			// both properties are assigned.
			userControlDataList1.DataManager = dataManager;
			if (dataManager != null)
			{
				userControlDataList1.Storage = dataManager.StorageForLoad;
			}
			userControlDataList1.InitializeProc();
			userControlDataListStep3.InitializeProc();
			// バックアップは作業フォルダから、リストアは作業フォルダへ
			if (isBackup)
			{
				textSource.Text = workDirectory;
				userControlFolderTree.RootDirectory = workDirectory;
			}
			else
			{
				textDest.Text = workDirectory;
			}
			ShowStep(1);
		}

		protected override void OnShown(EventArgs e)
		{
			// The tree is pointed at the work folder only once the form is shown; for restore the
			// selection comes from textSource_TextChanged instead.
			if (isBackup)
			{
				userControlFolderTree.SelectDirectory = workDirectory;
			}
			base.OnShown(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// Saves the step 1 list's column settings before the base class stores the window
			// size.
			userControlDataList1.ColumnSettingSave();
			base.OnFormClosed(e);
		}

		/// <summary>
		/// Shows only the panel for step_, then sets the title and buttons. Step-specific content
		/// is refreshed each time a step is entered: step 2 re-checks the radio that matches the
		/// stored ReplaceType, and step 3 rebuilds the summary and the chosen-data list.
		/// </summary>
		private void ShowStep(int step_)
		{
			step = step_;
			panelStep1.Visible = step == 1;
			panelStep2.Visible = step == 2;
			panelStep3.Visible = step == 3;
			string[] titles = { Kind + "するデータを選んでください", Kind + "先のフォルダと、同じ名前のデータがあるときの扱いを選んでください", "内容を確かめて「実行」を押してください" };
			labelTitle.Text = "手順" + step + "/3　" + titles[step - 1];
			buttonBack.Enabled = step > 1;
			buttonNext.Enabled = step < 3;
			buttonExecute.Enabled = step == 3;
			if (step == 2)
			{
				foreach (RadioButton radio in ultraGroupBoxReplace.Controls)
				{
					radio.Checked = (BackupType)radio.Tag == ConfigManager.Setting.ReplaceType;
				}
			}
			else if (step == 3)
			{
				// The summary takes the source from the tree selection, not from textSource. With
				// three files in backup mode, the last line reads 次の 3 件のデータをバックアップします.
				labelConfirm.Text = labelSource.Text + "：" + userControlFolderTree.SelectDirectory + Environment.NewLine
					+ labelDest.Text + "：" + textDest.Text.Trim() + Environment.NewLine
					+ "同じ名前のデータがあるとき：" + ConfigManager.Setting.ReplaceType + Environment.NewLine
					+ "次の " + selectDatas.Count + " 件のデータを" + Kind + "します";
				userControlDataListStep3.FileListUp(selectDatas);
			}
		}

		/// <summary>手順1 の確認: 元のフォルダがあり、データを選んでいて、そのデータがあるか</summary>
		private bool IsDataSelected()
		{
			// Checks run in order and stop at the first failure, each with its own message: a
			// missing source folder, then nothing selected, then any selected file that is gone
			// from disk.
			if (!Directory.Exists(textSource.Text.Trim()))
			{
				MessageMan.MessageShow("M59", new string[] { Kind + "元" });
				return false;
			}
			// Replaced on every Next from step 1, even when a later check then fails.
			selectDatas = userControlDataList1.SelectDatas;
			if (selectDatas.Count == 0)
			{
				MessageMan.MessageShow(isBackup ? "M38" : "M55");
				return false;
			}
			if (!selectDatas.TrueForAll(File.Exists))
			{
				MessageMan.MessageShow("M57");
				return false;
			}
			return true;
		}

		/// <summary>
		/// 手順2 の確認: 先のフォルダを選んでいて、読み書きでき、選んだデータのあるフォルダ（バックアップなら作業フォルダなど）でないか。
		/// よければ同じ名前のデータがあるときの扱いを設定に書く。
		/// </summary>
		private bool IsDestinationSelected()
		{
			// An empty destination after trimming gets its own message, M39 for backup or M56 for
			// restore.
			string dest = textDest.Text.Trim();
			if (dest == "")
			{
				MessageMan.MessageShow(isBackup ? "M39" : "M56");
				return false;
			}
			// 同じフォルダへのコピーはファイルを自分自身に上書きすることになる
			if (FSManager.FolderCheck(dest) != FileSystemError.OK || selectDatas.Exists(file => IsSameDirectory(Path.GetDirectoryName(file), dest)))
			{
				if (isBackup)
				{
					MessageMan.MessageShow("M58");
				}
				else
				{
					MessageMan.MessageShow("M59", new string[] { Kind + "先" });
				}
				return false;
			}
			// Only a checked radio updates the setting; if none is checked, the stored ReplaceType
			// stays as it was.
			foreach (RadioButton radio in ultraGroupBoxReplace.Controls)
			{
				if (radio.Checked)
				{
					ConfigManager.Setting.ReplaceType = (BackupType)radio.Tag;
				}
			}
			return true;
		}

		private static bool IsSameDirectory(string directory1_, string directory2_)
		{
			// Compares full paths without a trailing separator and ignoring case, so C:\Work\ and
			// c:\work count as the same folder; a relative path is resolved against the current
			// directory first.
			return string.Equals(Path.GetFullPath(directory1_).TrimEnd(Path.DirectorySeparatorChar), Path.GetFullPath(directory2_).TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>選んだデータを進捗ダイアログでコピーし、履歴に書いて結果を知らせ、閉じる</summary>
		private void Execute()
		{
			string dest = textDest.Text.Trim();
			// Checks the files and the destination again right before copying, because they may
			// have changed since step 2.
			if (!selectDatas.TrueForAll(File.Exists) || !Directory.Exists(dest))
			{
				MessageMan.MessageShow("M57");
				return;
			}
			BackupManager manager = new BackupManager(isBackup);
			manager.MessageMan = MessageMan;
			manager.SelectDatas = selectDatas;
			// The source folder handed to the copy is the tree selection.
			manager.BackupSrcFolder = userControlFolderTree.SelectDirectory;
			manager.BackupDestFolder = dest;
			using (DialogProgress2 dialog = new DialogProgress2())
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				dialog.Text = Kind;
				// The worker signals done in finally, so the event is set even if the copy throws.
				dialog.Worker = delegate(object state_)
				{
					try
					{
						manager.CopyDatasProc(state_);
					}
					finally
					{
						done.Set();
					}
				};
				// After the dialog closes, the loop below polls every 50 ms until the worker
				// signals. This also stops the using block from disposing done before the worker
				// calls Set on it.
				dialog.ShowDialog(this);
				// キャンセルで閉じたときも、コピーの処理が止まるまで待つ（その間の表示とメッセージは処理する）
				while (!done.WaitOne(50))
				{
					Application.DoEvents();
				}
			}
			try
			{
				// If saving the log fails, M40 reports it, but the result is still shown and the
				// wizard still closes with OK.
				manager.WriteLog(manager.NewLogDB);
			}
			catch (Exception ex)
			{
				MessageMan.MessageShow("M40", new string[] { Kind + "の履歴の保存", new LambdaException("", ex).GetExceptionDetailString() });
			}
			ResultShow(manager.NewLogDB, dest);
			// Setting DialogResult closes this modal wizard.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// 結果を知らせる（すべてできたら M65、一部なら M66、何もできなければ M69）。
		/// 履歴の行は選んだデータの順にあり、キャンセルで止まって行の無いデータはできなかったものとする。
		/// </summary>
		private void ResultShow(BackupDB log_, string dest_)
		{
			// Builds two indented name lists, pairing log row i with selectDatas[i]. A file counts
			// as a success only if its row result is exactly Kind plus しました; any other result is
			// shown next to its name. Example: three files but only two rows, both successful,
			// give two successes and one キャンセルしました, so M66 is shown.
			string success = "";
			string failed = "";
			for (int i = 0; i < selectDatas.Count; i++)
			{
				string result = i < log_.LOGLST.Count ? log_.LOGLST[i].RESULT : "キャンセルしました";
				if (result == Kind + "しました")
				{
					success += "　　" + Path.GetFileName(selectDatas[i]) + Environment.NewLine;
				}
				else
				{
					failed += "　　" + Path.GetFileName(selectDatas[i]) + "（" + result + "）" + Environment.NewLine;
				}
			}
			// Only the success and partial messages name the destination; M69 lists the failures
			// alone.
			string place = labelDest.Text + "：" + dest_;
			if (failed == "")
			{
				MessageMan.MessageShow("M65", new string[] { Kind, place, success });
			}
			else if (success == "")
			{
				MessageMan.MessageShow("M69", new string[] { Kind, failed });
			}
			else
			{
				MessageMan.MessageShow("M66", new string[] { Kind, place, success, failed });
			}
		}

		private void textSource_TextChanged(object sender, EventArgs e)
		{
			// リストア元は入力したフォルダがあれば表示する
			if (!isBackup && Directory.Exists(textSource.Text.Trim()))
			{
				// In restore mode, only a folder that exists replaces the tree root and selection,
				// so partly typed paths leave the tree as it is.
				userControlFolderTree.RootDirectory = textSource.Text.Trim();
				userControlFolderTree.SelectDirectory = textSource.Text.Trim();
			}
		}

		private void userControlFolderTree_SelectDirectoryChanged(object sender, EventArgs e)
		{
			try
			{
				// Any error while listing the folder is reported only as message M60.
				userControlDataList1.DirectoryListUp(userControlFolderTree.SelectDirectory);
			}
			catch (Exception)
			{
				MessageMan.MessageShow("M60");
			}
		}

		private void buttonSource_Click(object sender, EventArgs e)
		{
			FolderSelect(textSource);
		}

		private void buttonDest_Click(object sender, EventArgs e)
		{
			FolderSelect(textDest);
		}

		private void FolderSelect(Control text_)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				// The browser opens at the box's current text, and the box changes only when the
				// user confirms with OK.
				dialog.SelectedPath = text_.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					text_.Text = dialog.SelectedPath;
				}
			}
		}

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			// SearchForm and BackupLogForm must be assigned by the caller before these buttons are
			// used; the message manager is handed over on each click.
			SearchForm.MessageMan = MessageMan;
			if (SearchForm.ShowDialog(this) == DialogResult.OK)
			{
				userControlDataList1.SetFilter(SearchForm.Filter);
				// Lists the tree's selected folder again so the new filter takes effect at once.
				userControlFolderTree_SelectDirectoryChanged(this, EventArgs.Empty);
			}
		}

		private void buttonLog_Click(object sender, EventArgs e)
		{
			BackupLogForm.MessageMan = MessageMan;
			BackupLogForm.ShowDialog(this);
		}

		private void buttonBack_Click(object sender, EventArgs e)
		{
			// Back moves one step without any check; the button is disabled on step 1.
			ShowStep(step - 1);
		}

		private void buttonNext_Click(object sender, EventArgs e)
		{
			// Step 1 runs the data check and step 2 the destination check; Next is disabled on
			// step 3.
			if (step == 1 ? IsDataSelected() : IsDestinationSelected())
			{
				ShowStep(step + 1);
			}
		}

		private void buttonExecute_Click(object sender, EventArgs e)
		{
			Execute();
		}
	}
}
