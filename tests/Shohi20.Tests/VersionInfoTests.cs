/*
 * Checks what the version dialog and the master file library report. The dialog test copies an
 * assembly into a fresh temp folder under the print DLL's name, makes that folder the current
 * directory, and reads the labels and module rows through DialogDriver. The directory is put back
 * before any assertion. The master test writes a small XML master and looks up the version before
 * and after Load, which needs MasterFileLibrary's static state to be unloaded when the test
 * starts.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Athena.DenshiMaster;
using Hand.Fendevio.Shohi20;
using Xunit;

namespace Shohi20.Tests
{
	public class VersionInfoTests
	{
		[Fact]
		public void TheVersionDialogShowsTheProductItsVersionAndTheThreeModules()
		{
			string cwd = Directory.GetCurrentDirectory();
			string dir = TestData.NewTempDirectory();
			string[] texts = null, modules = null;
			try
			{
				// The print layout DLL is read from the current folder; any PE file stands in for it here.
				File.Copy(typeof(Infragistics.Win.Appearance).Assembly.Location, Path.Combine(dir, "ShohiPrn20.Dll"));
				Directory.SetCurrentDirectory(dir);
				using (FormVersionInfo f = new FormVersionInfo())
				{
					DialogDriver.Run(() => f.ShowDialog(), d =>
					{
						texts = new[] { "labelProductName", "labelVersion", "labelCopyright" }.Select(n => DialogDriver.Find<Label>(d, n).Text).ToArray();
						// Each module row becomes its name, a space, and the text of its second
						// column.
						modules = DialogDriver.Find<ListView>(d, "listViewModule").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
						return DialogDriver.Click(d, "OK");
					});
				}
			}
			finally
			{
				Directory.SetCurrentDirectory(cwd);
				Directory.Delete(dir, true);
			}

			Assert.Equal(new[] { "魔法陣 消費税 平成20年改訂版", "バージョン 1.1", "Copyright (C) 2005-2008" }, texts);
			// The third expected version comes from the copied file, so the test holds whatever
			// assembly is copied.
			Assert.Equal(new[] { "Lambda.dll 1.1.0.0", "BeltaRio.dll 1.1.0.0", "ShohiPrn20.dll " + FileVersionInfo.GetVersionInfo(typeof(Infragistics.Win.Appearance).Assembly.Location).ProductVersion }, modules);
		}

		[Fact]
		public void TheMasterFileGivesItsVersionAndTypedRowsToTheLookups()
		{
			string dir = TestData.NewTempDirectory();
			try
			{
				string file = Path.Combine(dir, "Master.xml");
				File.WriteAllText(file, "<MasterDB><VERSION_TABLE><MASTER>20080401</MASTER></VERSION_TABLE>"
					+ "<TM_ORG1><ORG1_CD>13000</ORG1_CD><ORG1_NAME>東京都</ORG1_NAME><KS_KBN>K</KS_KBN><DEL_FLG>0</DEL_FLG></TM_ORG1></MasterDB>");
				Assert.Equal("0", MasterFileLibrary.GetMasterFileVersion());
				MasterFileLibrary.Load(file);

				Assert.Equal("20080401", MasterFileLibrary.GetMasterFileVersion());
				// Looks up the ORG1_CD code from the file and expects the matching ORG1_NAME.
				Assert.Equal("東京都", new MasterFileLibrary().GetLocalPublicGroupName("13000"));
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}
	}
}
