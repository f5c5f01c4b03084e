using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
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
				using (Timer timer = new Timer())
				{
					timer.Interval = 100;
					timer.Tick += delegate { Driver.Active<FormMessage>(m => Driver.ClickButton(m, "いいえ(&N)")); };
					timer.Start();
					form.Close();
					Pump();
				}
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
			// CalculateMain adds its calculation order to a static list each time it is made: one order, as in a run of the program
			((System.Collections.IList)typeof(CalculateMain).GetField("calculateOrder", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
				.GetValue(null)).Clear();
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

		/// <summary>What a click on an item of the context menu raises (PerformClick does not raise ItemClicked under Mono)</summary>
		private static void ContextClick(ContextMenuStrip menu, string text)
		{
			ToolStripItem item = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
			Assert.True(item.Enabled, text + " is disabled");
			typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(item) });
			Pump();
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

		private static void Type(FormMDIBase screen, string field, string text)
		{
			screen.MoveFieldNo(field, 0);
			screen.Row.Editor.Text = text;
			(screen.Row.Editor as IInputCompo).LeaveCell();
		}

		private static string Value(FormMDIBase screen, string field)
		{
			screen.MoveFieldNo(field, 0);
			return screen.Row.Editor.Text;
		}

		private bool Enabled(string key)
		{
			return form.Toolbars.Tools[key].SharedProps.Enabled;
		}

		/// <summary>Closes the modal dialog of this class when it is shown.</summary>
		private static Func<bool> Closes(string className)
		{
			return () =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
				if (dialog == null) return false;
				Assert.Equal(className, dialog.GetType().Name);
				return Driver.Close(dialog);
			};
		}

		/// <summary>Saves under this path in the save dialog.</summary>
		private static Func<bool> SaveAs(string path)
		{
			return () =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Text == "Save As");
				if (dialog == null) return false;
				Driver.FindAll<ComboBox>(dialog).First(c => c.Text.EndsWith(".shz")).Text = path;
				return Driver.ClickButton(dialog, "Save");
			};
		}

		/// <summary>A return saved in the work folder</summary>
		private string SaveReturn(string number, params string[] fieldsAndValues)
		{
			DataManager D = TestData.NewCalculatingDataManager();
			D.New();
			D["X_Number"].S = number;
			D["X_Ban"].S = "20";	// the open dialog lists this edition's returns
			for (int i = 0; i < fieldsAndValues.Length; i += 2) D[fieldsAndValues[i]].S = fieldsAndValues[i + 1];
			D.FilePath = Path.Combine(work, number + ".shz");
			D.Save(false);
			D.CloseProcess();
			return D.FilePath;
		}
		#endregion

		[Fact]
		public void TheWindowOpensWithMenusToolbarsReportTreeAndStatusBar()
		{
			Start();
			Assert.Equal("魔法陣 消費税 平成20年改訂版", form.Text);
			Assert.Equal(new[] { "ファイル(&F)", "編集(&E)", "(&1)基本情報", "(&2)申告書", "(&3)届出書", "(&6)電子申告", "ツール(&T)", "ヘルプ(&H)" },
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
			// a window closed while it starts (終了 at the password, or an update) opens no start page
			config.Setting.Password = "abc1";
			Start(() => Driver.Active<FormPassword>(f => Driver.ClickButton(f, "終了")));
			Assert.True(form.IsDisposed);
			config.Setting.Password = "";
			config.Save();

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

			// a click on a form in the report tree opens it (what the tree gets from the mouse)
			TreeView tree = form.TreeTyohyo;
			TreeNode node = tree.Nodes.Find("S01000_SINKOKU", true).Single();
			node.EnsureVisible();
			Pump();
			MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 5, node.Bounds.Y + node.Bounds.Height / 2, 0);
			foreach (string raise in new[] { "OnMouseDown", "OnMouseUp" })
			{
				typeof(Control).GetMethod(raise, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tree, new object[] { click });
			}
			Pump();
			Assert.Equal("S01000_SINKOKU", Screen.Name);
			Assert.Equal("消費税及び地方消費税の申告書（一般用）", Screen.Text);
		}

		[Fact]
		public void AmountsWaitForRecalculationWhileRealTimeCalculationIsOff()
		{
			config.Setting.IsRealTimeCalc = false;
			Start();
			Click("新規作成");
			Assert.True(form.Toolbars.Toolbars["再計算ツールバー"].Visible);
			Click("M01000_SINKOKU");
			Type(Screen, "M01000_T_2_2_2", "10,500");
			Assert.Equal("", Value(Screen, "M01000_T_2_2_4"));	// not calculated yet

			Click("再計算");
			Assert.Equal("10,000", Screen.Row.Editor.Text);	// 10,500 without the 5% tax, shown in the cell left active
		}

		[Fact]
		public void SaveSaveAsOpenAndTheRecentFilesWorkOnTheWorkFolder()
		{
			// a simplified-tax return with the tables of the other rules
			string c = SaveReturn("C001", "K01000_T_1_1_26", "1", "K01000_T_1_1_27", "0", "K01000_T_1_1_28", "1", "K01000_T_1_1_29", "1");
			Start();
			Click("新規作成");
			Type(Screen, "X_Number", "A001");
			Assert.True(Enabled("保存"));
			Click("保存", SaveAs(Path.Combine(work, "A001.shz")), () => Answer("保存完了", "&OK"));
			Assert.False(Enabled("保存"));
			Type(Screen, "X_Number", "B001");
			Click("別名で保存する", SaveAs(Path.Combine(work, "B001.shz")), () => Answer("保存完了", "&OK"));
			Assert.Equal(new[] { "A001.shz", "B001.shz", "C001.shz" }, Directory.GetFiles(work).Select(Path.GetFileName).OrderBy(n => n));
			Click("閉じる");
			Assert.Empty(form.MdiChildren);

			Click("開く",
				() =>
				{
					FormOpen open = Application.OpenForms.OfType<FormOpen>().SingleOrDefault();
					DataGridView grid = open == null ? null : Driver.Find<Infragistics.Win.UltraWinGrid.UltraGrid>(open);
					if (grid == null || grid.Rows.Count < 3) return false;
					foreach (DataGridViewRow row in grid.Rows) row.Selected = (string)((System.Data.DataRowView)row.DataBoundItem)["X_Number"] == "C001";
					return true;
				},
				() => Driver.ClickTool(Application.OpenForms.OfType<FormOpen>().Single(), "開く(&O)"));
			Assert.Equal("K01000_KIHON", Screen.Name);
			Assert.Equal("C001", Value(Screen, "X_Number"));
			Assert.Equal(new[] { "S02000_SINKOKU", "H04000_SINKOKU", "H05200_SINKOKU", "H06000_SINKOKU", "M03000_SINKOKU", "M05000_SINKOKU",
				"M07000_SINKOKU", "M09000_SINKOKU", "M12000_SINKOKU", "M14000_SINKOKU" }, Shown("申告書"));

			// ファイル > 最近開いたデータ lists the files last saved and opened; a click on one opens it
			Assert.Equal(new[] { c, Path.Combine(work, "B001.shz"), Path.Combine(work, "A001.shz") }, config.Setting.OpenFileLog);
			ToolStripDropDownItem file = (ToolStripDropDownItem)form.MainMenuStrip.Items[0];
			file.ShowDropDown();
			ToolStripDropDownItem recent = (ToolStripDropDownItem)file.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "最近開いたデータ(&R)");
			Assert.True(recent.Enabled);
			recent.ShowDropDown();
			Pump();
			DataGridView list = Driver.Find<Infragistics.Win.UltraWinGrid.UltraGrid>(recent.DropDown);
			Assert.Equal((int)(form.Width * 0.7), Driver.Find<UserControlDataList>(recent.DropDown).Width);	// the width the window gives it
			Assert.Equal(3, list.Rows.Count);
			DataGridViewRow b = list.Rows.Cast<DataGridViewRow>().Single(r => (string)((System.Data.DataRowView)r.DataBoundItem)["X_Number"] == "B001");
			list.ClearSelection();
			b.Selected = true;
			System.Drawing.Rectangle cell = list.GetRowDisplayRectangle(b.Index, false);
			typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 20, cell.Y + cell.Height / 2, 0) });
			Pump();
			Assert.False(file.DropDown.Visible || recent.DropDown.Visible);	// the menu closes as the file opens
			Assert.Equal("B001", Value(Screen, "X_Number"));
			Assert.Equal(Path.Combine(work, "B001.shz"), config.Setting.OpenFileLog[0]);
		}

		[Fact]
		public void CloseAllAndExitAskFirstAndExitKeepsUnsavedChangesOnCancel()
		{
			Start();
			Click("新規作成");
			Click("S01000_SINKOKU");
			Assert.Equal(2, form.MdiChildren.Length);
			string question = null;
			Click("すべて閉じる", () => Driver.Active<FormMessage>(m => { question = Driver.AllText(m); Driver.ClickButton(m, "&OK"); }));
			Assert.Contains("2個の帳票が開かれています", question);
			Assert.Empty(form.MdiChildren);

			// the harmless mistake: exiting with unsaved changes asks, and Cancel keeps the window and the changes
			Click("K01000_KIHON");
			Type(Screen, "X_Number", "A001");
			Click("終了", () => Driver.Active<FormMessage>(m => { question = m.Text + "\n" + Driver.AllText(m); Driver.ClickButton(m, "キャンセル"); }));
			Assert.False(form.IsDisposed);
			Assert.Contains("データ保存の確認", question);
			Assert.Contains("データを保存しますか？", question);
			Assert.Contains("M11-03", question);
			Assert.Equal("A001", Value(Screen, "X_Number"));

			Click("終了", () => Answer("データ保存の確認", "いいえ(&N)"));
			Assert.True(form.IsDisposed);
			Assert.Empty(Directory.GetFiles(work));
		}

		[Fact]
		public void AReturnAutosavedBeforeTheRunWasKilledIsRecoveredAtTheNextStart()
		{
			Start();
			Click("新規作成");
			Type(Screen, "X_Number", "R001");
			form.AutoSaveProc(null, null);	// what the autosave timer runs
			// the run is killed: the window goes away without closing
			form.Dispose();

			Start(() => Driver.Active<DialogDataRecovery>(d => Driver.ClickButton(d, "回復する")));
			Assert.Equal("K01000_KIHON", Screen.Name);
			Assert.Equal("R001", Value(Screen, "X_Number"));
			Assert.True(Enabled("保存"));
		}

		[Fact]
		public void TabViewShowsTheScreenMaximizedUnderTabsAndBack()
		{
			Start();
			form.Size = new System.Drawing.Size(1200, 1000);	// larger than a screen
			Click("新規作成");
			Click("S01000_SINKOKU");
			Click("タブ表示");
			MdiClient area = form.Controls.OfType<MdiClient>().Single();
			Func<bool> fills = () => form.ActiveMdiChild.WindowState == FormWindowState.Maximized
				&& form.ActiveMdiChild.Width >= area.ClientSize.Width && form.ActiveMdiChild.Height >= area.ClientSize.Height;
			Assert.True(fills());
			ToolStrip tabs = Driver.FindAll<ToolStrip>(form).Single(t => t.Visible && t.Items.Count == 2 && t.Items[0].Text == "基本情報");
			Assert.Equal("消費税及び地方消費税の申告書（一般用）", tabs.Items[1].Text);
			// a screen reached through its tab or opened while the tabs are shown fills the area too
			tabs.Items[0].PerformClick();
			Pump();
			Assert.True(fills());
			Click("H06000_SINKOKU");
			Assert.True(fills());
			Click("閉じる");
			tabs.Items[1].PerformClick();
			Pump();
			Click("閉じる");
			Assert.Equal(new[] { "基本情報" }, tabs.Items.Cast<ToolStripItem>().Select(i => i.Text));

			Click("タブ表示");
			Assert.True(form.MdiChildren.All(f => f.WindowState == FormWindowState.Normal));
			Assert.False(tabs.Visible);
		}

		[Fact]
		public void TheDataCommandsOpenTheirDialogs()
		{
			config.Setting.OldFendevioDataDirectory = dir;
			Start();
			Click("バックアップ", Closes("FormBackup"));
			Click("リストア", Closes("FormBackup"));
			Click("削除", Closes("FormDelete"));
			Click("ステータス変更", Closes("FormStatusEdit"));
			Click("データ繰越New", Closes("FormKurikoshi"));
			Click("データ繰越Old", Closes("FormOldKurikoshi"));
			Click("修正申告データ作成", Closes("FormSyusei"));
		}

		[Fact]
		public void CarryOverFromTheMenusWritesTheNextPeriodsReturnAndOpensIt()
		{
			SaveReturn("A001", "X_KAZEIKIKANFROMyy", "19", "X_KAZEIKIKANTOyy", "20");
			// a damaged return (its XML cut off) chosen with it is listed as failed, and the good one is still carried over
			string damaged = SaveReturn("B001");
			string text = File.ReadAllText(damaged);
			File.WriteAllText(damaged, text.Substring(0, text.IndexOf("</IT>") + 5));
			string carried = Path.Combine(work, "A001(2).shz");
			string result = null;
			Start();
			Click("データ繰越New",
				() => Application.OpenForms.OfType<FormKurikoshi>().Any(f => f.Visible && DataDialogTests.Rows(f).Count == 2
					&& DataDialogTests.Select(f, "A001", "B001") && Driver.ClickTool(f, "データ繰越開始(&O)")),
				SaveAs(carried),
				() => Driver.Active<FormMessage>(m => { result = Driver.AllText(m); Driver.ClickButton(m, "&OK"); }));
			Assert.Contains("【エラー発生により完了できなかったデータ】\n　　B001.shz", result.Replace("\r", ""));
			Assert.False(File.Exists(Path.Combine(work, "B001(2).shz")));
			Assert.Equal("20", Screen.Row.DataManager["X_KAZEIKIKANFROMyy"].S);
			DataManager D = TestData.NewDataManager();
			D.Open(carried, false);
			Assert.Equal("20", D["X_KAZEIKIKANFROMyy"].S);
			Assert.Equal("A001", D["X_Number"].S);
			D.CloseProcess();

			// and from the old edition's folder
			ConvertTests.WriteOldFolder(dir, "S0000001S");
			config.Setting.OldFendevioDataDirectory = Path.Combine(dir, "old");
			carried = Path.Combine(work, "B002.shz");
			Click("データ繰越Old",
				() => Answer("データを閉じる", "はい(&Y)"),
				() => Application.OpenForms.OfType<FormOldKurikoshi>().Any(f => f.Visible && DataDialogTests.Rows(f).Count == 1
					&& DataDialogTests.Select(f, "B002") && Driver.ClickTool(f, "データ繰越開始(&O)")),
				SaveAs(carried),
				() => Answer("データ繰越終了", "&OK"));
			D.Open(carried, false);
			Assert.Equal(new[] { "B002", "17" }, new[] { D["X_Number"].S, D["X_KAZEIKIKANFROMyy"].S });
		}

		[Fact]
		public void ThePrintCommandsOpenTheirDialogsAndTheSettingsResetToTheFirstLayout()
		{
			Start();
			Assert.False(Enabled("印刷"));
			Click("新規作成");
			Click("S01000_SINKOKU");
			Click("印刷プレビュー", Closes("PrintPreviewDialog"));
			Click("白紙印刷", Closes("PrintHakushiDialog"));
			Click("OCR印刷", Closes("PrintOCRDialog"));
			Click("印字設定", Closes("FormPrintSettingKobetu"));

			form.Toolbars.Toolbars["標準ツールバー"].Visible = false;
			Click("設定",
				() => Driver.Active<FormOptionSetting>(f => Driver.ClickButton(f, "設定の初期化(&R)")),
				() => Answer("設定リセットの確認", "はい(&Y)"),
				() => Driver.Active<FormOptionSetting>(f => Driver.ClickButton(f, "キャンセル")));
			Assert.True(form.Toolbars.Toolbars["標準ツールバー"].Visible);
			Assert.Equal(new System.Drawing.Size(780, 580), form.Size);
		}

		[Fact]
		public void TheHelpCommandsShowVersionSystemInformationManualAndUpdate()
		{
			// a stand-in viewer on PATH records what the manual is opened with
			string path = Environment.GetEnvironmentVariable("PATH"), cwd = Directory.GetCurrentDirectory(), output = Path.Combine(dir, "args");
			File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$@\" > '" + output + "'\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(dir, "xdg-open") + "\"").WaitForExit();
			Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
			// started in the program's folder, as the start command does
			Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(FormMain).Assembly.Location));
			try
			{
				Start();
				Click("バージョン情報", Closes("FormVersionInfo"));
				string info = null;
				Click("SystemInfo", () => Driver.Active<FormMessage>(m => { info = Driver.AllText(m); Driver.ClickButton(m, "OK"); }));
				Assert.Contains("Shohi20.exe,1.1", info);
				Assert.Contains("Processor Name,", info);
				Click("目次");
				for (int i = 0; i < 100 && !File.Exists(output); i++) System.Threading.Thread.Sleep(50);
				Assert.Contains("Shohi20.PDF", File.ReadAllText(output));
				// the update check asks first; Cancel goes back without connecting
				Click("Update", () => Driver.Active<FormMessage>(m => Driver.ClickButton(m, "キャンセル")));
				Assert.False(form.IsDisposed);
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
				Directory.SetCurrentDirectory(cwd);
			}
		}

		[Fact]
		public void TheDebugCommandsAreThereInDebugMode()
		{
			config.Setting.IsDebugMode = true;
			Start();
			Assert.True(form.Toolbars.Tools["デバッグ"].SharedProps.Visible);
			Click("新規作成");
			Click("ログ", Closes("FormDebugLog"));
			Click("MessageTest", Closes("MessageTester"));
			Click("データウォッチャー", Closes("FormDebugDataWatcher"));
			Click("RowDataMonitor", Closes("RowDebugForm"));
			Click("ＤＢデータ作成", Closes("DebugDataCreateForm"));
		}

		[Fact]
		public void TheCellCommandsOfTheMenuAndTheContextMenuReachTheCell()
		{
			const string list = "H06000_D_1_C26";
			ListManager.SetList(list, new[,] { { "", "" }, { "銀行", "" }, { "組合", "" } });
			try
			{
				Start();
				Click("新規作成");
				Type(Screen, "X_Number", "A001");
				Screen.MoveFieldNo("X_Number", 0);
				TextBox editor = (TextBox)Screen.Row.Editor;
				editor.SelectAll();
				Click("コピー");
				Assert.Equal("A001", Clipboard.GetText());
				Click("切り取り");
				Assert.Equal("", editor.Text);
				Click("貼り付け");
				Assert.Equal("A001", editor.Text);
				// the context menu of the screen
				ContextMenuStrip menu = Screen.Row.ContextMenuStrip;
				Assert.Equal(new[] { "切り取り(&T)", "コピー(&C)", "貼り付け(&P)", "上書き(&O)", "項目の編集(&I)...", "列の編集(&L)" },
					menu.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text));
				editor.SelectAll();
				ContextClick(menu, "切り取り(&T)");
				Assert.Equal("", editor.Text);
				ContextClick(menu, "貼り付け(&P)");
				Assert.Equal("A001", editor.Text);

				// 上書き turns a calculated cell into an entered one, and the context menu turns it back
				Click("S01000_SINKOKU");
				DataManager D = Screen.Row.DataManager;
				Screen.MoveFieldNo("S01000_T_1_1_1", 0);
				// F9 in the cell: the shortcut of 上書き
				Message key = Message.Create(Screen.Row.Editor.Handle, 0x100, (IntPtr)Keys.F9, IntPtr.Zero);
				typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
					.Invoke(Screen.Row.Editor, new object[] { key, Keys.F9 });
				Pump();
				Assert.Equal(FieldAttribute.上書入力, D["S01000_T_1_1_1"].A);
				ContextClick(Screen.Row.ContextMenuStrip, "上書き(&O)");
				Assert.Equal(FieldAttribute.上書計算, D["S01000_T_1_1_1"].A);

				// 項目の編集 edits the choices of a list cell
				Click("H06000_SINKOKU");
				Screen.MoveFieldNo(list, 0);
				Click("項目の編集", Closes("FormListEdit"));

				// the list's row commands are under 列の編集
				Type(Screen, "H06000_D_1_C1", "A");
				Screen.MoveFieldNo("H06000_D_1_C1", 0);
				Click("列の挿入");
				Assert.Equal(2, D.T.Tables["H060001"].Rows.Count);
				Click("列の削除");
				Assert.Single(D.T.Tables["H060001"].Rows);
			}
			finally
			{
				ListManager.SetList(list, new string[0, 2]);
			}
		}
	}
}
