/*
 * Drives the backup and restore wizard end to end. Each test writes data files with Save, then
 * opens FormBackup through Wizard with a list of step functions that check rows, type folders,
 * click buttons and close messages. Afterwards it checks the copied files, the message texts
 * gathered in shown, and the history. Every test works in its own temporary folder, whose work
 * subfolder becomes the configured work directory. The files named by UserControlDataList and
 * FormBackupLogBase are set aside in the constructor and put back in Dispose.
 * HistoryDropsItsOldestRowsWhenTheLimitIsPassed calls BackupLog directly, with no form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi20;
using Xunit;

namespace Shohi20.Tests
{
	/// <summary>
	/// バックアップ・リストアのウィザード（FormBackup）を FormMainBase.FormBackUpShowProc と同じ設定で表示して操作し、
	/// コピーの結果と履歴（BackupLog.xml）を見る。
	/// </summary>
	public class BackupTests : IDisposable
	{
		/// <summary>
		/// Removed with all its contents in Dispose.
		/// </summary>
		private readonly string dir = TestData.NewTempDirectory();
		private readonly string work;
		private readonly string backup;
		private readonly ConfigManager config = ConfigManager.GetInstance();
		// 一覧の設定と履歴はプログラムのフォルダに書かれるので、前の内容に戻す
		private readonly Dictionary<string, byte[]> savedFiles = new Dictionary<string, byte[]>();
		/// <summary>
		/// One message set shared by every wizard window a test opens; its texts are the ones the
		/// assertions search for.
		/// </summary>
		private readonly MessageManager messages = NewMessages();
		private readonly DataManager dataManager = TestData.NewDataManager();
		/// <summary>
		/// Full text of each message a step closed, in order, across all Wizard calls of one test,
		/// so a second run's messages follow the first run's.
		/// </summary>
		private readonly List<string> shown = new List<string>();

		public BackupTests()
		{
			// Each file is read before it is deleted so that Dispose can restore it; a missing
			// file is recorded as null, which tells Dispose to delete whatever the test left at
			// that path.
			foreach (string name in new[] { UserControlDataList.COLUMNSETTING_FILENAME, UserControlDataList.FILTERSETTING_FILENAME,
				FormBackupLogBase.BACKUPLOG_FILENAME, FormBackupLogBase.COLUMNSETTING_FILENAME })
			{
				string path = Path.Combine(Application.StartupPath, name);
				savedFiles[path] = File.Exists(path) ? File.ReadAllBytes(path) : null;
				if (File.Exists(path)) File.Delete(path);
			}
			// Resetting first keeps settings changed by an earlier test, such as BackupLogMaxCount
			// or ReplaceType, from carrying over; the work directory is then pointed at the
			// temporary work folder.
			config.SettingReset();
			work = config.Setting.WorkDirectory = Directory.CreateDirectory(Path.Combine(dir, "work")).FullName;
			backup = Directory.CreateDirectory(Path.Combine(dir, "backup")).FullName;
		}

		public void Dispose()
		{
			foreach (KeyValuePair<string, byte[]> file in savedFiles)
			{
				if (file.Value != null) File.WriteAllBytes(file.Key, file.Value);
				else if (File.Exists(file.Key)) File.Delete(file.Key);
			}
			// Reset again so the deleted temporary work folder does not stay in the shared
			// configuration.
			config.SettingReset();
			Directory.Delete(dir, true);
		}

		[Fact]
		public void SecondBackupCopiesOnlyTheNewerFileAndTheHistoryKeepsTheNewestEntries()
		{
			// Four is below the six rows the two runs log, so the history check at the end sees
			// trimming.
			config.Setting.BackupLogMaxCount = 4;
			string a = Save(work, "A001", "見本一");
			string b = Save(work, "B002", "見本二");
			string c = Save(work, "C003", "見本三");
			// First run into an empty backup folder, with the overwrite-only-if-newer option
			// chosen explicitly.
			Assert.Equal(DialogResult.OK, Wizard(true, form => ChooseAllAndRun(form, 3, backup, "新しければ上書きする")));
			foreach (string file in new[] { a, b, c })
			{
				Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(backup, Path.GetFileName(file))));
			}

			// A001 のバックアップに印を付け（日時は元と同じ）、B002 だけを新しくする
			string markedA = Path.Combine(backup, "A001.shz");
			// The marker makes the backup of A001 differ in content while its time equals the
			// source's; finding the marker still there after the second run shows A001 was not
			// copied again.
			File.AppendAllText(markedA, "<!-- backup -->");
			DateTime time = new DateTime(2026, 4, 1, 9, 0, 0, DateTimeKind.Utc);
			File.SetLastWriteTimeUtc(a, time);
			File.SetLastWriteTimeUtc(markedA, time);
			File.AppendAllText(b, "<!-- changed -->");
			// B002 now differs in content and is newer than its backup; C003 is left as the first
			// run wrote it.
			File.SetLastWriteTime(b, DateTime.Now.AddMinutes(1));
			// replace is null, so the overwrite radio buttons are left as the form shows them.
			Assert.Equal(DialogResult.OK, Wizard(true, form => ChooseAllAndRun(form, 3, backup, null)));

			Assert.Equal(File.ReadAllBytes(b), File.ReadAllBytes(Path.Combine(backup, "B002.shz")));
			Assert.EndsWith("<!-- backup -->", File.ReadAllText(markedA));
			// shown[0] comes from the first run and shown[1] from the second, because shown
			// collects across both Wizard calls.
			Assert.Contains("バックアップが完了しました", shown[0]);
			Assert.Contains("【正常に完了したデータ】\n　　B002.shz\n", shown[1].Replace("\r", ""));
			Assert.Contains("A001.shz（同じデータが存在したのでバックアップしませんでした）", shown[1]);

			// 履歴は２回分の６件のうち新しい４件
			List<string> history = null;
			// A third wizard only opens the history window through its button, reads each grid row
			// as FILENAME and RESULT, and closes both forms; its result is not checked.
			Wizard(true, form => new Func<bool>[]
			{
				() => Driver.ClickButton(form, "履歴(&L)..."),
				() => Driver.Active<FormBackupLog>(log =>
				{
					history = ((DataGridView)Driver.Find<Infragistics.Win.UltraWinGrid.UltraGrid>(log)).Rows.Cast<DataGridViewRow>()
						.Select(r => (DataRowView)r.DataBoundItem).Select(r => r["FILENAME"] + " " + r["RESULT"]).ToList();
					Driver.Close(log);
				}),
				() => Driver.Close(form),
			});
			// Six rows were logged, three per run; with the limit of four, the first run's A001
			// and B002 rows are gone and its C003 row is the oldest one kept.
			Assert.Equal(new[]
			{
				"C003.shz バックアップしました",
				"A001.shz 同じデータが存在したのでバックアップしませんでした",
				"B002.shz バックアップしました",
				"C003.shz 同じデータが存在したのでバックアップしませんでした",
			}, history);
		}

		[Fact]
		public void BackedUpFilesAreRestoredIntoAnEmptyWorkFolder()
		{
			// The three files start in the backup folder, and the work folder is empty.
			string[] files = { Save(backup, "A001", "見本一"), Save(backup, "B002", "見本二"), Save(backup, "C003", "見本三") };
			Assert.Equal(DialogResult.OK, Wizard(false, form => new Func<bool>[]
			{
				// リストア元のフォルダは一文字ずつ入力する（途中の "/" も、あるフォルダとして一覧する）。出たメッセージは閉じて残す
				() =>
				{
					Control source = form.Controls.Find("textSource", true)[0];
					if (Driver.Active<FormMessage>(message => { shown.Add(Driver.AllText(message)); Driver.FindButton(message, "OK").PerformClick(); })) return false;
					// Each call sets the text one character longer through BeginInvoke: for a path
					// /t/backup the box goes /, /t, /t/ and so on. The step gives true only when
					// the box holds the whole path. A message that appears meanwhile is recorded
					// and closed, and the step gives false.
					if (source.Text != backup) form.BeginInvoke((Action)(() => source.Text = backup.Substring(0, source.Text.Length + 1)));
					return source.Text == backup;
				},
				() => Rows(form).Count == 3 && CheckAll(form) && Driver.ClickButton(form, "次へ(&N) >"),
				// リストア先は作業フォルダ
				() => Step(form, 2) && form.Controls.Find("textDest", true)[0].Text == work && Driver.ClickButton(form, "次へ(&N) >"),
				() => Step(form, 3) && Driver.ClickButton(form, "実行(&E)"),
				() => Driver.Active<FormMessage>(message => { shown.Add(Driver.AllText(message)); Driver.FindButton(message, "OK").PerformClick(); }),
			}));

			// shown[0] being the completion message also shows that no message was raised while
			// the path was typed.
			Assert.Contains("リストアが完了しました", shown[0]);
			foreach (string file in files)
			{
				string restored = Path.Combine(work, Path.GetFileName(file));
				Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(restored));
				// Restored files keep the backup's last write time as well as its bytes.
				Assert.Equal(File.GetLastWriteTimeUtc(file), File.GetLastWriteTimeUtc(restored));
			}
		}

		[Fact]
		public void CancelStopsTheBackupInTheMiddleOfABigFile()
		{
			string a = Save(work, "A001", "見本一");
			string b = Save(work, "B002", "見本二");
			Save(work, "C003", "見本三");
			// B002 は 64MB（コピーの途中で何度も進み具合を知らせる大きさ）
			using (FileStream stream = new FileStream(b, FileMode.Append))
			{
				// 1 << 20 is 1 MiB, so the 64 writes add 67108864 bytes between the 4-byte opening
				// and the 3-byte closing markers.
				byte[] chunk = Enumerable.Repeat((byte)'x', 1 << 20).ToArray();
				stream.Write(Encoding.ASCII.GetBytes("<!--"), 0, 4);
				for (int i = 0; i < 64; i++) stream.Write(chunk, 0, chunk.Length);
				stream.Write(Encoding.ASCII.GetBytes("-->"), 0, 3);
			}
			// size is B002's full length, which makes the progress text checked below unique to
			// B002.
			long size = new FileInfo(b).Length;
			// バックアップ先に古い A001 があるので、毎回確認する（既定）の問合せでいったん止まる
			File.WriteAllText(Path.Combine(backup, "A001.shz"), "old");
			// An older file with the same name in the backup folder, under the default
			// ask-every-time setting asserted next, makes the wizard stop at the overwrite prompt.
			File.SetLastWriteTime(Path.Combine(backup, "A001.shz"), DateTime.Now.AddDays(-1));
			Assert.Equal(BackupType.毎回確認する, config.Setting.ReplaceType);
			List<string> progress = new List<string>();

			// The extra step answers the overwrite prompt. It hooks the progress dialog's
			// copy-size label before pressing yes, so the handler is in place before any copying
			// starts. It then presses cancel from inside TextChanged once 65536 bytes of B002 are
			// reported.
			Wizard(true, form => ChooseAllAndRun(form, 3, backup, null, () => Driver.Active<FormMessage>(message =>
			{
				shown.Add(Driver.AllText(message));
				// 上書きした後、B002 のコピーの途中でキャンセルを押す
				DialogProgress2 dialog = Application.OpenForms.OfType<DialogProgress2>().Single();
				Control copySize = dialog.Controls.Find("labelCopySize", true)[0];
				copySize.TextChanged += delegate
				{
					progress.Add(copySize.Text);
					if (copySize.Text.StartsWith("65536/" + size))
					{
						Driver.FindButton(dialog, "キャンセル").PerformClick();
					}
				};
				Driver.FindButton(message, "はい(&Y)").PerformClick();
			})));

			// Proves the cancel point was actually reached.
			Assert.Contains("65536/" + size + "バイト中", progress);
			Assert.Contains("バックアップ先のフォルダに同じ名前のファイルが存在します", shown[0]);
			Assert.Contains("ファイル名：" + a, shown[0]);
			Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(Path.Combine(backup, "A001.shz")));
			// 書きかけの B002 は残らず、C003 はコピーされない。元の B002 はそのまま。
			Assert.False(File.Exists(Path.Combine(backup, "B002.shz")));
			Assert.False(File.Exists(Path.Combine(backup, "C003.shz")));
			// The cancelled copy left the source untouched.
			Assert.Equal(size, new FileInfo(b).Length);
			// A001 is listed as done and B002 as failed, with its reason in brackets after the
			// name.
			Assert.Contains("【正常に完了したデータ】\n　　A001.shz\n\n【エラー発生により完了できなかったデータ】\n　　B002.shz（", shown[1].Replace("\r", ""));
		}

		[Fact]
		public void WizardRefusesNoSelectionAndTheWorkFolderAsDestination()
		{
			Save(work, "A001", "見本一");
			// Cancel is expected because the wizard is closed at step two after both refusals.
			Assert.Equal(DialogResult.Cancel, Wizard(true, form => new Func<bool>[]
			{
				() => Rows(form).Count == 1 && Driver.ClickButton(form, "次へ(&N) >"),
				() => Driver.Active<FormMessage>(message => { shown.Add(Driver.AllText(message)); Driver.FindButton(message, "OK").PerformClick(); }),
				() => Step(form, 1) && CheckAll(form) && Driver.ClickButton(form, "次へ(&N) >"),
				() => Step(form, 2) && SetDestination(form, work, null) && Driver.ClickButton(form, "次へ(&N) >"),
				() => Driver.Active<FormMessage>(message => { shown.Add(Driver.AllText(message)); Driver.FindButton(message, "OK").PerformClick(); }),
				() => Step(form, 2) && Driver.Close(form),
			}));
			Assert.Contains("バックアップするデータを選択してください", shown[0]);
			Assert.Contains("バックアップ先のフォルダに問題があります", shown[1]);
			Assert.Contains("選択されたバックアップ先フォルダに以下のような問題があります。", shown[1]);
			// Only the source file exists in work, so nothing was copied into it.
			Assert.Single(Directory.GetFiles(work));
		}

		[Fact]
		public void HistoryDropsItsOldestRowsWhenTheLimitIsPassed()
		{
			// Works on a history file in the temporary folder, not in the program folder.
			string file = Path.Combine(dir, "BackupLog.xml");
			new BackupLog(10).Write(Log("o1", "o2", "o3", "o4", "o5"), file);
			// 古い５件のうち４件を捨てる
			new BackupLog(2).Write(Log("n1"), file);
			Assert.Equal(new[] { "o5", "n1" }, Read(file));
			// 新しい分だけで上限を超えれば、古いものをすべてと新しいものの前の方を捨てる
			new BackupLog(2).Write(Log("m1", "m2", "m3", "m4", "m5"), file);
			Assert.Equal(new[] { "m4", "m5" }, Read(file));
		}

		#region 履歴
		/// <summary>
		/// Builds a history with one row per name, all stamped now; the tests check only FILENAME.
		/// </summary>
		private static BackupDB Log(params string[] names)
		{
			BackupDB db = new BackupDB();
			foreach (string name in names)
			{
				BackupDB.LOGLSTRow row = db.LOGLST.NewLOGLSTRow();
				row.FILENAME = name;
				row.DATETIME = DateTime.Now;
				db.LOGLST.AddLOGLSTRow(row);
			}
			return db;
		}

		private static string[] Read(string file)
		{
			// A limit of 100 is above any row count this test writes.
			BackupLog log = new BackupLog(100);
			log.Read(file);
			return log.LogDB.LOGLST.Rows.Cast<BackupDB.LOGLSTRow>().Select(r => r.FILENAME).ToArray();
		}
		#endregion

		#region ウィザードの操作
		/// <summary>FormMain の「バックアップ」「リストア」と FormMainBase.FormBackUpShowProc と同じ設定で表示する</summary>
		private DialogResult Wizard(bool isBackup, Func<FormBackup, Func<bool>[]> steps)
		{
			// The search and history forms are disposed together with the wizard when the run
			// ends.
			using (FormBackup form = new FormBackup(dataManager, messages, isBackup))
			using (FormSearch search = new FormSearch())
			using (FormBackupLog backupLog = new FormBackupLog())
			{
				form.SearchForm = search;
				form.BackupLogForm = backupLog;
				dataManager.StorageForLoad = new LambdaStorage();
				form.MessageMan = messages;
				form.SearchForm.MessageMan = messages;
				form.BackupLogForm.MessageMan = messages;
				// Driver.Run gets ShowDialog and the steps built for this form; the result is the
				// wizard's DialogResult, which the tests assert.
				return Driver.Run(form.ShowDialog, steps(form));
			}
		}

		/// <summary>一覧のデータをすべて選び、先のフォルダ（と同じ名前のデータがあるときの扱い）を決めて実行し、結果のメッセージを閉じる</summary>
		private Func<bool>[] ChooseAllAndRun(FormBackup form, int count, string dest, string replace, params Func<bool>[] during)
		{
			// In order, the steps: with count rows listed, check all and go on; at step two set
			// the folder and option and go on; at step three execute; then any during steps, such
			// as answering a prompt; last, record and close the result message.
			return new Func<bool>[]
			{
				() => Rows(form).Count == count && CheckAll(form) && Driver.ClickButton(form, "次へ(&N) >"),
				() => Step(form, 2) && SetDestination(form, dest, replace) && Driver.ClickButton(form, "次へ(&N) >"),
				() => Step(form, 3) && Driver.ClickButton(form, "実行(&E)"),
			}.Concat(during).Concat(new Func<bool>[]
			{
				() => Driver.Active<FormMessage>(message => { shown.Add(Driver.AllText(message)); Driver.FindButton(message, "OK").PerformClick(); }),
			}).ToArray();
		}

		private static bool Step(Form form, int step)
		{
			// The wizard's current step is whichever panelStepN panel is visible.
			return form.Controls.Find("panelStep" + step, true)[0].Visible;
		}

		private static bool SetDestination(Form form, string dest, string replace)
		{
			// Sets the destination text directly rather than through a folder browser; returns
			// true so it chains inside && step conditions.
			form.Controls.Find("textDest", true)[0].Text = dest;
			if (replace != null)
			{
				// The option is picked by its radio button text; First throws if no button
				// matches.
				Driver.FindAll<RadioButton>(form).First(r => r.Text == replace).Checked = true;
			}
			return true;
		}

		private static DataGridView Grid(Form form)
		{
			return Driver.Find<Infragistics.Win.UltraWinGrid.UltraGrid>(form.Controls.Find("userControlDataList1", true)[0]);
		}

		private static List<DataGridViewRow> Rows(Form form)
		{
			return Grid(form).Rows.Cast<DataGridViewRow>().ToList();
		}

		private static bool CheckAll(Form form)
		{
			foreach (DataGridViewRow row in Rows(form))
			{
				// Check is the selection column; true selects the row for backup or restore.
				row.Cells["Check"].Value = true;
			}
			// Always true, so it chains inside step conditions.
			return true;
		}
		#endregion

		private static string Save(string folder, string number, string name)
		{
			// Each file is written by its own data manager, closed afterwards, and named from its
			// number, so A001 becomes A001.shz in the given folder.
			DataManager D = TestData.NewCalculatingDataManager();
			D.New();
			D["X_Number"].S = number;
			D["K01000_T_1_1_9"].S = name;
			D.FilePath = Path.Combine(folder, number + ".shz");
			D.Save(false);
			D.CloseProcess();
			return D.FilePath;
		}

		private static MessageManager NewMessages()
		{
			MessageManager manager = new MessageManager(new System.ComponentModel.Container());
			// Only the message IDs these tests meet are defined; <n> marks a value the form fills
			// in, and the main and detail texts are what the assertions search for.
			manager.MessageSettings.AddRange(new[]
			{
				NewSetting("M38", "バックアップするデータを選択してください", "", "M01OK"),
				NewSetting("M53", "同じ名前のファイルが存在します\r\n上書きしますか？",
					"<0>先のフォルダに同じ名前のファイルが存在します。\r\n\r\n【<0>元のファイル】\r\n　ファイル名：<1>\r\n　最終更新日時：<2>\r\n【<0>先のファイル】\r\n　ファイル名：<3>\r\n　最終更新日時：<4>",
					"M53Yes", "M53No"),
				NewSetting("M58", "バックアップ先のフォルダに問題があります",
					"選択されたバックアップ先フォルダに以下のような問題があります。\r\n・ドライブの準備ができていない\r\n・フォルダが存在しない\r\n・フォルダにアクセス権がない\r\n\r\n再度選択しなおしてください。", "M01OK"),
				NewSetting("M60", "選択されたフォルダに問題があります", "", "M01OK"),
				NewSetting("M65", "<0>が完了しました", "以下のデータの<0>を完了しました。\r\n\r\n<2>\r\n\r\n<1>", "M01OK"),
				NewSetting("M66", "<0>が完了しました", "【正常に完了したデータ】\r\n<2>\r\n【エラー発生により完了できなかったデータ】\r\n<3>\r\n\r\n<1>", "M01OK"),
			});
			// Button IDs map to the captions the steps click.
			manager.MessageButtons.AddRange(new[] { NewButton("M01OK", "OK"), NewButton("M53Yes", "はい(&Y)"), NewButton("M53No", "いいえ(&N)") });
			return manager;
		}

		private static MessageSetting NewSetting(string id, string main, string detail, params string[] buttons)
		{
			MessageSetting setting = new MessageSetting();
			setting.ID = id;
			setting.Title = id;
			setting.MessageMain = main;
			setting.MessageDetail = detail;
			setting.Button = buttons.ToList();
			// The first button is the accept button and the last is the cancel button; with a
			// single button, OK is both.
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
