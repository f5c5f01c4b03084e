/*
 * Tests that run the startup dialogs modally through DialogDriver.Run. Each test passes a call
 * that shows the dialog, followed by handlers listed in the order the dialogs should appear. The
 * tests change the shared ConfigManager setting and put it back in finally blocks; the assembly
 * turns off parallel test runs, so no other test sees the change.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Shohi20.Tests
{
	public class StartupDialogTests
	{
		[Fact]
		public void ThePasswordDialogRefusesAWrongPasswordAndAcceptsTheRightOne()
		{
			ConfigSetting setting = ConfigManager.GetInstance().Setting;
			// Registers only message M04, with a single button M01OK, so the refusal box has a
			// known title and a button to dismiss it.
			MessageManager manager = new MessageManager(new System.ComponentModel.Container());
			MessageSetting m04 = new MessageSetting();
			m04.ID = "M04";
			m04.Title = "パスワードエラー";
			m04.Button = new List<string> { "M01OK" };
			manager.MessageSettings.Add(m04);
			string refused = null;
			DialogResult result = DialogResult.None;
			try
			{
				setting.Password = "abc1";
				// As FormMainBase.PasswordCheck shows it.
				using (FormPassword f = new FormPassword())
				{
					f.MessageMan = manager;
					// The handlers run in this order: type the wrong password, record the error
					// box title and close it, then type the right password.
					DialogDriver.Run(() => result = f.ShowDialog(),
						d => Enter(d, "abc2"),
						d => { refused = d.Text; return DialogDriver.Click(d, "M01OK"); },
						d => Enter(d, "abc1"));
				}
			}
			finally
			{
				setting.Password = "";
			}

			Assert.Equal("パスワードエラー", refused);
			Assert.Equal(DialogResult.OK, result);
		}

		[Fact]
		public void TheStartPageGivesTheChosenRecentFileOrNew()
		{
			ConfigSetting setting = ConfigManager.GetInstance().Setting;
			string dir = TestData.NewTempDirectory();
			List<string> log = setting.OpenFileLog;
			try
			{
				string a = Path.Combine(dir, "a.shz"), b = Path.Combine(dir, "b.shz");
				File.WriteAllText(a, "<NewDataSet><IT><X_Number>1</X_Number><X_NOZEISHANM>甲</X_NOZEISHANM></IT></NewDataSet>");
				File.WriteAllText(b, "<NewDataSet><IT><X_Number>2</X_Number><X_NOZEISHANM>乙</X_NOZEISHANM></IT></NewDataSet>");
				// A recent file that is gone is not offered.
				setting.OpenFileLog = new List<string> { Path.Combine(dir, "gone.shz"), a, b };
				string[] numbers = null;

				Assert.Equal(b, OpeningPageShow(d =>
				{
					ListView list = DialogDriver.Find<ListView>(d, "listViewRecent");
					numbers = new[] { list.Items[0].Text, list.Items[1].Text };
					// Item 1 is b.shz, so clicking the open button should return its full path.
					list.Items[1].Selected = true;
					return DialogDriver.Click(d, "開く(O)");
				}));
				Assert.Equal(new[] { "1", "2" }, numbers);
				Assert.Equal("New", OpeningPageShow(d => DialogDriver.Click(d, "新規作成(N)")));
				// Closing without a choice leaves FileName as an empty string.
				Assert.Equal("", OpeningPageShow(d => DialogDriver.Click(d, "閉じる")));
			}
			finally
			{
				setting.OpenFileLog = log;
				Directory.Delete(dir, true);
			}
		}

		/// <summary>As FormMain.OpeningPageShow shows the start page; returns the FileName it reads.</summary>
		private static string OpeningPageShow(System.Func<Form, bool> choose)
		{
			DataManager dataManager = TestData.NewDataManager();
			using (FormOpening openingPage = new FormOpening())
			{
				dataManager.StorageForLoad = new LambdaStorage();
				openingPage.DataManager = dataManager;
				DialogDriver.Run(() => openingPage.ShowDialog(), choose);
				// FileName is read after ShowDialog returns and before the using block disposes
				// the form.
				return openingPage.FileName;
			}
		}

		private static bool Enter(Form dialog, string password)
		{
			// Returns false without acting when the open dialog is not the password form.
			if (!(dialog is FormPassword)) return false;
			DialogDriver.Find<TextBox>(dialog, "textBoxPassword").Text = password;
			return DialogDriver.Click(dialog, "OK");
		}
	}
}
