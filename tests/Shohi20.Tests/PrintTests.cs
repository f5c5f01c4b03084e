using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shohi20;
using Xunit;
using PrintPreviewDialog = Hand.Fendevio.Shohi20.PrintPreviewDialog;

namespace Shohi20.Tests
{
	/// <summary>
	/// Printing through the real dialogs onto the CUPS PDF printer (the default printer, output in ~/PDF).
	/// </summary>
	public class PrintTests
	{
		[Fact]
		public void PreviewShowsTheEnteredReturnAndPrintsItFromThePreview()
		{
			WithTempSettings(() =>
			{
				DataManager D = TestData.NewCalculatingDataManager();
				D.MessageMan = new MessageManager();
				D["K01000_T_1_1_28"].C = 1;
				D["K01000_T_1_1_29"].C = 1;
				D["S01000_T_3_1_5"].C = 1;
				D["K01000_T_1_1_12"].S = "山田太郎";
				D["X_KAZEIKIKANFROMyy"].C = 20;
				D["M12000_T_1_1_5"].C = 10512345;

				string title = null, pages = null;
				DateTime since = DateTime.Now;
				List<string> messages = Drive(() => Preview(Shohi(D), "S01000"), form =>
				{
					PrintPreviewDialog preview = form as PrintPreviewDialog;
					if (preview == null || preview.LabelMaxPage.Text == "999") return false;
					title = preview.Text;
					pages = preview.LabelMaxPage.Text;
					Assert.True(preview.ButtonPrintOption2.Visible);
					preview.ButtonPrintOut.PerformClick();
					preview.Close();
					return true;
				});

				Assert.Empty(messages);
				Assert.Equal("印刷プレビュー《消費税及び地方消費税の申告書（一般用）》", title);
				Assert.Equal("1", pages);
				string text = PrintedText(since);
				Assert.Contains("消費税及び地方消費税の申告書（一般用）", text);
				Assert.Matches(@"山田太郎", text);
				Assert.Matches(@"自\s+平成\s+20\s+年", text);
				Assert.Matches(@"①課税標準額\s+10,011,000", text);
				Assert.Matches(@"⑨差引税額\s+400,400", text);
				Assert.Matches(@"⑳納税額\s+100,100", text);
				Assert.Matches(@"㉖消費税及び地方消費税の合計（納付又は還付）税額\s+500,500", text);
				// Amounts of 0 are left blank, the return type prints as a word.
				Assert.Matches(@"⑧控除不足還付税額\s*\n", text);
				Assert.Matches(@"確定\s+申告書", text);
			});
		}

		[Fact]
		public void MultiPagePreviewPagesThroughAndZooms()
		{
			WithTempSettings(() =>
			{
				List<string> messages = Drive(() => Preview(Shohi(DataList(90), new MessageManager()), "DATLST"), form =>
				{
					PrintPreviewDialog preview = form as PrintPreviewDialog;
					if (preview == null || preview.LabelMaxPage.Text == "999") return false;
					Assert.Equal("3", preview.LabelMaxPage.Text);
					Assert.False(preview.ButtonPrintOption2.Visible);
					ToolStripButton next = Field<ToolStripButton>(preview, "ButtonNext");
					ToolStripButton[] buttons = { next, next, preview.ButtonPrev, preview.ButtonLast, preview.ButtonFirst };
					string[] shown = { "2", "3", "2", "3", "1" };
					for (int i = 0; i < buttons.Length; i++)
					{
						buttons[i].PerformClick();
						Assert.Equal(shown[i], preview.TextBoxPageNo.Text);
						Assert.Equal(int.Parse(shown[i]) - 1, preview.PreviewControl.StartPage);
					}
					// Two pages side by side: the last screen starts on page 2.
					preview.ButtonSplit2.PerformClick();
					preview.ButtonLast.PerformClick();
					Assert.Equal(2, preview.PreviewControl.Columns);
					Assert.Equal("2", preview.TextBoxPageNo.Text);

					// Double-click zooms in by 10 %, another button zooms out; the scale box sets the zoom.
					MethodInfo doubleClick = typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
					doubleClick.Invoke(preview.PreviewControl, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) });
					Assert.Equal(1.1, preview.PreviewControl.Zoom, 3);
					doubleClick.Invoke(preview.PreviewControl, new object[] { new MouseEventArgs(MouseButtons.Right, 2, 10, 10, 0) });
					Assert.Equal(1.0, preview.PreviewControl.Zoom, 3);
					NumericUpDown scale = (NumericUpDown)typeof(HandPreviewDialog).GetField("numeditScale", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(preview);
					scale.Value = 150;
					Assert.Equal(1.5, preview.PreviewControl.Zoom, 3);
					preview.Close();
					return true;
				});

				Assert.Empty(messages);
				// The layout of the preview is kept for the next one.
				Assert.Equal(2, ConfigManager.GetInstance().Setting.PreviewColumn);
				Assert.Equal(150m, ConfigManager.GetInstance().Setting.PreviewScale);
			});
		}

