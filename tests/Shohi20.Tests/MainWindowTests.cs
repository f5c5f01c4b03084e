using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi20;
using Infragistics.Win.UltraWinStatusBar;
using Xunit;

namespace Shohi20.Tests
{
	/// <summary>
	/// The main window as the program runs it: FormMain shown, commands clicked through the items its toolbar manager
	/// shows, dialogs answered from a timer. Settings and the work folder are in a temporary folder; the layout files
	/// the window writes beside the program are put back afterwards.
	/// </summary>
	public class MainWindowTests : IDisposable
	{
		private static readonly string[] programFiles = { "ToolbarSetting.xml", "DockSetting_Main.xml", "ultraToolbarsManagerDefault.xml",
			"ultraDockManagerDefault.xml", ListManager.LIST_FILENAME };
		private readonly string dir = TestData.NewTempDirectory();
		private readonly string work;
		private readonly ConfigManager config = ConfigManager.GetInstance();
		private readonly string settingFileName;
		private readonly Dictionary<string, byte[]> savedFiles = new Dictionary<string, byte[]>();
		private FormMain form;

		public MainWindowTests()
		{
			foreach (string name in programFiles)
			{
				string path = Path.Combine(Application.StartupPath, name);
				savedFiles[path] = File.Exists(path) ? File.ReadAllBytes(path) : null;
				if (File.Exists(path)) File.Delete(path);
			}
			settingFileName = config.Setting.FileName;
			config.Setting.FileName = Path.Combine(dir, ConfigManager.SETTING_FILENAME);
			work = Path.Combine(dir, "work");
			Directory.CreateDirectory(work);
			config.Setting.WorkDirectory = work;
			config.Setting.IsUpdatePageShow = false;
			config.Setting.IsStartPageShow = false;
		}

		public void Dispose()
		{
			if (form != null && !form.IsDisposed)
			{
				// unsaved data is thrown away
				Driver.Run(() => { form.Close(); Pump(); return DialogResult.None; },
					() => !Visible<FormMessage>() || Answer("データ保存の確認", "いいえ(&N)"));
				form.Dispose();
			}
			string recovery = new DataManager { Ban = "20" }.TempFilePath;
			if (File.Exists(recovery)) File.Delete(recovery);
			foreach (KeyValuePair<string, byte[]> file in savedFiles)
			{
				if (file.Value != null) File.WriteAllBytes(file.Key, file.Value);
				else if (File.Exists(file.Key)) File.Delete(file.Key);
			}
			config.SettingReset();
			config.Setting.FileName = settingFileName;
			Directory.Delete(dir, true);
		}

		#region driving
		private FormMain Start(params Func<bool>[] steps)
		{
			form = new FormMain();
			Driver.Run(() => { form.Show(); Pump(); return DialogResult.None; }, steps);
			return form;
		}

		private static void Pump()
		{
			for (int i = 0; i < 5; i++) Application.DoEvents();
		}

		/// <summary>Clicks the item that shows the tool (a menu item or a toolbar button) and lets the command run.</summary>
		private void Click(string key)
		{
			string caption = form.Toolbars.Tools[key].SharedProps.Caption;
			ToolStripItem item = Items(form).First(i => i.Text == caption);
			Assert.True(item.Enabled, key + " is disabled");
			item.PerformClick();
			Pump();
		}

		/// <summary>Clicks the tool while the steps answer what it opens.</summary>
		private void Click(string key, params Func<bool>[] steps)
		{
			Driver.Run(() => { Click(key); return DialogResult.None; }, steps);
		}

		private static IEnumerable<ToolStripItem> Items(Control root)
		{
			return Driver.FindAll<ToolStrip>(root).SelectMany(s => Items(s.Items));
		}

		private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
		{
			foreach (ToolStripItem item in items)
			{
				yield return item;
				ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
				if (dropDown != null)
				{
					foreach (ToolStripItem child in Items(dropDown.DropDownItems)) yield return child;
				}
			}
		}

		private static bool Visible<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().Any(f => f.Visible);
		}

