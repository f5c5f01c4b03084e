/*
 * Checks that values from the legacy files are carried into the current settings and lists. An ini
 * file written in Shift_JIS is read through the XML mapping embedded in the Shohi20 assembly into
 * the ConfigManager singleton's setting. A list file's sections are added to named field lists,
 * and the file is then deleted. Each test works in its own temporary directory. Dispose resets the
 * shared singleton's settings and deletes that directory, so no values carry over into later
 * tests.
 */
using System;
using System.IO;
using System.Text;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Legacy;
using Hand.Fendevio.Shohi20;
using Xunit;

namespace Shohi20.Tests
{
	public class MigrationTests : IDisposable
	{
		private readonly string dir = TestData.NewTempDirectory();

		public void Dispose()
		{
			ConfigManager.GetInstance().SettingReset();
			Directory.Delete(dir, true);
		}

		[Fact]
		public void OldIniValuesMoveIntoTheSettings()
		{
			string ini = Path.Combine(dir, LambdaMainProperty.IniFileName);
			// AutoSaveInterval comes out as 5 only if "AutoSave = 5" is read despite the spaces
			// around '='.
			File.WriteAllLines(ini, new[] { "; 平成16年改訂版", "[Folder]", "DataPath=/data/旧データ", "[option]", "autocalc=0", "AutoSave = 5",
				"[Backup]", "Log=1", "LogMax=30", "[Preview]", "Zoom=125" }, LegacyData.ShiftJis);
			ConfigManager configManager = ConfigManager.GetInstance();
			// Starting from 100 means the assert of 30 can pass only if the ini value replaced a
			// setting already held.
			configManager.Setting.BackupLogMaxCount = 100;

			using (Stream mappings = typeof(CalculateMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi20.IniMappings.xml"))
			{
				new IniConverter().IniToConfig(new DataManager(), configManager, ini, mappings);
			}

			ConfigSetting setting = configManager.Setting;
			Assert.Equal("/data/旧データ", setting.OldFendevioDataDirectory);
			Assert.False(setting.IsRealTimeCalc);
			Assert.Equal(5, setting.AutoSaveInterval);
			Assert.True(setting.IsBackupLog);
			Assert.Equal(30, setting.BackupLogMaxCount);
			Assert.Equal(125m, setting.PreviewScale);
		}

		[Fact]
		public void OldListEntriesAreAddedToTheFieldListsAndTheFileIsRemoved()
		{
			string file = Path.Combine(dir, "LIST.DAT");
			File.WriteAllLines(file, new[] { "担当　甲", "[税理士名]", "税理士　一郎", "", "税理士　二郎", "[その他]", "担当　乙" }, LegacyData.ShiftJis);
			string mappings = "<ListMappings>"
				+ "<Mapping File='" + file + "' Section='税理士名' Field='TEST_OLD_ZEIRISHI' />"
				+ "<Mapping File='" + file + "' Section='' Field='TEST_OLD_TANTO' />"
				+ "</ListMappings>";
			ListManager.SetList("TEST_OLD_ZEIRISHI", new[,] { { "税理士　二郎", "" } });

			new ListConverter().ListMove(new MemoryStream(Encoding.UTF8.GetBytes(mappings)));

			// 今のリストの後ろに加わり、同じ名前は１つ
			Assert.Equal(new[,] { { "", "" }, { "税理士　二郎", "" }, { "税理士　一郎", "" } }, ListManager.GetList("TEST_OLD_ZEIRISHI"));
			Assert.Equal(new[,] { { "", "" }, { "担当　甲", "" } }, ListManager.GetList("TEST_OLD_TANTO"));
			Assert.False(File.Exists(file));
		}
	}
}