		[Fact]
		public void StatusListPreviewPrintsTheDataSetRowsOverItsPages()
		{
			WithTempSettings(() =>
			{
				DateTime since = DateTime.Now;
				List<string> messages = Drive(() => Preview(Shohi(DataList(45), new MessageManager()), "DATLST"), form =>
				{
					PrintPreviewDialog preview = form as PrintPreviewDialog;
					if (preview == null || preview.LabelMaxPage.Text == "999") return false;
					Assert.Equal("2", preview.LabelMaxPage.Text);
					preview.ButtonPrintOut.PerformClick();
					preview.Close();
					return true;
				});

				Assert.Empty(messages);
				string text = PrintedText(since);
				// 40 rows a page: row 41 starts page 2.
				string[] pages = text.Split('\f');
				Assert.Matches(@"1\s*／\s*2", pages[0]);
				Assert.Matches(@"A0040\s+納税者40\s+確定\s+平成20\s*年.*作成中\s+2008/05/31", pages[0]);
				Assert.DoesNotContain("A0041", pages[0]);
				Assert.Matches(@"2\s*／\s*2", pages[1]);
				Assert.Contains("A0045", pages[1]);
			});
		}

		[Fact]
		public void OcrPrintsTheReturnFieldsInNewAndOldFormatWithOrWithoutTheTaxOfficeItems()
		{
			WithTempSettings(() =>
			{
				DataManager D = TestData.NewDataManager();
				D.MessageMan = new MessageManager();
				D["X_NOZEISHANM"].S = "山田太郎";
				D["S01000_T_1_1_1"].C = 10011000;
				D["S01000_T_1_1_10"].C = 100000;
				D["S02000_T_1_1_1"].C = 5000000;
				D["S02000_T_1_1_10"].C = 70000;
				D["S02000_T_4_2_1"].C = 80.5m;

				// form, old format, leave out the tax office's items, print the interim payment anyway
				var jobs = new[]
				{
					new { Kani = 0, Old = false, Except = false, Chukan = false },
					new { Kani = 0, Old = true, Except = true, Chukan = false },
					new { Kani = 1, Old = false, Except = true, Chukan = true },
					new { Kani = 1, Old = true, Except = false, Chukan = false },
				};
				string label = null;
				List<string> texts = new List<string>();
				List<string> messages = Drive(() =>
				{
					using (PrintOCRDialog dialog = new PrintOCRDialog())
					{
						dialog.DataManager = D;
						dialog.ShowDialog();
					}
				}, form =>
				{
					PrintOCRDialog dialog = form as PrintOCRDialog;
					if (dialog == null) return false;
					label = Field<Control>(dialog, "labelTitle").Text;
					foreach (var job in jobs)
					{
						D["K01000_T_1_1_26"].C = job.Kani;
						Field<CheckBox>(dialog, "checkBoxOld").Checked = job.Old;
						Field<RadioButton>(dialog, job.Except ? "radioButtonExcept" : "radioButtonAll").Checked = true;
						Field<CheckBox>(dialog, "checkBoxChukanNofu").Checked = job.Chukan;
						DateTime since = DateTime.Now;
						Field<Button>(dialog, "buttonPrintOut").PerformClick();
						texts.Add(PrintedText(since, true));
					}
					dialog.Close();
					return true;
				});

				Assert.Empty(messages);
				Assert.Equal("申告書（一般用）", label);
				// Only the fields are printed on the OCR sheet, not the captions; the old format has its amounts 10 mm to the left.
				Assert.True(texts.All(t => !t.Contains("課税標準額")));
				AssertAmount(texts[0], "10,011,000", 190);
				Assert.Contains("山田太郎", texts[0]);
				Assert.Contains("確定", texts[0]);
				AssertAmount(texts[0], "100,000", 190);

				AssertAmount(texts[1], "10,011,000", 180);
				Assert.DoesNotContain("山田太郎", texts[1]);
				Assert.DoesNotContain("確定", texts[1]);
				Assert.DoesNotContain("100,000", texts[1]);

				AssertAmount(texts[2], "5,000,000", 190);
				AssertAmount(texts[2], "70,000", 190);
				Assert.DoesNotContain("山田太郎", texts[2]);
				Assert.Contains(">80<", texts[2]);	// the ratio's whole part and its tenths, as PrintShinkoku's rule prints them
				Assert.Contains(">5<", texts[2]);

				AssertAmount(texts[3], "5,000,000", 180);
				Assert.Contains("山田太郎", texts[3]);
				Assert.Contains("確定", texts[3]);
			});
		}

