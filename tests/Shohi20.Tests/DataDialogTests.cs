/*
 * Shows the work-folder dialogs set up as FormMainBase does, drives them through Driver steps, and
 * checks the list, message texts and files left behind. Each test gets a temp folder holding both
 * the settings file and the work folder. The constructor saves and deletes the program-folder
 * column and filter settings, and Dispose writes them back, resets the shared ConfigManager and
 * deletes the folder. Save writes sample .shz returns, SetUp wires a dialog to the shared
 * DataManager and to a MessageManager holding only the messages these tests expect, and Rows,
 * Select, Check and Click read and click the list grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi20;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Shohi20.Tests
{
	/// <summary>
	/// 作業フォルダのデータのダイアログ（開く、プロパティ、削除、ステータス変更、検索、環境設定）を、FormMainBase と同じ設定で表示して操作する。
	/// </summary>
	public class DataDialogTests : IDisposable
	{
		private readonly string dir = TestData.NewTempDirectory();
		private readonly ConfigManager config = ConfigManager.GetInstance();
		private readonly string settingFileName;
		// 一覧の列と絞り込みの設定はプログラムのフォルダに書かれるので、前の内容に戻す
		private readonly Dictionary<string, byte[]> savedFiles = new Dictionary<string, byte[]>();
		private readonly MessageManager messages = NewMessages();
		private readonly DataManager dataManager = TestData.NewDataManager();

		public DataDialogTests()
		{
			foreach (string name in new[] { UserControlDataList.COLUMNSETTING_FILENAME, UserControlDataList.FILTERSETTING_FILENAME })
			{
				string path = Path.Combine(Application.StartupPath, name);
				savedFiles[path] = File.Exists(path) ? File.ReadAllBytes(path) : null;
				// Deleting them starts each test with default list columns and no saved filter.
				if (File.Exists(path)) File.Delete(path);
			}
			settingFileName = config.Setting.FileName;
			// Settings written by the option dialog go into the temp folder, where
			// OptionChangedInTheDialogIsFoundAfterTheNextLoad loads them back.
			config.Setting.FileName = Path.Combine(dir, ConfigManager.SETTING_FILENAME);
			config.Setting.WorkDirectory = Path.Combine(dir, "work");
			Directory.CreateDirectory(config.Setting.WorkDirectory);
		}

		public void Dispose()
		{
			foreach (KeyValuePair<string, byte[]> file in savedFiles)
			{
				if (file.Value != null) File.WriteAllBytes(file.Key, file.Value);
				else if (File.Exists(file.Key)) File.Delete(file.Key);
			}
			config.SettingReset();
			config.Setting.FileName = settingFileName;
			Directory.Delete(dir, true);
		}

		private string Save(string number, string name, string status)
		{
			DataManager D = TestData.NewCalculatingDataManager();
			D.New();
			D["X_Number"].S = number;
			D["K01000_T_1_1_9"].S = name;
			D["X_STATUS"].S = status;
			D.FilePath = Path.Combine(config.Setting.WorkDirectory, number + ".shz");
			D.Save(false);
			D.CloseProcess();
			return D.FilePath;
		}

		/// <summary>FormMainBase.FormOpenShowProc / DeleteStatusFormShowProc と同じ設定</summary>
		private T SetUp<T>(T form) where T : FormOpenBase
		{
			DialogPropertyEdit property = new DialogPropertyEdit();
			property.MessageMan = messages;
			form.DataManager = dataManager;
			form.MessageMan = messages;
			form.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(config.Setting.WorkDirectoryReset);
			form.WorkDirectory = config.Setting.WorkDirectory;
			form.PropertyDialog = property;
			form.UltraSettingReset = () => false;
			form.OptionSet = () => { };
			return form;
		}

		[Fact]
		public void FileChosenInTheOpenDialogOpensInTheDataManager()
		{
			Save("A001", "見本一", "作成中");
			string chosen = Save("B002", "見本二", "作成中");
			using (FormOpen form = SetUp(new FormOpen()))
			{
				// Because of the &&, Select runs only once the list shows both saved files.
				DialogResult result = Driver.Run(form.ShowDialog,
					() => Rows(form).Count == 2 && Select(form, "B002"),
					() => Driver.ClickTool(form, "開く(&O)"));

				Assert.Equal(DialogResult.OK, result);
				Assert.Equal(new[] { chosen }, form.SelectDatas);
				Assert.Equal("見本二", form.GetFendevioData(chosen).ItItem("X_NOZEISHANM"));
			}
			// FormOpenShowProc は選んだファイルを開く
			dataManager.Open(chosen, false);
			Assert.Equal("B002", dataManager["X_Number"].S);
			Assert.Equal("見本二", dataManager["X_NOZEISHANM"].S);
		}

		[Fact]
		public void StatusAndMemoChangedInThePropertiesShowInTheListAndTheFile()
		{
			string path = Save("A001", "見本一", "作成中");
			using (FormStatusEditBase form = SetUp(new FormStatusEditBase()))
			{
				Driver.Run(form.ShowDialog,
					() => Rows(form).Count == 1 && Select(form, "A001"),
					() => Driver.ClickTool(form, "ステータス変更(&S)"),
					() => Driver.Active<DialogPropertyEdit>(dialog =>
					{
						Driver.Find<UltraComboEditor>(dialog).Text = "作成済";
						Driver.Find<UltraTextEditor>(dialog).Text = "A & B <c>";
						Driver.FindButton(dialog, "&OK").PerformClick();
					}),
					() => Rows(form).Any(r => (string)r["X_STATUS"] == "作成済") && Driver.Close(form));

				// The memo with & and < comes back unchanged in the list row.
				Assert.Equal("A & B <c>", (string)Rows(form)[0]["X_MEMO"]);
			}
			// 書いたファイルは読める（メモの & と < は XML の文字参照になる）
			DataManager opened = TestData.NewDataManager();
			opened.Open(path, false);
			Assert.Equal("作成済", opened["X_STATUS"].S);
			Assert.Equal("A & B <c>", opened["X_MEMO"].S);
		}

		[Fact]
		public void TwoCheckedFilesAreDeletedAfterConfirmation()
		{
			string a = Save("A001", "見本一", "作成中");
			string b = Save("B002", "見本二", "作成中");
			string c = Save("C003", "見本三", "作成中");
			string confirmation = null;
			using (FormDelete form = SetUp(new FormDelete()))
			{
				// Check ticks the check boxes of A001 and C003; after the confirmation only B002
				// is left in the list.
				Driver.Run(form.ShowDialog,
					() => Rows(form).Count == 3 && Check(form, "A001") && Check(form, "C003"),
					() => Driver.ClickTool(form, "削除(&D)"),
					() => Driver.Active<FormMessage>(message =>
					{
						// The message text is kept so it can be checked after the dialog has
						// closed.
						confirmation = Driver.AllText(message);
						Driver.FindButton(message, "はい(&Y)").PerformClick();
					}),
					() => Rows(form).Count == 1 && Driver.Close(form));
			}
			Assert.Contains("このファイルを本当に削除しますか？", confirmation);
			Assert.False(File.Exists(a));
			Assert.True(File.Exists(b));
			Assert.False(File.Exists(c));
		}

		[Fact]
		public void StatusOfSeveralFilesChangesAtOnce()
		{
			string a = Save("A001", "見本一", "作成中");
			string b = Save("B002", "見本二", "作成中");
			string c = Save("C003", "見本三", "作成中");
			using (FormStatusEdit form = SetUp(new FormStatusEdit()))
			{
				Driver.Run(form.ShowDialog,
					() => Rows(form).Count == 3 && Select(form, "A001", "B002"),
					() => Driver.ClickTool(form, "ステータス変更(&S)"),
					() => Driver.Active<DialogPropertyEdit>(dialog =>
					{
						Driver.Find<UltraComboEditor>(dialog).Text = "作成済";
						Driver.FindButton(dialog, "&OK").PerformClick();
					}),
					() => Rows(form).Count(r => (string)r["X_STATUS"] == "作成済") == 2 && Driver.Close(form));
			}
			// Each status is read from the written file through FendevioData, not from the list.
			Func<string, string> status = path => { FendevioData data = new FendevioData(); data.SetFileInfo(new FileInfo(path)); return data.ItItem("X_STATUS"); };
			Assert.Equal(new[] { "作成済", "作成済", "作成中" }, new[] { status(a), status(b), status(c) });
		}

		[Fact]
		public void SearchByNameAndStatusNarrowsTheListUntilCleared()
		{
			Save("A001", "見本一", "作成中");
			string b = Save("B002", "見本二", "作成済");
			Save("C003", "別会社", "作成済");
			using (FormOpen form = SetUp(new FormOpen()))
			{
				Driver.Run(form.ShowDialog,
					() => Rows(form).Count == 3 && Driver.ClickTool(form, "検索(&F)"),
					() => Driver.Active<FormSearch>(search =>
					{
						search.Controls.Find("textName", true)[0].Text = "見本";
						// The name 見本 matches A001 and B002, and ticking 作成済 leaves only B002.
						Driver.FindAll<UltraCheckEditor>(search).First(check => check.Text == "作成済").Checked = true;
						Driver.FindButton(search, "検索(&S)").PerformClick();
					}),
					() => Rows(form).Count == 1 && Driver.Close(form));

				Assert.Equal(new[] { b }, Rows(form).Select(r => (string)r["FullPathName"]));
				Assert.Contains("納税者名に「見本」を含む、ステータスが作成済", Driver.AllText(form));
			}
			// 絞り込みは保存され、次に開いた一覧にも効く。条件を空にして検索するとやめる。
			using (FormOpen form = SetUp(new FormOpen()))
			{
				Driver.Run(form.ShowDialog,
					() => Rows(form).Count == 1 && Driver.ClickTool(form, "検索(&F)"),
					() => Driver.Active<FormSearch>(search => Driver.FindButton(search, "検索(&S)").PerformClick()),
					() => Rows(form).Count == 3 && Driver.Close(form));
			}
		}

		[Fact]
		public void OptionChangedInTheDialogIsFoundAfterTheNextLoad()
		{
			// These start different from what the dialog sets, so the reload shows the dialog's
			// values were saved.
			config.Setting.AutoSaveInterval = 10;
			config.Setting.IsRealTimeCalc = true;
			List<string> shown = new List<string>();
			using (FormOptionSetting form = new FormOptionSetting())
			{
				// FormMainBase.OptionFormShowProc と同じ設定（データを開いているので作業フォルダは変えられない）
				form.UltraSettingReset = () => false;
				form.MessageMan = messages;
				// With WorkDirectoryLock set, 参照 only shows M68, and the work folder stays as
				// before, as the last assertion checks.
				form.WorkDirectoryLock = true;
				DialogResult result = Driver.Run(form.ShowDialog,
					() => Driver.ClickButton(form, "参照(&W)..."),
					() => Driver.Active<FormMessage>(message => { shown.Add(Driver.AllText(message)); Driver.FindButton(message, "OK").PerformClick(); }),
					() =>
					{
						((NumericUpDown)form.Controls.Find("numericAutoSaveInterval", true)[0]).Value = 25;
						((CheckBox)form.Controls.Find("checkRealTimeCalc", true)[0]).Checked = false;
						((CheckBox)form.Controls.Find("checkPassword", true)[0]).Checked = true;
						form.Controls.Find("textPassword", true)[0].Text = "abc123";
						// The confirmation differs from the password, so OK shows M16 and the form
						// stays open.
						form.Controls.Find("textPasswordConfirm", true)[0].Text = "abc124";
						return Driver.ClickButton(form, "&OK");
					},
					() => Driver.Active<FormMessage>(message => { shown.Add(Driver.AllText(message)); Driver.FindButton(message, "OK").PerformClick(); }),
					() =>
					{
						// 確認用が違えば閉じない
						Assert.True(form.Visible);
						((CheckBox)form.Controls.Find("checkPassword", true)[0]).Checked = false;
						// With the password unticked OK closes the form, and the reload finds
						// Password empty.
						return Driver.ClickButton(form, "&OK");
					});
				Assert.Equal(DialogResult.OK, result);
			}
			Assert.Contains("データの編集中には「作業フォルダ」は変更できません", shown[0]);
			Assert.Contains("確認用パスワードが間違っています", shown[1]);

			config.SettingReset();
			config.Setting.FileName = Path.Combine(dir, ConfigManager.SETTING_FILENAME);
			config.Load();
			Assert.Equal(25, config.Setting.AutoSaveInterval);
			Assert.False(config.Setting.IsRealTimeCalc);
			Assert.Equal("", config.Setting.Password);
			Assert.Equal(Path.Combine(dir, "work"), config.Setting.WorkDirectory);
		}

		#region 一覧の操作
		internal static List<System.Data.DataRowView> Rows(FormOpenBase form)
		{
			// The grid is found by its UltraGrid type and used as a DataGridView, so each row is
			// returned as the DataRowView it is bound to.
			return ((DataGridView)Driver.Find<Infragistics.Win.UltraWinGrid.UltraGrid>(form)).Rows.Cast<DataGridViewRow>()
				.Select(r => (System.Data.DataRowView)r.DataBoundItem).ToList();
		}

		/// <summary>管理番号の行だけを選ぶ：最初の行をクリックし、残りの行を ctrl を押してクリックする</summary>
		internal static bool Select(FormOpenBase form, params string[] numbers)
		{
			// Mono の X11 のキーボードが ctrl を押されていると答えるようにする（Control.ModifierKeys）
			Type x11 = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11");
			// Reflection reaches XplatUIX11's private Keyboard and its key_state_table; 0x80 at
			// the ControlKey index is read as Ctrl held.
			object keyboard = x11.GetField("Keyboard", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
			byte[] keys = (byte[])keyboard.GetType().GetField("key_state_table", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(keyboard);
			try
			{
				for (int i = 0; i < numbers.Length; i++)
				{
					// The first click is plain, replacing the selection; each later one is a
					// ctrl-click that adds its row.
					keys[(int)Keys.ControlKey] = i == 0 ? (byte)0 : (byte)0x80;
					Click(form, numbers[i], "X_Number");
				}
			}
			finally
			{
				// Ctrl is cleared in finally so later clicks are not taken as ctrl-clicks even if
				// a click throws.
				keys[(int)Keys.ControlKey] = 0;
			}
			return true;
		}

		/// <summary>Ticks the row's check box with a mouse click</summary>
		private static bool Check(FormOpenBase form, string number)
		{
			return Click(form, number, "Check");
		}

		private static bool Click(FormOpenBase form, string number, string column)
		{
			DataGridView grid = Driver.Find<Infragistics.Win.UltraWinGrid.UltraGrid>(form);
			// The row is found by X_Number; First throws if no listed row has that number.
			DataGridViewCell cell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)((System.Data.DataRowView)r.DataBoundItem)["X_Number"] == number).Cells[column];
			// The click point is the centre of the cell's displayed rectangle in grid coordinates.
			System.Drawing.Rectangle box = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
			MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0);
			// The grid's protected mouse handlers are called in down, up, click order, so no real
			// mouse input is needed.
			foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
				typeof(DataGridView).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { click });
			return true;
		}
		#endregion

		private static MessageManager NewMessages()
		{
			MessageManager manager = new MessageManager(new System.ComponentModel.Container());
			// Only these three messages and three buttons are defined, so the dialogs are expected
			// to show just M23, M16 and M68.
			manager.MessageSettings.AddRange(new[]
			{
				NewSetting("M23", "このファイルを本当に削除しますか？", "M23OK", "M23Cancel"),
				NewSetting("M16", "確認用パスワードが間違っています", "M01OK"),
				NewSetting("M68", "データの編集中には「作業フォルダ」は変更できません", "M01OK"),
			});
			manager.MessageButtons.AddRange(new[] { NewButton("M23OK", "はい(&Y)"), NewButton("M23Cancel", "キャンセル"), NewButton("M01OK", "OK") });
			return manager;
		}

		private static MessageSetting NewSetting(string id, string main, params string[] buttons)
		{
			MessageSetting setting = new MessageSetting();
			setting.ID = id;
			setting.Title = id;
			setting.MessageMain = main;
			setting.MessageDetail = "";
			setting.Button = buttons.ToList();
			// The first button accepts and the last cancels; with one button, both are the same.
			setting.AcceptButton = buttons[0];
			setting.CancelButton = buttons[buttons.Length - 1];
			return setting;
		}

		private static MessageButton NewButton(string id, string text)
		{
			MessageButton button = new MessageButton();
			button.ID = id;
			button.Text = text;
			return button;
		}
	}
}
