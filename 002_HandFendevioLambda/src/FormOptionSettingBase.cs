/*
 * Copies ConfigManager.Setting into the controls on load and again after a successful reset. On OK
 * it checks the password and work folder, writes every control back into the same setting object
 * and saves it. A failed check or a failed save shows a message and returns before DialogResult is
 * set, so the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 環境設定（ConfigManager.Setting）のダイアログ。OK で設定に書いて保存する。
	/// </summary>
	public partial class FormOptionSettingBase : FormBase
	{
		/// <summary>
		/// The reset handler must return true for the controls to be reloaded from the setting.
		/// </summary>
		public delegate bool InvokeUltraSettingReset();

		public FormOptionSettingBase()
		{
			InitializeComponent();
		}

		/// <summary>「設定の初期化」で呼ぶ処理（すべての設定を出荷状態に戻し、戻したら true）</summary>
		[Browsable(false)]
		public InvokeUltraSettingReset UltraSettingReset { get; set; }

		/// <summary>作業フォルダを変えられないか（データを開いている間）</summary>
		[Browsable(false)]
		public bool WorkDirectoryLock { get; set; }

		private void FormOptionSettingBase_Load(object sender, EventArgs e)
		{
			SettingToControls();
		}

		private void SettingToControls()
		{
			ConfigSetting setting = ConfigManager.Setting;
			textWorkDirectory.Text = setting.WorkDirectory;
			textOldDirectory.Text = setting.OldFendevioDataDirectory;
			checkRealTimeCalc.Checked = setting.IsRealTimeCalc;
			// The stored interval is clamped to the control's range because assigning Value
			// outside Minimum..Maximum throws. Minimum is 0 and Maximum is 60, so a stored 90
			// shows as 60 and a stored -5 shows as 0.
			numericAutoSaveInterval.Value = Math.Max(numericAutoSaveInterval.Minimum, Math.Min(numericAutoSaveInterval.Maximum, setting.AutoSaveInterval));
			radioColorCell.Checked = setting.ColorIndex == LaColorIndex.Cell;
			radioColorT.Checked = setting.ColorIndex == LaColorIndex.T;
			checkTyouhyouTreeUse.Checked = setting.IsTyouhyouTreeUse;
			checkToolBarSmallIcon.Checked = setting.IsToolBarSmallIcon;
			checkStartPageShow.Checked = setting.IsStartPageShow;
			checkUpdatePageShow.Checked = setting.IsUpdatePageShow;
			checkUseProxyServer.Checked = setting.IsUseProxyServer;
			checkDebugMode.Checked = setting.IsDebugMode;
			// A stored password only ticks the box, and both text boxes are emptied, so the stored
			// password never appears in the dialog.
			checkPassword.Checked = setting.Password != "";
			textPassword.Text = textPasswordConfirm.Text = "";
			// Called directly so the text boxes' enabled state matches the box even when setting
			// Checked did not change its value and raised no event.
			checkPassword_CheckedChanged(this, EventArgs.Empty);
		}

		private void buttonWorkDirectory_Click(object sender, EventArgs e)
		{
			if (WorkDirectoryLock)
			{
				MessageMan.MessageShow("M68");
				return;
			}
			FolderSelect(textWorkDirectory);
		}

		private void buttonOldDirectory_Click(object sender, EventArgs e)
		{
			FolderSelect(textOldDirectory);
		}

		/// <summary>
		/// The browser opens at the current text, and the text is replaced only when the user picks
		/// OK.
		/// </summary>
		private void FolderSelect(Control text_)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				dialog.SelectedPath = text_.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					text_.Text = dialog.SelectedPath;
				}
			}
		}

		private void checkPassword_CheckedChanged(object sender, EventArgs e)
		{
			textPassword.Enabled = textPasswordConfirm.Enabled = checkPassword.Checked;
		}

		private void buttonReset_Click(object sender, EventArgs e)
		{
			// With no reset handler assigned, the button does nothing.
			if (UltraSettingReset != null && UltraSettingReset())
			{
				SettingToControls();
			}
		}

		/// <summary>入力を確かめて設定に書き、保存して閉じる。誤りがあれば知らせて閉じない。</summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			ConfigSetting setting = ConfigManager.Setting;
			string password = setting.Password;
			// Unticked clears the password. Ticked with both boxes empty and a password already
			// stored keeps the stored one. In any other ticked case, the typed text must pass both
			// checks. For example, ticked with empty boxes and no stored password fails the regex,
			// which needs at least one character, so M15 is shown.
			if (!checkPassword.Checked)
			{
				password = "";
			}
			else if (textPassword.Text != "" || textPasswordConfirm.Text != "" || password == "")
			{
				// パスワードは英数字だけ（M15）、確認用と同じであること（M16）
				if (!Regex.IsMatch(textPassword.Text, "^[a-zA-Z0-9]+$"))
				{
					MessageMan.MessageShow("M15");
					return;
				}
				if (textPassword.Text != textPasswordConfirm.Text)
				{
					MessageMan.MessageShow("M16");
					return;
				}
				password = textPassword.Text;
			}
			// The removable-drive and folder checks run only when the path differs from the saved
			// one.
			if (textWorkDirectory.Text != setting.WorkDirectory)
			{
				// 作業フォルダはリムーバブルディスク等には置けず（M14）、読み書きできること（M63）
				DriveInfo drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(textWorkDirectory.Text)));
				// The drive is taken from the root of the full path, so "E:\data" is checked as
				// "E:\".
				if (drive.DriveType == DriveType.Removable || drive.DriveType == DriveType.CDRom)
				{
					MessageMan.MessageShow("M14");
					return;
				}
				FileSystemError error = FSManager.FolderCheck(textWorkDirectory.Text);
				if (error != FileSystemError.OK)
				{
					MessageMan.MessageShow("M63", new string[] { textWorkDirectory.Text, FSManager.GetFileSystemErrorString(error) });
					return;
				}
			}

			// Nothing is written into the setting until every check above has passed.
			setting.WorkDirectory = textWorkDirectory.Text;
			setting.OldFendevioDataDirectory = textOldDirectory.Text;
			setting.IsRealTimeCalc = checkRealTimeCalc.Checked;
			setting.AutoSaveInterval = (int)numericAutoSaveInterval.Value;
			// Cell is chosen whenever the T button is not checked, including when neither button
			// is checked.
			setting.ColorIndex = radioColorT.Checked ? LaColorIndex.T : LaColorIndex.Cell;
			setting.IsTyouhyouTreeUse = checkTyouhyouTreeUse.Checked;
			setting.IsToolBarSmallIcon = checkToolBarSmallIcon.Checked;
			setting.IsStartPageShow = checkStartPageShow.Checked;
			setting.IsUpdatePageShow = checkUpdatePageShow.Checked;
			setting.IsUseProxyServer = checkUseProxyServer.Checked;
			setting.IsDebugMode = checkDebugMode.Checked;
			setting.Password = password;
			try
			{
				// If saving fails, the in-memory setting has already taken the new values, while
				// the dialog stays open showing M17.
				ConfigManager.Save();
			}
			catch (Exception ex)
			{
				MessageMan.MessageShow("M17", new string[] { "設定", new LambdaException("", ex).GetExceptionDetailString() });
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