		[Fact]
		public void AnUnknownPrinterInTheSettingsIsReportedAndReplacedByTheDefaultPrinter()
		{
			WithTempSettings(() =>
			{
				PrinterConfig config = new PrinterConfig(PrintMode.OCR);
				config.PrinterName = "NoSuchPrinter";
				config.Save();
				DataManager D = TestData.NewDataManager();
				D.MessageMan = new MessageManager();
				D["S01000_T_1_1_1"].C = 10011000;

				string status = null, printerAfter = null, text = null;
				List<string> messages = Drive(() =>
				{
					using (PrintOCRDialog dialog = new PrintOCRDialog())
					{
						dialog.DataManager = D;
						dialog.ShowDialog();
					}
				}, form =>
				{
					PrintOCRDialog dialog = form as PrintOCRDialog;
					if (dialog == null) return false;
					status = Field<Control>(dialog, "labelStatus").Text;
					// The first press finds the printer invalid, shows M75 and falls back to the default printer.
					Field<Button>(dialog, "buttonPrintOut").PerformClick();
					printerAfter = Field<ComboBox>(dialog, "comboBoxPrinters").Text;
					DateTime since = DateTime.Now;
					Field<Button>(dialog, "buttonPrintOut").PerformClick();
					text = PrintedText(since);
					Field<Button>(dialog, "buttonClose").PerformClick();
					return true;
				});

				Assert.Equal(new[] { "M75" }, messages);
				Assert.Equal("状態　 ： 利用できません", status);
				Assert.Equal("PDF", printerAfter);
				Assert.Contains("10,011,000", text);
				// Closing saves the printer now chosen into the settings file.
				ConfigManager.GetInstance().SettingReset();
				ConfigManager.GetInstance().Load();
				Assert.Equal("PDF", new PrinterConfig(PrintMode.OCR).PrinterName);
			});
		}

