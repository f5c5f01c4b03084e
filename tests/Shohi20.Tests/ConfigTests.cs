/*
 * Tests the shared ConfigManager singleton and the static ListManager against real files, with
 * settings pointed at a fresh temp folder and the earlier file name, list file and loaded lists
 * put back afterwards. The settings tests set values, save, reset to defaults, then load and
 * compare, so each assertion depends on the Save, SettingReset, Load order. The list tests write
 * through a DataItem's L indexer or a ListSetting, then save or reload ListManager and read the
 * lists back, while ListFileGuard keeps the program-folder list file as it was.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Xunit;

namespace Shohi20.Tests
{
	public class ConfigTests
	{
		[Fact]
		public void SettingsSavedByConfigManagerAreReadBackAfterReset()
		{
			ConfigManager configManager = ConfigManager.GetInstance();
			string dir = TestData.NewTempDirectory();
			// The earlier settings path is kept so the finally block can return the shared
			// singleton to the next test unchanged.
			string fileName = configManager.Setting.FileName;
			try
			{
				configManager.Setting.FileName = Path.Combine(dir, ConfigManager.SETTING_FILENAME);
				configManager.Setting.WorkDirectory = dir;
				configManager.Setting.AutoSaveInterval = 0;
				configManager.Setting.ColorIndex = LaColorIndex.T;
				configManager.Setting.ReplaceType = BackupType.上書きしない;
				configManager.Setting.PreviewScale = 150m;
				// a.shz is added twice; the assertion below expects it once and first, so adding a
				// path again moves it to the front instead of adding a second entry.
				configManager.Setting.OpenFileLogAdd("/data/a.shz");
				configManager.Setting.OpenFileLogAdd("/data/b.shz");
				configManager.Setting.OpenFileLogAdd("/data/a.shz");
				using (Form form = new Form())
				{
					form.Name = "FormSample";
					form.Size = new Size(500, 400);
					configManager.Setting.SaveFormSetting(form);
				}
				configManager.Save();

				// Resetting before Load makes the later checks prove the values came from the
				// file; the ColorIndex check shows the in-memory value really fell back to Cell.
				configManager.SettingReset();
				Assert.Equal(LaColorIndex.Cell, configManager.Setting.ColorIndex);
				configManager.Load();

				Assert.Equal(dir, configManager.Setting.WorkDirectory);
				Assert.Equal(0, configManager.Setting.AutoSaveInterval);
				Assert.Equal(LaColorIndex.T, configManager.Setting.ColorIndex);
				Assert.Equal(BackupType.上書きしない, configManager.Setting.ReplaceType);
				Assert.Equal(150m, configManager.Setting.PreviewScale);
				// 同じパスは１つにまとめ、新しい順
				Assert.Equal(new[] { "/data/a.shz", "/data/b.shz" }, configManager.Setting.OpenFileLog);
				using (Form form = new Form())
				{
					form.Name = "FormSample";
					configManager.Setting.LoadFormSetting(form, false);
					Assert.Equal(new Size(500, 400), form.Size);
				}
			}
			finally
			{
				configManager.SettingReset();
				configManager.Setting.FileName = fileName;
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void MissingOrUnreadableSettingsFileGivesDefaultsWithFolders()
		{
			ConfigManager configManager = ConfigManager.GetInstance();
			string dir = TestData.NewTempDirectory();
			string fileName = configManager.Setting.FileName;
			try
			{
				string broken = Path.Combine(dir, "broken.setting");
				// The text stops in the middle of an element, so it can't be parsed; with the
				// absent none.setting this covers both a missing and an unreadable file.
				File.WriteAllText(broken, "<ConfigSetting><AutoSaveInterval>");
				foreach (string path in new[] { Path.Combine(dir, "none.setting"), broken })
				{
					configManager.SettingReset();
					configManager.Setting.FileName = path;
					// Set after the reset and before Load, and still 3 afterwards, so a failed
					// load keeps the current values.
					configManager.Setting.AutoSaveInterval = 3;
					configManager.Load();

					Assert.Equal(3, configManager.Setting.AutoSaveInterval);
					Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), configManager.Setting.WorkDirectory);
					Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), configManager.Setting.OldFendevioDataDirectory);
				}
			}
			finally
			{
				configManager.SettingReset();
				configManager.Setting.FileName = fileName;
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void ListEntryAddedThroughDataItemIsFoundAfterSaveAndLoad()
		{
			DataManager D = new DataManager();
			const string field = "TEST_LIST_ADD";
			using (new ListFileGuard())
			{
				// 先頭の空の行に書いて戻すと先頭に加わり、同じ文字列は前のものが除かれる
				foreach (string name in new[] { "甲", "乙", "甲" })
				{
					// Reading L[null] gives the stored list; writing the edited copy back adds the
					// entry. After 甲, 乙, 甲 the list is the empty head, 甲, 乙.
					string[,] list = D[field].L[null];
					list[0, 0] = name;
					D[field].L[null] = list;
				}
				ListManager.Save();
				// Emptying the list in memory means the assertion only passes if Load restores it
				// from the saved file.
				D[field].L[null] = new string[0, 2];
				ListManager.Load();

				Assert.Equal(new string[,] { { "", "" }, { "甲", "" }, { "乙", "" } }, D[field].L[null]);
			}
		}

		[Fact]
		public void ListRulesComeFromTheListFileAndDefaultToEditableWithEmptyHead()
		{
			DataManager D = new DataManager();
			using (new ListFileGuard())
			{
				ListSetting written = new ListSetting();
				written.FileName = ListManager.LIST_FILENAME;
				FieldList fixedList = new FieldList();
				fixedList.FieldName = "TEST_LIST_FIXED";
				fixedList.HasHeadEmpty = false;
				fixedList.CanDelete = false;
				fixedList.Rows.Add(new[] { "01", "東京" });
				written.Lists.Add(fixedList);
				// FileName is set to ListManager's own list file name, so the next Load reads this
				// list.
				written.Save<ListSetting>();
				ListManager.Load();

				Assert.False(ListManager.HasHeadEmpty("TEST_LIST_FIXED"));
				Assert.False(ListManager.CanDelete("TEST_LIST_FIXED"));
				Assert.True(ListManager.CanSort("TEST_LIST_FIXED"));
				Assert.Equal(new string[,] { { "01", "東京" } }, D["TEST_LIST_FIXED"].L[null]);

				// TEST_LIST_NONE is not in the file, so these show the defaults: empty head,
				// deletable, sortable, and one row of two empty strings.
				Assert.True(ListManager.HasHeadEmpty("TEST_LIST_NONE"));
				Assert.True(ListManager.CanDelete("TEST_LIST_NONE"));
				Assert.True(ListManager.CanSort("TEST_LIST_NONE"));
				Assert.Equal(new string[,] { { "", "" } }, D["TEST_LIST_NONE"].L[null]);
			}
		}

		/// <summary>
		/// ListManager のファイルはプログラムのフォルダにしか置けないので、テストの前の内容（なければ無いこと）に戻す。
		/// </summary>
		private sealed class ListFileGuard : IDisposable
		{
			private readonly string path = Path.Combine(Application.StartupPath, ListManager.LIST_FILENAME);
			private readonly byte[] original;

			public ListFileGuard()
			{
				// null records that the file did not exist, so Dispose deletes whatever the test
				// wrote instead of restoring bytes.
				original = File.Exists(path) ? File.ReadAllBytes(path) : null;
			}

			public void Dispose()
			{
				if (original == null)
				{
					File.Delete(path);
				}
				else
				{
					File.WriteAllBytes(path, original);
				}
				// Reloading brings ListManager's in-memory lists back in line with the restored
				// file for later tests.
				ListManager.Load();
			}
		}
	}
}
