/*
 * Tests converting saved returns into new files: carry-over to the next period, amended returns,
 * and carry-over from old-edition folders, both called directly and driven through the selection
 * dialogs. Each test instance points the shared work directory at a fresh temp folder and saves
 * the column-setting file from the program folder; Dispose restores both. SaveReturn builds and
 * saves a source return, ConvertAndOpen or ShowAndConvert runs ConvertPreOpen, ConfirmSavePath,
 * Convert and TemporaryFileDelete in that order, and the result is reopened in a fresh DataManager
 * so the assertions read what was written to disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Legacy;
using Hand.Fendevio.Shohi20;
using Xunit;

namespace Shohi20.Tests
{
	public class ConvertTests : IDisposable
	{
		/// <summary>
		/// xUnit creates one instance per test, so each test gets its own temp folder, and Dispose
		/// runs after every test.
		/// </summary>
		private readonly string dir = TestData.NewTempDirectory();
		private readonly string workDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
		// ダイアログの一覧の列の設定はプログラムのフォルダに書かれるので、前の内容に戻す
		private readonly string columnSetting = Path.Combine(Application.StartupPath, UserControlDataList.COLUMNSETTING_FILENAME);
		private readonly byte[] savedColumnSetting;

		public ConvertTests()
		{
			ConfigManager.GetInstance().Setting.WorkDirectory = dir;
			// null means no file existed, so Dispose deletes any file the dialogs wrote instead of
			// writing bytes back.
			savedColumnSetting = File.Exists(columnSetting) ? File.ReadAllBytes(columnSetting) : null;
		}

		public void Dispose()
		{
			ConfigManager.GetInstance().Setting.WorkDirectory = workDirectory;
			if (savedColumnSetting != null) File.WriteAllBytes(columnSetting, savedColumnSetting);
			else if (File.Exists(columnSetting)) File.Delete(columnSetting);
			Directory.Delete(dir, true);
		}

		/// <summary>The DataManager as FormMain sets it up.</summary>
		private static DataManager ProgramDataManager()
		{
			DataManager D = TestData.NewCalculatingDataManager();
			D.calculateAllExecute = CalculateMain.AllExecute;
			// Edition, Ban and Version come back from a converted old folder as X_Nendo 2008,
			// X_Ban 20 and X_Version 1.1.
			D.Edition = 2008;
			D.Ban = "20";
			D.Version = "1.1";
			// With 確認なし, ConfirmSavePath returns a path here with no dialog to answer;
			// ShowAndConvert switches to 確認する so the save dialog appears.
			D.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
			return D;
		}

		/// <summary>Converts source into a new file in the work folder, as the carry-over dialogs do, and opens the new file.</summary>
		private static DataManager ConvertAndOpen(DataManager D, string source, DataManager.ConvertProc convert)
		{
			// ConfirmSavePath sets FilePath to the new file, which is captured before Convert;
			// temporary files are removed before the result is opened in a separate DataManager.
			D.ConvertPreOpen(source);
			Assert.True(D.ConfirmSavePath(null, true, null));
			// For a source A001.shz the new path is A001(2).shz in the work folder, as
			// CarryOverMakesANewFileOnePeriodOn checks.
			string target = D.FilePath;
			D.Convert(convert, source, null);
			D.TemporaryFileDelete();
			DataManager opened = TestData.NewDataManager();
			opened.Open(target, false);
			return opened;
		}

		private string SaveReturn(Action<DataManager> fill)
		{
			DataManager D = ProgramDataManager();
			D.New();
			D["X_Number"].S = "A001";
			D["K01000_T_1_1_14"].S = "0";	// 確定申告（申告区分 1）
			D["X_Ban"].S = D.Ban;
			fill(D);
			// The name is taken after fill runs, so a fill that changes X_Number also changes the
			// file name.
			D.FilePath = Path.Combine(dir, D["X_Number"].S + ".shz");
			D.Save(false);
			return D.FilePath;
		}

		[Fact]
		public void CarryOverMakesANewFileOnePeriodOn()
		{
			string source = SaveReturn(D =>
			{
				D["X_KAZEIKIKANFROMyy"].S = "19";
				D["X_KAZEIKIKANFROMmm"].S = "4";
				D["X_KAZEIKIKANFROMdd"].S = "1";
				D["X_KAZEIKIKANTOyy"].S = "20";
				D["X_TEISYUTSUDAYyy"].S = "20";
				D["X_TEISYUTSUDAYmm"].S = "05";
				// Non-zero amounts here show which fields carry-over clears (T33000) and which it
				// moves: M06000 item 5 to item 2, M10000 item 34 to item 33.
				D["T33000_T_1_1_5"].C = 7000;
				D["M06000_T_2_2_5"].C = 300000;
				D["M10000_T_2_2_34"].C = 1200;
				DataRow row = D.T.Tables["H060001"].NewRow();
				row["C1"] = "建物";
				row["C7"] = "平";
				row["C8"] = 100m;
				row["C24"] = 5m;
				D.T.Tables["H060001"].Rows.Add(row);
			});

			DataManager carried = ConvertAndOpen(ProgramDataManager(), source, ConvertMain.Kurikoshi);

			// The (2) is added because A001.shz already exists in the work folder.
			Assert.Equal(Path.Combine(dir, "A001(2).shz"), carried.FilePath);
			Assert.Equal("A001", carried["X_Number"].S);
			// From-year 19 becomes 20 with month 4 kept; the to-year and submission year 20 become
			// 21, and submission month 05 comes back as 5.
			Assert.Equal(new[] { "20", "4", "21", "21", "5" }, new[] { carried["X_KAZEIKIKANFROMyy"].S, carried["X_KAZEIKIKANFROMmm"].S,
				carried["X_KAZEIKIKANTOyy"].S, carried["X_TEISYUTSUDAYyy"].S, carried["X_TEISYUTSUDAYmm"].S });
			Assert.Equal("1", carried["X_SHINKOKUKBNkubunCD"].S);
			Assert.Equal(0m, carried["T33000_T_1_1_5"].C);
			// 期末の残高は期首に写り、期末は消える
			Assert.Equal(300000m, carried["M06000_T_2_2_2"].C);
			Assert.Equal("", carried["M06000_T_2_2_5"].S);
			Assert.Equal(1200m, carried["M10000_T_2_2_33"].C);
			// Carry-over sets S01000_T_1_1_13 to HoseiMinus and a list row's A_C18 to Hosei.
			Assert.Equal(FieldAttribute.HoseiMinus, carried["S01000_T_1_1_13"].A);
			// 明細の行は残り、その中身は消える
			DataRow carriedRow = carried.T.Tables["H060001"].Rows[0];
			Assert.Equal(new object[] { "", "", 0m, 0m, (int)FieldAttribute.Hosei },
				new[] { carriedRow["C1"], carriedRow["C7"], carriedRow["C8"], carriedRow["C24"], carriedRow["A_C18"] });

			// 元のファイルはそのまま
			DataManager original = TestData.NewDataManager();
			// Reopening the source shows the conversion wrote only to the new file.
			original.Open(source, false);
			Assert.Equal("19", original["X_KAZEIKIKANFROMyy"].S);
			Assert.Equal(5m, original.T.Tables["H060001"].Rows[0]["C24"]);
		}

		[Fact]
		public void AmendedReturnRecomputesCashPurchaseAndBecomesAnAmendment()
		{
			string source = SaveReturn(D =>
			{
				foreach (var (field, amount) in new[] { ("S01000_T_1_1_11", 800000m), ("S01000_T_1_1_12", 30000m), ("S01000_T_1_1_8", 20000m) })
				{
					// The 上書入力 attribute keeps these entered amounts through the calculation that
					// runs on each write, so they are saved as entered.
					D[field].A = FieldAttribute.上書入力;
					D[field].C = amount;
				}
			});

			DataManager amended = ConvertAndOpen(ProgramDataManager(), source, ConvertMain.Syusei);

			// 800,000 − 30,000 − 20,000 = 750,000: the amendment recomputes this field from the
			// three entered amounts and then protects it.
			Assert.Equal(750000m, amended["S01000_T_1_1_13"].C);
			Assert.Equal(FieldAttribute.Protect, amended["S01000_T_1_1_13"].A);
			Assert.Equal("2", amended["K01000_T_1_1_14"].S);
			Assert.Equal("3", amended["X_SHINKOKUKBNkubunCD"].S);
		}

		/// <summary>
		/// Writes an old-edition data folder under dir/old: a key file, a DAT file of numbered
		/// items, and an H060001 Paradox table with one row; returns the folder path.
		/// </summary>
		internal static string WriteOldFolder(string dir, string name)
		{
			string folder = Path.Combine(dir, "old", name);
			Directory.CreateDirectory(folder);
			LegacyData.WriteKeyFile(Path.Combine(folder, "SYOZEIWIN.BDT"), "S0001=B002", "S0002=有限会社　旧版", "S0004=1");
			LegacyData.WriteDat(Path.Combine(folder, "SYOZEI001.DAT"),
				new[] { (3, false, 4m), (11, false, 2004m), (12, false, 4m), (13, false, 1m), (14, false, 2005m), (15, false, 3m), (16, false, 31m),
					(107, true, 150000m), (501, false, 300000m), (999, false, 1m) },
				(1, false, "B002"), (2, false, "有限会社　旧版"), (7, false, "旧版　太郎"));
			ParadoxTable.Write(Path.Combine(folder, "H060001.DB"),
				new[] { ("C1", ParadoxTable.Alpha, 20), ("C7", ParadoxTable.Alpha, 2), ("C8", ParadoxTable.Number, 8) },
				new object[] { "建物", "平", 1000000m });
			return folder;
		}

		[Fact]
		public void OldEditionFolderIsConvertedAndCarriedOver()
		{
			string folder = WriteOldFolder(dir, "S0000001S");
			Directory.CreateDirectory(Path.Combine(dir, "old", "N0000001N"));
			// N0000001N has no key file, so only S0000001S is listed, and its Ban is read as 16.
			var meta = new ShohiStorage().GetMetaList(Path.Combine(dir, "old"));
			Assert.Equal(new[] { "B002", "有限会社　旧版", "16", folder }, new[] { meta[0]["X_Number"], meta[0]["X_NOZEISHANM"], meta[0]["X_Ban"], meta[0]["FullPathName"] });
			Assert.Single(meta);

			DataManager D = ProgramDataManager();
			// Old folders are read through ShohiStorage, set before ConvertPreOpen as
			// ShowAndConvert also does.
			D.StorageForLoad = new ShohiStorage();
			DataManager carried = ConvertAndOpen(D, folder, ConvertMain.OldKurikoshi);

			// The new file takes the folder's name; no (2) is needed since no such file exists
			// yet.
			Assert.Equal(Path.Combine(dir, "S0000001S.shz"), carried.FilePath);
			Assert.Equal(new[] { "B002", "2008", "20", "1.1", "Unmanaged" },
				new[] { carried["X_Number"].S, carried["X_Nendo"].S, carried["X_Ban"].S, carried["X_Version"].S, carried["X_STATUS"].S });
			// 西暦 2004 年 4 月 1 日からの期間（平成 16 年）の次の期間
			Assert.Equal(new[] { "17", "4", "18", "3" }, new[] { carried["X_KAZEIKIKANFROMyy"].S, carried["X_KAZEIKIKANFROMmm"].S,
				carried["X_KAZEIKIKANTOyy"].S, carried["X_KAZEIKIKANTOmm"].S });
			// 申告書の種類 4（簡易・個人）
			Assert.Equal(new[] { "1", "1" }, new[] { carried["K01000_T_1_1_26"].S, carried["K01000_T_1_1_28"].S });
			Assert.Equal("有限会社　旧版", carried["K01000_T_1_1_9"].S);
			Assert.Equal(150000m, carried["S01000_T_1_1_7"].C);
			Assert.Equal(FieldAttribute.上書入力, carried["S01000_T_1_1_7"].A);
			Assert.Equal(300000m, carried["M06000_T_2_2_2"].C);
			// 明細の表の行も繰り越す（中身は消える）
			Assert.Single(carried.T.Tables["H060001"].Rows);
			Assert.Equal("", carried.T.Tables["H060001"].Rows[0]["C1"]);
			// 番号の項目はファイルに残らない
			FendevioData data = new FendevioData();
			data.SetFileInfo(new FileInfo(carried.FilePath));
			Assert.DoesNotContain(data.ItItems.Keys, name => name.StartsWith("F0") || name.StartsWith("A_F0"));
		}

		[Fact]
		public void OldCarryOverOfAFolderWithoutTheKeyFileSaysWhichFileIsMissing()
		{
			// 法定調書のデータのフォルダを選んだ
			string folder = Path.Combine(dir, "old", "N0000001N");
			Directory.CreateDirectory(folder);
			LegacyData.WriteKeyFile(Path.Combine(folder, "HOTEIWIN.BDT"), "N0001=0001");

			DataManager D = ProgramDataManager();
			D.StorageForLoad = new ShohiStorage();
			// Only the HOTEIWIN key file exists, so ConvertPreOpen throws before any .shz is
			// written, wrapping a FileNotFoundException and naming the missing file.
			LambdaException error = Assert.Throws<LambdaException>(() => D.ConvertPreOpen(folder));

			Assert.IsType<FileNotFoundException>(error.InnerException);
			Assert.Contains("SYOZEIWIN.BDT", error.Message);
			Assert.False(File.Exists(Path.Combine(dir, "N0000001N.shz")));
		}

		#region ダイアログから（FormMainBase.FormKurikoshiShowProc / FormOldKurikoshiShowProc の手順）
		/// <summary>
		/// ShowProc と同じ設定でダイアログを表示して steps で選び、選んだものごとに（使用中・無いものは除いて）
		/// 保存先を決め、進捗ダイアログの中で変換する。失敗として知らせるファイル名を返す。
		/// </summary>
		private static List<string> ShowAndConvert(FormOpenBase form, DataManager.ConvertProc convert, params Func<bool>[] steps)
		{
			// The old dialog selects folders and needs ShohiStorage, the BDE load type and the old
			// subfolder; the other dialogs select .shz files and get a property dialog.
			bool isOld = form is FormOldKurikoshi;
			DataManager D = ProgramDataManager();
			// 確認する makes ConfirmSavePath show a save dialog for each file, which the SaveHere
			// steps accept.
			D.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認する;
			List<string> failed = new List<string>();
			using (DialogPropertyEdit property = new DialogPropertyEdit())
			{
				form.DataManager = D;
				form.MessageMan = property.MessageMan = new MessageManager();
				form.UltraSettingReset = () => false;
				form.OptionSet = () => { };
				if (isOld)
				{
					// FormMain のデータ繰越Old
					D.StorageForLoad = new ShohiStorage();
					D.LoadDBType = DBType.dbBDE;
					form.WorkDirectory = Path.Combine(ConfigManager.GetInstance().Setting.WorkDirectory, "old");
				}
				else
				{
					form.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
					form.PropertyDialog = property;
				}
				// Driver.Run shows the dialog and runs the steps; after OK, each selected entry is
				// checked and then converted inside its own progress dialog.
				Driver.Run(() =>
				{
					if (form.ShowDialog() != DialogResult.OK) return DialogResult.Cancel;
					using (DialogProgress2 dialog = new DialogProgress2())
					{
						foreach (string file in form.SelectDatas)
						{
							// Old folders are only checked for existence; a .shz in use or missing
							// goes into failed by file name and is not converted.
							if (isOld ? !Directory.Exists(file) : Utility.IsInUseFile(file) || !File.Exists(file))
							{
								failed.Add(Path.GetFileName(file));
								continue;
							}
							D.ConvertPreOpen(file);
							Assert.True(D.ConfirmSavePath(null, true, form.GetFendevioData(file)));
							// A worker exception is stored on Threadexception rather than thrown,
							// and the assertions after ShowDialog fail the test if one was stored.
							dialog.Worker = delegate
							{
								try { D.Convert(convert, file, dialog); }
								catch (Exception e) { dialog.Threadexception = new LambdaException("", e); }
							};
							Assert.Equal(DialogResult.OK, dialog.ShowDialog());
							Assert.Null(dialog.Threadexception);
							D.TemporaryFileDelete();
						}
					}
					return DialogResult.OK;
				}, steps);
			}
			return failed;
		}

		/// <summary>保存先の確認（SaveFileDialog）で、提案された作業フォルダのファイル名のまま保存する</summary>
		private static bool SaveHere()
		{
			// The save dialog is taken as the last visible form with no DialogResult yet that is
			// neither the selection dialog nor a progress dialog; the step returns false while
			// none is open.
			Form save = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.DialogResult == DialogResult.None && !(f is FormOpenBase) && !(f is DialogProgress1));
			if (save == null) return false;
			((Button)save.AcceptButton).PerformClick();
			return true;
		}

		private static DataManager Open(string path)
		{
			DataManager opened = TestData.NewDataManager();
			opened.Open(path, false);
			return opened;
		}

		[Fact]
		public void CarryOverDialogListsThisEditionAndCarriesTheChosenReturns()
		{
			SaveReturn(D => D["X_KAZEIKIKANFROMyy"].S = "19");
			SaveReturn(D => D["X_Number"].S = "B002");
			SaveReturn(D => D["X_Number"].S = "C003");
			// X_Ban 19 marks an earlier edition, which the carry-over list leaves out, so only
			// three rows are expected.
			SaveReturn(D => { D["X_Number"].S = "D004"; D["X_Ban"].S = "19"; });	// 前の版のデータ
			using (FormKurikoshi form = new FormKurikoshi())
			{
				// One SaveHere per selected file, since A001 and C003 each bring up a save dialog.
				Assert.Empty(ShowAndConvert(form, ConvertMain.Kurikoshi,
					() => DataDialogTests.Rows(form).Count == 3 && DataDialogTests.Select(form, "A001", "C003"),
					() => Driver.ClickTool(form, "データ繰越開始(&O)"),
					SaveHere,
					SaveHere));
			}
			Assert.Equal("20", Open(Path.Combine(dir, "A001(2).shz"))["X_KAZEIKIKANFROMyy"].S);
			// B002 and D004 are not converted; A001 and C003 each get a (2) file next to the
			// original.
			Assert.Equal(new[] { "A001(2).shz", "A001.shz", "B002.shz", "C003(2).shz", "C003.shz", "D004.shz" },
				Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
		}

		[Fact]
		public void AmendedReturnDialogMakesAnAmendmentOfTheChosenReturn()
		{
			SaveReturn(D => { });
			using (FormSyusei form = new FormSyusei())
			{
				Assert.Empty(ShowAndConvert(form, ConvertMain.Syusei,
					() => DataDialogTests.Rows(form).Count == 1 && DataDialogTests.Select(form, "A001"),
					() => Driver.ClickTool(form, "修正申告データ作成(&O)"),
					SaveHere));
			}
			Assert.Equal("3", Open(Path.Combine(dir, "A001(2).shz"))["X_SHINKOKUKBNkubunCD"].S);
		}

		[Fact]
		public void ReturnOpenElsewhereIsListedAsFailedAndNotConverted()
		{
			string a = SaveReturn(D => { });
			List<string> failed;
			// Held open for writing with only read sharing, the file counts as in use, so it is
			// listed as failed and no copy is made.
			using (new FileStream(a, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
			using (FormSyusei form = new FormSyusei())
			{
				failed = ShowAndConvert(form, ConvertMain.Syusei,
					() => DataDialogTests.Rows(form).Count == 1 && DataDialogTests.Select(form, "A001"),
					() => Driver.ClickTool(form, "修正申告データ作成(&O)"));
			}
			// FormKurikoshiShowProc は M69「エラー発生により修正申告データ作成は失敗しました」でこの名前を知らせる
			Assert.Equal(new[] { "A001.shz" }, failed);
			// Only the original file remains in the work folder.
			Assert.Equal(new[] { a }, Directory.GetFiles(dir));
		}

		[Fact]
		public void OldCarryOverDialogListsTheOldEditionFolderAndCarriesItOver()
		{
			WriteOldFolder(dir, "S0000001S");
			Directory.CreateDirectory(Path.Combine(dir, "old", "N0000001N"));
			using (FormOldKurikoshi form = new FormOldKurikoshi())
			{
				// 版 16 のデータも一覧に出る
				Assert.Empty(ShowAndConvert(form, ConvertMain.OldKurikoshi,
					() => DataDialogTests.Rows(form).Count == 1 && DataDialogTests.Select(form, "B002"),
					() => Driver.ClickTool(form, "データ繰越開始(&O)"),
					SaveHere));
			}
			DataManager carried = Open(Path.Combine(dir, "S0000001S.shz"));
			Assert.Equal(new[] { "B002", "17" }, new[] { carried["X_Number"].S, carried["X_KAZEIKIKANFROMyy"].S });
		}
		#endregion
	}
}