		[Fact]
		public void EveryFormDrawsItsTitleAndFieldsAndTheListRowsPageByPage()
		{
			WithTempSettings(() =>
			{
				DataManager D = TestData.NewDataManager();
				D.MessageMan = new MessageManager();
				D["M12000_T_1_1_5"].C = 10512345;
				D["H06000_T_3_1_2"].C = 2345678;
				D["M01000_T_2_1_2"].C = 3456789;
				D["M01000_T_1_1_1"].C = 1;
				DataTable rows = D.T.Tables["H060001"];
				for (int i = 1; i <= 8; i++)
				{
					DataRow row = rows.NewRow();
					row["C21"] = i * 1000000 + 1;
					rows.Rows.Add(row);
				}

				// The drawn strings of each form, page by page.
				Dictionary<string, List<List<string>>> drawn = new Dictionary<string, List<List<string>>>();
				string formInfo = new DrawClass().LoadLibrary("FORMINFO", "ShohiPrn20.Dll", "XML");
				MethodInfo load = typeof(PrintOCRDialog).Assembly.GetType("Hand.Fendevio.Shohi20.PrintShohi").GetMethod("Load", new[] { typeof(string), typeof(DataManager) });
				List<string> messages = Messages(() =>
				{
					using (Bitmap bitmap = new Bitmap(210, 297))
					using (Graphics canvas = Graphics.FromImage(bitmap))
					{
						foreach (Match id in Regex.Matches(formInfo, "<ID>(\\w+)</ID>"))
						{
							PrintClass pc;
							try
							{
								pc = (PrintClass)load.Invoke(null, new object[] { id.Groups[1].Value, D });
							}
							catch (TargetInvocationException e) when (e.InnerException is FormatException)
							{
								continue;
							}
							DrawClass draw = (DrawClass)pc.DrawClasses[0];
							draw.Config = new PrinterConfig(PrintMode.PrintAndPreview);
							List<List<string>> pages = drawn[id.Groups[1].Value] = new List<List<string>>();
							draw.onProcessData += (ref OutRecClass record_) =>
							{
								if (record_.Code != DrawCode.コメント && record_.IsPrint && record_.Text[0] != "") pages[pages.Count - 1].Add(string.Join("\n", record_.Text));
							};
							do
							{
								pages.Add(new List<string>());
								draw.Draw(canvas, (int)Targets.提出用);
							}
							while (draw.OnMorePage());
							// The title comes first, as the catalogue names the form.
							Assert.Equal(draw.DocumentName, pages[0][0].Replace(" ", ""));
						}
					}
				});

				Assert.Empty(messages);
				// Every form but the two lists printed from a DataSet (DATLST, LOGLST).
				Assert.Equal(Regex.Matches(formInfo, "<ID>").Count - 2, drawn.Count);
				Assert.Contains("10,512,345", drawn["M12000"][0]);
				Assert.Contains("3,456,789", drawn["M01000"][0]);	// M01000 prints on the sheet of M02000
				Assert.Contains("税抜", drawn["M01000"][0]);	// its calculation method 1, and M02000's 0
				Assert.Contains("個別対応", drawn["M01000"][0]);
				// Seven list rows a page: the eighth row is on page 2, under the same header.
				Assert.Equal(2, drawn["H06000"].Count);
				Assert.Contains("7,000,001", drawn["H06000"][0]);
				Assert.DoesNotContain("8,000,001", drawn["H06000"][0]);
				Assert.Contains("8,000,001", drawn["H06000"][1]);
				Assert.Contains("2,345,678", drawn["H06000"][1]);
			});
		}