		/// <summary>Presses the button of the message with this title (false while it is not shown).</summary>
		private static bool Answer(string title, string button)
		{
			return Driver.Active<FormMessage>(m =>
			{
				Assert.Equal(title, m.Text);
				Driver.ClickButton(m, button);
			});
		}

		/// <summary>The keys of the visible tools of a popup menu</summary>
		private string[] Shown(string popup)
		{
			return ((Infragistics.Win.UltraWinToolbars.PopupMenuTool)form.Toolbars.Tools[popup]).Tools
				.Where(t => t.SharedProps.Visible).Select(t => t.Key).ToArray();
		}

		private FormMDIBase Screen
		{
			get { return (FormMDIBase)form.ActiveMdiChild; }
		}
		#endregion

		[Fact]
		public void TheWindowOpensWithMenusToolbarsReportTreeAndStatusBar()
		{
			Start();
			Assert.Equal("魔法陣 消費税 平成20年改訂版", form.Text);
			Assert.Equal(new[] { "ファイル(&F)", "編集(&E)", "(&1)基本情報", "(&2)申告書", "(&3)届出書", "(&6)電子申告", "印刷(&P)", "ツール(&T)", "ヘルプ(&H)" },
				form.MainMenuStrip.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text));
			// without data only the file, tool and help commands can be used
			Assert.Equal(new[] { "ファイル(&F)", "ツール(&T)", "ヘルプ(&H)" },
				form.MainMenuStrip.Items.Cast<ToolStripItem>().Where(i => i.Available && i.Enabled).Select(i => i.Text));
			Assert.Equal(new[] { "基本情報", "申告書", "届出書", "電子申告" }, form.TreeTyohyo.Nodes.Select(n => n.Key));
			Assert.True(form.TreeTyohyo.Visible);
			Assert.True(form.TreeTyohyo.Nodes.All(n => !n.Enabled));
			Assert.True(form.Toolbars.Toolbars["標準ツールバー"].Visible);
			Assert.False(form.Toolbars.Toolbars["再計算ツールバー"].Visible);
			Assert.False(form.Toolbars.Toolbars["ページ変更ツールバー"].Visible);
			UltraStatusBar status = Driver.Find<UltraStatusBar>(form);
			Assert.Equal(200, status.Panels["StatusText"].Width);
			Assert.Equal(form.Width - 200 - 20, status.Panels["MDIList"].Width);

			form.Close();
			Pump();
			Assert.True(form.IsDisposed);
			Assert.True(File.Exists(Path.Combine(Application.StartupPath, "ToolbarSetting.xml")));
			Assert.True(File.Exists(Path.Combine(dir, ConfigManager.SETTING_FILENAME)));
		}

		[Fact]
		public void NewFromTheStartPageOpensTheBasicInformationAndTheReturnMenuItsAnswersSelect()
		{
			config.Setting.IsStartPageShow = true;
			Start(() => Driver.Active<FormOpening>(page => Driver.ClickButton(page, "新規作成(&N)")));

			Assert.Equal("K01000_KIHON", Screen.Name);
			Assert.Equal("基本情報", Screen.Text);
			// K01000_T_1_1_26 to _29 start as 0, 1, 0, 0: the general return with the transitional tables
			Assert.Equal(new[] { "S01000_SINKOKU", "H02000_SINKOKU", "H06000_SINKOKU", "M01000_SINKOKU", "M02000_SINKOKU", "M04000_SINKOKU" },
				Shown("申告書"));
			Assert.Equal(new[] { "K01000_KIHON", "KZKIHO_KIHON", "KZDAIR_KIHON", "KZTMP1_KIHON", "KZTMP2_KIHON" }, Shown("基本情報"));
			Assert.Equal(23, Shown("届出書").Length);
			Assert.Equal(Shown("申告書"), form.TreeTyohyo.Nodes["申告書"].Nodes.Where(n => n.Visible).Select(n => n.Key));
			Assert.True(form.TreeTyohyo.Nodes.All(n => n.Enabled));
		}
	}
}
