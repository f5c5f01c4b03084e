/*
 * Closes with OK only when the typed text exactly equals the stored password. Otherwise it shows
 * M04, clears the box and refocuses it, so the user can try again or press 終了.
 */
using System;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 起動パスワードの確認。設定のパスワードと同じときだけ OK で閉じる。
	/// </summary>
	public partial class FormPassword : FormBase
	{
		public FormPassword()
		{
			InitializeComponent();
			IsLocationMemory = false;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (this.textBoxPassword.Text == ConfigManager.Setting.Password)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				return;
			}
			MessageMan.MessageShow("M04");
			this.textBoxPassword.Text = "";
			this.textBoxPassword.Focus();
		}
	}
}