		[Fact]
		public void BlankFormPrintingTicksTheFormsTheReturnUsesAndPrintsEachCopyKind()
		{
			WithTempSettings(() =>
			{
				DataManager D = TestData.NewDataManager();
				D.MessageMan = new MessageManager();
				D["S01000_T_1_1_1"].C = 10011000;
				D["H01000_T_1_1_1"].C = 500;
				D["H02200_T_1_1_1"].C = 300;

				List<string> listed = null, ticked = null;
				int tickedAfter = -1;
				string text = null;
				List<string> messages = Drive(() => ShowHakushi(new PrintHakushiDialog(), D), form =>
				{
					PrintHakushiDialog dialog = form as PrintHakushiDialog;
					if (dialog == null) return false;
					HandDataGridView grid = Field<HandDataGridView>(dialog, "handDataGridView2");
					listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[7].Value + " " + r.Cells[2].Value).ToList();
					// Nothing ticked yet: the dialog says so (M92) and prints nothing.
					Field<Button>(dialog, "buttonPrintOut").PerformClick();
					Field<Button>(dialog, "buttonAllSelect").PerformClick();
					ticked = grid.Rows.Cast<DataGridViewRow>().Where(r => true.Equals(r.Cells[3].Value))
						.Select(r => r.Cells[7].Value + (true.Equals(r.Cells[5].Value) ? " 提出用・控用" : " 提出用")).ToList();
					DateTime since = DateTime.Now;
					Field<Button>(dialog, "buttonPrintOut").PerformClick();
					text = PrintedText(since);
					tickedAfter = grid.Rows.Cast<DataGridViewRow>().Count(r => true.Equals(r.Cells[3].Value));
					dialog.Close();
					return true;
				});

				// The 申告書 tab lists the forms IsID lets through for this return, the return's own form twice (colour, black and white).
				Assert.Equal(new[]
				{
					"S01000 消費税及び地方消費税の申告書（一般用）  【カラー】", "S01000 消費税及び地方消費税の申告書（一般用）  【白黒】",
					"H01000 付表１  消費税額計算表", "H02200 付表２－（２）  課税売上割合・控除対象仕入税額等の計算表",
					"H06000 明細書（H06000）", "M01000 課税標準額の計算表", "M02000 課税標準額及び課税仕入等の税額の計算表", "M04000 計算表（M04000）",
				}, listed);
				// 全選択 ticks the forms with input only, in each copy kind.
				Assert.Equal(new[] { "S01000 提出用・控用", "S01000 提出用・控用", "H01000 提出用・控用", "H02200 提出用・控用" }, ticked);
				Assert.Equal(new[] { "M92" }, messages);
				Assert.Equal(0, tickedAfter);
				// One sheet per copy kind: the colour row's 提出用, the black and white row's 提出用 (printed as 控用; its 控用
				// box is disabled), then 提出用 and 控用 of the two other forms.
				string[] pages = text.TrimEnd('\f').Split('\f');
				Assert.Equal(6, pages.Length);
				for (int i = 0; i < 2; i++)
				{
					Assert.Contains("消費税及び地方消費税の申告書（一般用）", pages[i]);
					Assert.Matches(@"①課税標準額\s+10,011,000", pages[i]);
				}
				for (int i = 2; i < 4; i++) Assert.Contains("付表１ 消費税額計算表", pages[i]);
				for (int i = 4; i < 6; i++) Assert.Contains("付表２－（２） 課税売上割合・控除対象仕入税額等の計算表", pages[i]);
			});
		}

		[Fact]
		public void TheColourFormPrintsInColourOnlyOnItsColourRow()
		{
			WithTempSettings(() =>
			{
				DataManager D = TestData.NewDataManager();
				D.MessageMan = new MessageManager();
				bool[] red = null;
				List<string> messages = Drive(() => ShowHakushi(new RedMarkedHakushiDialog(), D), form =>
				{
					PrintHakushiDialog dialog = form as PrintHakushiDialog;
					if (dialog == null) return false;
					HandDataGridView grid = Field<HandDataGridView>(dialog, "handDataGridView2");
					// The user ticks 提出用 on the colour row and on the black and white row.
					Click(grid, 3, 0);
					Click(grid, 3, 1);
					Assert.True(true.Equals(grid.Rows[0].Cells[3].Value) && true.Equals(grid.Rows[1].Cells[3].Value));
					DateTime since = DateTime.Now;
					Field<Button>(dialog, "buttonPrintOut").PerformClick();
					red = PrintedPagesInRed(since);
					dialog.Close();
					return true;
				});

				Assert.Empty(messages);
				Assert.Equal(new[] { true, false }, red);
			});
		}

		[Fact]
		public void SwitchingAFieldOffInThePrintSettingsLeavesItOutOfThePreview()
		{
			WithTempSettings(() =>
			{
				DataManager D = TestData.NewDataManager();
				D.MessageMan = new MessageManager();
				D["X_NOZEISHANM"].S = "山田太郎";
				D["X_KEIRISEKININSHA"].S = "鈴木一郎";
				D["K01000_T_1_1_11"].S = "ヤマダタロウ";

				List<string> texts = new List<string>(), stored = new List<string>();
				List<bool[]> shown = new List<bool[]>();
				foreach (bool print in new[] { false, true })
				{
					List<string> messages = Drive(() =>
					{
						using (FormPrintSettingKobetu setting = new FormPrintSettingKobetu("S01000", D))
						{
							setting.ShowDialog();
						}
					}, form =>
					{
						FormPrintSettingKobetu setting = form as FormPrintSettingKobetu;
						if (setting == null) return false;
						shown.Add(new[] { "checkBoxDaihyo", "checkBoxKeiri", "checkBoxZeirishi" }.Select(name => Field<CheckBox>(setting, name).Checked).ToArray());
						Field<CheckBox>(setting, "checkBoxKeiri").Checked = print;
						Field<CheckBox>(setting, "checkBoxDaihyo").Checked = print;
						Field<Button>(setting, "buttonOK").PerformClick();
						return true;
					});
					Assert.Empty(messages);
					stored.Add(D["S01000_T_7_1_1"].S + D["S01000_T_7_1_2"].S + D["S01000_T_7_1_3"].S);
					DateTime since = DateTime.Now;
					Drive(() => Preview(Shohi(D), "S01000"), form =>
					{
						PrintPreviewDialog preview = form as PrintPreviewDialog;
						if (preview == null || preview.LabelMaxPage.Text == "999") return false;
						preview.ButtonPrintOut.PerformClick();
						preview.Close();
						return true;
					});
					texts.Add(PrintedText(since));
				}

				// The switches start on; the second opening shows 代表者氏名 and 経理責任者 off as the first left them.
				Assert.Equal(new[] { true, true, true }, shown[0]);
				Assert.Equal(new[] { false, false, true }, shown[1]);
				Assert.Equal(new[] { "110", "000" }, stored);
				Assert.DoesNotContain("鈴木一郎", texts[0]);
				Assert.DoesNotContain("ヤマダタロウ", texts[0]);
				Assert.Contains("山田太郎", texts[0]);
				Assert.Matches(@"経理担当者\s+鈴木一郎", texts[1]);
				Assert.Contains("ヤマダタロウ", texts[1]);
			});
		}

		[Fact]
		public void DrawPropertyPanelTurnsARecordIntoItsPropertyObjectAndBack()
		{
			using (HandDrawProperty panel = new HandDrawProperty())
			{
				PropertyGrid grid = (PropertyGrid)typeof(HandDrawProperty).GetField("DrawProperty", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
				string amount = "金額,130,67,60,,非データベース,S01000_T_1_1_1";
				var records = new[]
				{
					new { Csv = "文字列,,10,210,8,,,消費税及び地方消費税の申告書（一般用）,5,Center,,,,7", Type = "String" },
					new { Csv = amount, Type = "String" },
					new { Csv = "文字列,126,30,,,基本情報,X_KAZEIKIKANFROMera,,,,,条,元号", Type = "String" },
					new { Csv = "矩形,10,20,,,,,,,,,,,3,,,,,,,30,10,2,1,,,塗,,,#80FF0000,0.5,Dash,,,,,,,1,2,3,4", Type = "Rect" },
					new { Csv = "三角形,,,,,,,,,,,,,,,,,,,,,,,,,,,,,Red,,,10,10,20,10,15,5", Type = "Triangle" },
					new { Csv = "LOOP開始,,,,,基本情報,H060001_1,,,,,,,,,,,,,,,6,20,,1", Type = "LoopStart" },
					new { Csv = "*,コメント", Type = "Comment" },
				};
				foreach (var record in records)
				{
					panel.SetProperty(record.Csv);
					Assert.Equal(record.Type, grid.SelectedObject.GetType().Name);
					Assert.Equal(record.Csv, panel.GetProperty(record.Csv, PointF.Empty));
				}

				// A value changed in the grid goes into the record; the move is added to the position.
				panel.SetProperty(amount);
				TypeDescriptor.GetProperties(grid.SelectedObject)["切捨単位"].SetValue(grid.SelectedObject, 1000);
				TypeDescriptor.GetProperties(grid.SelectedObject)["控用"].SetValue(grid.SelectedObject, false);
				Assert.Equal("金額,135,67,60,,非データベース,S01000_T_1_1_1,,,,,,,251,,,1000", panel.GetProperty(amount, new PointF(5, 0)));
			}
		}

		#region helpers
		/// <summary>Shows the blank-form dialog as PrintShohi.Hakushi does.</summary>
		private static void ShowHakushi(PrintHakushiDialog dialog_, DataManager dataManager_)
		{
			using (dialog_)
			{
				dialog_.DataManager = dataManager_;
				dialog_.ShowDialog();
			}
		}

		/// <summary>
		/// The layouts have no colour yet: before printing, this dialog's hook puts a red box on every form it prints.
		/// </summary>
		private class RedMarkedHakushiDialog : PrintHakushiDialog
		{
			public RedMarkedHakushiDialog()
			{
				onBeforePrint = MarkInRed;
			}

			private static void MarkInRed(ref HandDocument document_)
			{
				foreach (DrawClass drawClass in document_.DrawClassList)
				{
					drawClass.DrawItems.Insert(0, "矩形,20,250,,,,,,,,,,,,,,,,,,40,20,,,,,塗,,,Red");
				}
			}
		}

		/// <summary>A mouse click in the middle of a grid cell.</summary>
		private static void Click(DataGridView grid_, int column_, int row_)
		{
			Rectangle cell = grid_.GetCellDisplayRectangle(column_, row_, false);
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
			foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
			{
				typeof(DataGridView).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null).Invoke(grid_, new object[] { e });
			}
		}

		/// <summary>For each page of the first PDF the printer writes after since_, whether it has red on it.</summary>
		private static bool[] PrintedPagesInRed(DateTime since_)
		{
			FileInfo pdf = PrintedPdf(since_);
			string prefix = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			using (Process process = Process.Start(new ProcessStartInfo("pdftoppm", "-r 20 \"" + pdf.FullName + "\" \"" + prefix + "\"") { UseShellExecute = false }))
			{
				process.WaitForExit();
			}
			pdf.Delete();
			List<bool> red = new List<bool>();
			foreach (string page in Directory.GetFiles(Path.GetDirectoryName(prefix), Path.GetFileName(prefix) + "-*.ppm").OrderBy(f => f))
			{
				// "P6 width height 255", one white-space character, then the RGB bytes
				byte[] ppm = File.ReadAllBytes(page);
				File.Delete(page);
				int start = 0;
				for (int field = 0; field < 4; field++)
				{
					while (char.IsWhiteSpace((char)ppm[start])) start++;
					while (!char.IsWhiteSpace((char)ppm[start])) start++;
				}
				start++;
				bool found = false;
				for (int i = start; i + 2 < ppm.Length && !found; i += 3)
				{
					found = ppm[i] > 200 && ppm[i + 1] < 80 && ppm[i + 2] < 80;
				}
				red.Add(found);
			}
			return red.ToArray();
		}

		private static object Shohi(params object[] args_)
		{
			return Activator.CreateInstance(typeof(PrintOCRDialog).Assembly.GetType("Hand.Fendevio.Shohi20.PrintShohi"), args_);
		}

		private static void Preview(object shohi_, string id_)
		{
			shohi_.GetType().GetMethod("Preview").Invoke(shohi_, new object[] { id_, -1 });
		}

		/// <summary>The status dialog's list: one table of data files with the list's column keys (UserControlDataList.GetDataSet).</summary>
		private static DataSet DataList(int count_)
		{
			DataSet ds = new DataSet();
			DataTable table = ds.Tables.Add("DATLST");
			foreach (string column in new[] { "X_Number", "X_NOZEISHANM", "SinkokuKubun", "SyohiKazeiKikan", "X_STATUS", "LastWriteTime" })
			{
				table.Columns.Add(column);
			}
			for (int i = 1; i <= count_; i++)
			{
				table.Rows.Add("A" + i.ToString("0000"), "納税者" + i, "確定", "平成20年4月1日～平成21年3月31日", "作成中", "2008/05/31");
			}
			return ds;
		}

		private static T Field<T>(Form form_, string name_)
		{
			for (Type type = form_.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name_, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (field != null) return (T)field.GetValue(form_);
			}
			throw new ArgumentException(name_);
		}

		/// <summary>Settings go to a temporary file and are reset afterwards.</summary>
		private static void WithTempSettings(Action test_)
		{
			ConfigManager configManager = ConfigManager.GetInstance();
			string dir = TestData.NewTempDirectory();
			string fileName = configManager.Setting.FileName;
			try
			{
				configManager.SettingReset();
				configManager.Setting.FileName = Path.Combine(dir, ConfigManager.SETTING_FILENAME);
				test_();
			}
			finally
			{
				configManager.SettingReset();
				configManager.Setting.FileName = fileName;
				Directory.Delete(dir, true);
			}
		}

		/// <summary>
		/// Runs show_, which opens modal dialogs, while a timer hands each open form to answer_ until it returns
		/// true. Message dialogs are closed by a second timer (one that is busy in a tick does not tick again) and
		/// their titles returned.
		/// </summary>
		private static List<string> Drive(Action show_, Func<Form, bool> answer_)
		{
			bool answered = false;
			List<string> messages;
			using (System.Windows.Forms.Timer answerTimer = new System.Windows.Forms.Timer())
			{
				answerTimer.Interval = 200;
				answerTimer.Tick += delegate
				{
					foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is FormMessage)).ToList())
					{
						if (!answered && answer_(open))
						{
							answered = true;
						}
					}
				};
				answerTimer.Start();
				messages = Messages(show_);
			}
			Assert.True(answered, "the dialog did not come up");
			return messages;
		}

		/// <summary>
		/// Runs run_ while message dialogs are closed by a timer (one that is busy in a tick does not tick again);
		/// returns their titles.
		/// </summary>
		private static List<string> Messages(Action run_)
		{
			List<string> messages = new List<string>();
			DateTime limit = DateTime.Now.AddMinutes(2);
			using (System.Windows.Forms.Timer messageTimer = new System.Windows.Forms.Timer())
			{
				messageTimer.Interval = 200;
				messageTimer.Tick += delegate
				{
					foreach (FormMessage message in Application.OpenForms.OfType<FormMessage>().Where(f => f.Visible).ToList())
					{
						messages.Add(message.Text);
						message.Close();
					}
					if (DateTime.Now > limit)
					{
						foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Close();
					}
				};
				messageTimer.Start();
				run_();
			}
			return messages;
		}

		/// <summary>The text (or, with bbox_, the words with their boxes) of the first PDF the printer writes after since_.</summary>
		private static string PrintedText(DateTime since_, bool bbox_ = false)
		{
			FileInfo pdf = PrintedPdf(since_);
			using (Process process = Process.Start(new ProcessStartInfo("pdftotext", (bbox_ ? "-bbox" : "-layout") + " \"" + pdf.FullName + "\" -")
				{ UseShellExecute = false, RedirectStandardOutput = true }))
			{
				string text = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				pdf.Delete();
				return text;
			}
		}

		/// <summary>The first PDF the printer writes after since_, once written.</summary>
		private static FileInfo PrintedPdf(DateTime since_)
		{
			string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
			for (int i = 0; i < 150; i++)
			{
				FileInfo pdf = Directory.Exists(dir)
					? new DirectoryInfo(dir).GetFiles("*.pdf").Where(f => f.LastWriteTime >= since_.AddSeconds(-1)).OrderBy(f => f.LastWriteTime).FirstOrDefault()
					: null;
				if (pdf != null)
				{
					Thread.Sleep(500);
					return pdf;
				}
				Thread.Sleep(200);
			}
			throw new TimeoutException("no PDF in " + dir);
		}

		/// <summary>The amount is on the sheet, its right edge at right_ mm.</summary>
		private static void AssertAmount(string bbox_, string amount_, float right_)
		{
			Match word = Regex.Match(bbox_, "xMax=\"([0-9.]+)\"[^>]*>" + Regex.Escape(amount_) + "<");
			Assert.True(word.Success, amount_ + " is not on the sheet");
			Assert.InRange(float.Parse(word.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture) * 25.4f / 72f, right_ - 2, right_ + 2);
		}
		#endregion
	}
}
