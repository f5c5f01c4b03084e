/*
 * Drives the program's entry screens through a live WinForms message loop and checks both what a
 * screen shows and what lands in the DataManager. Most tests build a fresh calculating DataManager
 * with NewReturn, open a form with Show, and then use Type to focus a cell, set its editor text
 * and leave it; Shown reads back the editor text after moving to a cell. Dialog tests press
 * buttons from a Shown handler or through DialogDriver, and key tests call OnKeyDown through small
 * subclasses. The F1 test changes PATH and restores it, and deletes its directory, in a finally
 * block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Shohi20;
using Xunit;

namespace Shohi20.Tests
{
	/// <summary>Entry screens driven as a user does: focus a cell, type into its editor, leave the cell.</summary>
	public class ScreenTests
	{
		/// <summary>
		/// Creates a calculating DataManager and starts a new return on it, then stops its timer
		/// before handing it to a test.
		/// </summary>
		private static DataManager NewReturn()
		{
			DataManager D = TestData.NewCalculatingDataManager();
			D.New();
			D.StopTimer();
			return D;
		}

		/// <summary>
		/// Runs Application.DoEvents once after Show so pending window messages are handled before
		/// the test reads the row; it returns the same form so the call can sit inside a using.
		/// </summary>
		private static T Show<T>(T form) where T : FormMDIBase
		{
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// The typed value reaches the DataManager through the editor's LeaveCell, after its Text
		/// is set. The assert stops the test if MoveFieldNo landed on another field, such as when
		/// the target is hidden, so text is never typed into a different cell.
		/// </summary>
		private static void Type(FormMDIBase form, string field, int rowIndex, string text)
		{
			form.MoveFieldNo(field, rowIndex);
			Assert.Equal(field, form.GetActiveFldNo());
			form.Row.Editor.Text = text;
			(form.Row.Editor as IInputCompo).LeaveCell();
		}

		/// <summary>
		/// Returns the displayed text, which is formatted: a stored 1500 reads back as "1,500".
		/// </summary>
		private static string Shown(FormMDIBase form, string field, int rowIndex)
		{
			form.MoveFieldNo(field, rowIndex);
			return form.Row.Editor.Text;
		}

		/// <summary>
		/// Each case gives a form type, its id prefix, and the expected counts of input cells and
		/// fixed cells.
		/// </summary>
		[Theory]
		[InlineData(typeof(Table_H01000), "H01000", 36, 41)]
		[InlineData(typeof(Table_T22000), "T22000", 14, 19)]
		[InlineData(typeof(Table_T23000), "T23000", 11, 13)]
		public void FirstCommitFormsOpenWithTheirCellsInsideTheDesignedRow(Type type, string id, int cells, int fixedCells)
		{
			using (FormMDIBase form = Show((FormMDIBase)Activator.CreateInstance(type, NewReturn())))
			{
				Assert.Equal(cells, form.Row.Cells.Count);
				Assert.Equal(fixedCells, form.Row.FixedCells.Count);
				// The row's own area measured from its top-left corner, so Contains fails for any
				// cell drawn past the designed row's edge.
				Rectangle inside = new Rectangle(Point.Empty, form.Row.Size);
				foreach (Cell cell in form.Row.Cells)
				{
					Assert.StartsWith(id + "_T_", cell.FieldName);
					Assert.True(inside.Contains(cell.Bounds), cell.FieldName);
				}
				foreach (FixedCell cell in form.Row.FixedCells) Assert.True(inside.Contains(cell.Bounds), cell.Caption);
				Assert.StartsWith(id, form.GetActiveFldNo());
			}
		}

		[Fact]
		public void EveryScreenFormMainCreatesOpensWithItsFields()
		{
			// The count of 52 fails this test whenever a Table_ class is added to or removed from
			// the assembly.
			List<Type> forms = typeof(Table_H01000).Assembly.GetTypes().Where(t => t.Name.StartsWith("Table_")).ToList();
			Assert.Equal(52, forms.Count);
			// One DataManager is shared by every form opened in the loop.
			DataManager D = NewReturn();
			foreach (Type type in forms)
			{
				using (FormMDIBase form = Show((FormMDIBase)Activator.CreateInstance(type, D)))
				{
					string id = type.Name.Substring("Table_".Length);
					Assert.NotEmpty(form.Row.Cells);
					// The id is the type name minus its prefix, so Table_H01000 gives H01000; X_
					// cells are accepted on any screen.
					Assert.All(form.Row.Cells, cell => Assert.True(cell.FieldName.StartsWith(id) || cell.FieldName.StartsWith("X_"), cell.FieldName));
				}
			}
		}

		[Fact]
		public void H06000OpensWithHeaderFieldsAndTheGridBelow()
		{
			using (Table_H06000 form = Show(new Table_H06000(NewReturn())))
			{
				Assert.IsType<Rows>(form.Row);
				Assert.Equal("H06000_T_1_1_2", form.GetActiveFldNo());
				Assert.Equal(23, form.Row.Cells.Count);
				// The 23 header cells plus 36 grid cells; the row being taller than the client
				// area goes with page change being on.
				Assert.Equal(23 + 36, form.Row.FixedCells.Count);
				Assert.True(form.GetIsPageChange());
				Assert.True(form.Row.Height > form.ClientSize.Height);
			}
		}

		[Fact]
		public void AmountTypedOnH01000RecalculatesThisAndLaterForms()
		{
			DataManager D = NewReturn();
			using (Table_H01000 form = Show(new Table_H01000(D)))
			{
				Assert.Equal("H01000_T_1_2_1", form.GetActiveFldNo());
				// "1,500" is parsed with its thousands separator and stored as 1500, which then
				// flows into field 9, into 3_11 and into S01000.
				Type(form, "H01000_T_1_1_8", 0, "1,500");
				Assert.Equal(1500m, D["H01000_T_1_1_8"].C);
				Assert.Equal(1500m, D["H01000_T_1_1_9"].C);
				Assert.Equal(1500m, D["H01000_T_1_3_11"].C);
				// S01000 ⑥ is taken from H01000_T_1_3_10 by the later S01000 pass
				Assert.Equal(1500m, D["S01000_T_1_1_6"].C);
				// ReDraw refreshes the editors from the DataManager, so Shown sees the
				// recalculated values.
				form.ReDraw();
				Assert.Equal("1,500", Shown(form, "H01000_T_1_3_11", 0));
				Assert.Equal("1,500", Shown(form, "H01000_T_1_1_8", 0));
			}
		}

		[Fact]
		public void ReadOnlyHiddenAndMinusRefusedCellsKeepTheirValues()
		{
			DataManager D = NewReturn();
			D["S01000_T_3_1_5"].C = 1;	// H01000_T_1_1_3 becomes Disable
			using (Table_H01000 form = Show(new Table_H01000(D)))
			{
				// The disabled cell can still be focused, but its editor is read-only, so 999 is
				// dropped and the stored 0 is shown again.
				Type(form, "H01000_T_1_1_3", 0, "999");
				Assert.Equal(0m, D["H01000_T_1_1_3"].C);
				Assert.True((form.Row.Editor as TextBox).ReadOnly);
				Assert.Equal("0", form.Row.Editor.Text);

				// With the field in MinusCancelFNoList, -5 leaves the string value empty, as does
				// the non-numeric abc, while 5 is stored.
				form.Row.MinusCancelFNoList = new ArrayList { "H01000_T_1_2_8" };
				Type(form, "H01000_T_1_2_8", 0, "-5");
				Assert.Equal("", D["H01000_T_1_2_8"].S);
				Type(form, "H01000_T_1_2_8", 0, "abc");
				Assert.Equal("", D["H01000_T_1_2_8"].S);
				Type(form, "H01000_T_1_2_8", 0, "5");
				Assert.Equal(5m, D["H01000_T_1_2_8"].C);

				D["H01000_T_1_1_8"].A = FieldAttribute.Hidden;
				form.ReDraw();
				form.MoveFieldNo("H01000_T_1_1_8", 0);
				// MoveFieldNo skips a hidden cell, so focus ends elsewhere.
				Assert.NotEqual("H01000_T_1_1_8", form.GetActiveFldNo());

				// With the whole DataManager read-only, typing 7 leaves the earlier 5 in place.
				D.IsReadOnly = true;
				Type(form, "H01000_T_1_2_8", 0, "7");
				Assert.Equal(5m, D["H01000_T_1_2_8"].C);
			}
		}

		[Fact]
		public void F9SwitchesACalculatedCellToOverwriteInputAndBack()
		{
			DataManager D = NewReturn();
			using (Table_H01000 form = Show(new Table_H01000(D)))
			{
				bool overWrite = false;
				// The handler records each state the form reports: false on input field 8, true
				// once calculated field 9 is focused, where the typed 777 is not stored.
				form.ChangeOverWriteState += state => overWrite = state;
				form.MoveFieldNo("H01000_T_1_1_8", 0);
				Assert.False(overWrite);
				Type(form, "H01000_T_1_1_9", 0, "777");
				Assert.True(overWrite);
				Assert.Equal(0m, D["H01000_T_1_1_9"].C);

				// IsAtrCalc is set before ChangeOverWrite toggles the focused cell (field 9) to
				// 上書入力; from then on 777 sticks even after typing 100 into field 8, and it flows
				// on to 3_11.
				form.Row.IsAtrCalc = true;
				form.Row.ChangeOverWrite();
				Assert.Equal(FieldAttribute.上書入力, D["H01000_T_1_1_9"].A);
				Type(form, "H01000_T_1_1_9", 0, "777");
				Type(form, "H01000_T_1_1_8", 0, "100");
				Assert.Equal(777m, D["H01000_T_1_1_9"].C);
				Assert.Equal(777m, D["H01000_T_1_3_11"].C);

				form.MoveFieldNo("H01000_T_1_1_9", 0);
				// Toggling back to 上書計算 restores the calculated value, 100 from field 8, and the
				// editor shows it without a ReDraw.
				form.Row.IsAtrCalc = true;
				form.Row.ChangeOverWrite();
				Assert.Equal(FieldAttribute.上書計算, D["H01000_T_1_1_9"].A);
				Assert.Equal(100m, D["H01000_T_1_1_9"].C);
				Assert.Equal("100", form.Row.Editor.Text);
			}
		}

		[Fact]
		public void H06000GridAddsRowsByTypingAndShowsRowEdits()
		{
			DataManager D = NewReturn();
			DataTable table = D.T.Tables["H060001"];
			using (Table_H06000 form = Show(new Table_H06000(D)))
			{
				Rows rows = (Rows)form.Row;
				Assert.Empty(rows.DataRows);
				// Typing on the blank line below the last row adds a data row: row 0 and then row
				// 1 give A and B.
				Type(form, "H06000_D_1_C1", 0, "A");
				Type(form, "H06000_D_1_C1", 1, "B");
				Assert.Equal(2, rows.DataRows.Length);
				Assert.Equal(new[] { "A", "B" }, Column(table, "C1"));

				form.MoveFieldNo("H06000_D_1_C1", 0);
				// Copying row 0 onto row 1 gives A, A; row 1 is then set to C and moved up, giving
				// C, A with row 1 showing A. Shown moves focus to row 0, so the delete removes C
				// and leaves A.
				D.DBRowEdit(form.GetActiveRow(), DBEditType.コピー);
				form.MoveFieldNo("H06000_D_1_C1", 1);
				D.DBRowEdit(form.GetActiveRow(), DBEditType.貼付け);
				form.ReDraw();
				Assert.Equal("A", form.Row.Editor.Text);
				Type(form, "H06000_D_1_C1", 1, "C");
				D.DBRowEdit(form.GetActiveRow(), DBEditType.上へ移動);
				form.ReDraw();
				Assert.Equal(new[] { "C", "A" }, Column(table, "C1"));
				Assert.Equal("A", form.Row.Editor.Text);
				Assert.Equal("C", Shown(form, "H06000_D_1_C1", 0));
				D.DBRowEdit(form.GetActiveRow(), DBEditType.削除);
				form.ReDraw();
				Assert.Single(rows.DataRows);
				Assert.Equal("A", form.Row.Editor.Text);

				// the row's tax share: header 1,000 × 1/2, truncated to hundreds
				Type(form, "H06000_T_3_1_2", 0, "1000");
				// 1,000 × 1 / 2 = 500, already a multiple of 100, so truncation leaves it
				// unchanged.
				Type(form, "H06000_D_1_C15", 0, "1");
				Type(form, "H06000_D_1_C16", 0, "2");
				Assert.Equal("500", Shown(form, "H06000_D_1_C18", 0));

				// one line a page: the blank line for a new row is on page 2
				rows.MaxMeisaiCount = 1;
				form.ReDraw();
				// Row A fills page 1 and the blank line is on page 2; typing D there adds a row
				// and pushes the blank line to page 3.
				Assert.Equal(2, rows.GetPageState().MaxPage);
				form.NextPageChange();
				Assert.Empty(rows.DataRows);
				Type(form, "H06000_D_1_C1", 0, "D");
				Assert.Equal(new[] { "A", "D" }, Column(table, "C1"));
				Assert.Equal(3, rows.GetPageState().MaxPage);
			}
		}

		/// <summary>
		/// Convert.ToString turns DBNull into an empty string; values come in table row order.
		/// </summary>
		private static string[] Column(DataTable table, string column)
		{
			List<string> values = new List<string>();
			foreach (DataRow row in table.Rows) values.Add(Convert.ToString(row[column]));
			return values.ToArray();
		}

		[Fact]
		public void ListEditAddsAnEntryThatTheComboBoxOfTheListCellOffers()
		{
			DataManager D = NewReturn();
			string field = "H06000_D_1_C26";
			try
			{
				using (FormListEdit dialog = new FormListEdit(D, field))
				{
					dialog.CanDelete = true;
					dialog.CanSort = true;
					dialog.ListData = D[field].L[null];
					// The final list asserted below follows from three adds, two Up presses that
					// lift 銀行 above 組合 and 漁協, deleting index 3 (漁協), and Delete being disabled on
					// 組合 at index 2 because it is in NotDeleteItems.
					dialog.NotDeleteItems = new List<string> { "組合" };
					// The buttons are pressed from the Shown handler because ShowDialog blocks
					// until OK closes the dialog.
					dialog.Shown += delegate
					{
						TextBox text = (TextBox)dialog.Controls.Find("textBoxItem", true)[0];
						Button add = (Button)dialog.Controls.Find("buttonAdd", true)[0];
						foreach (string item in new[] { "組合", "漁協", "銀行" })
						{
							text.Text = item;
							add.PerformClick();
						}
						((Button)dialog.Controls.Find("buttonUp", true)[0]).PerformClick();
						((Button)dialog.Controls.Find("buttonUp", true)[0]).PerformClick();
						((ListBox)dialog.Controls.Find("listBoxItems", true)[0]).SelectedIndex = 3;
						((Button)dialog.Controls.Find("buttonDelete", true)[0]).PerformClick();
						((ListBox)dialog.Controls.Find("listBoxItems", true)[0]).SelectedIndex = 2;
						Assert.False(dialog.Controls.Find("buttonDelete", true)[0].Enabled);
						((Button)dialog.Controls.Find("buttonOK", true)[0]).PerformClick();
					};
					Assert.Equal(DialogResult.OK, dialog.ShowDialog());
					// Writes the edited list back so the screen opened next offers it.
					D[field].L[null] = dialog.ListData;
				}
				Assert.Equal(new[,] { { "", "" }, { "銀行", "" }, { "組合", "" } }, D[field].L[null]);

				using (Table_H06000 form = Show(new Table_H06000(D)))
				{
					form.MoveFieldNo(field, 0);
					laComboBox combo = Assert.IsType<laComboBox>(form.Row.Editor);
					Assert.Contains("銀行", combo.Items.Cast<object>());
					form.Row.ChangeSelectComboBox(false);	// F8
					// Leaving the cell after the F8 selection stores 銀行 in C26 and 1 in C27 of the
					// first table row.
					Assert.Equal("銀行", combo.Text);
					combo.LeaveCell();
					DataRow row = D.T.Tables["H060001"].Rows[0];
					Assert.Equal("銀行", row["C26"]);
					Assert.Equal(1m, row["C27"]);
				}
			}
			finally
			{
				// ListManager is called statically, so the list is emptied in finally, pass or
				// fail, so that it does not carry into other tests.
				ListManager.SetList(field, new string[0, 2]);
			}
		}

		// as FormMainBase declares it (CellCut/CellCopy/CellPaste send WM_CUT/WM_COPY/WM_PASTE to the editor's handle)
		[DllImport("USER32.dll")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

		/// <summary>
		/// Sends the message synchronously to the editor's window handle.
		/// </summary>
		private static void Send(Control editor, int msg)
		{
			SendMessage(editor.Handle, msg, IntPtr.Zero, IntPtr.Zero);
		}

		[Fact]
		public void CutCopyAndPasteMessagesReachTheCellEditor()
		{
			using (Table_H06000 form = Show(new Table_H06000(NewReturn())))
			{
				form.MoveFieldNo("H06000_D_1_C1", 0);
				TextBox text = Assert.IsType<laTextBox>(form.Row.Editor);
				text.Text = "ABC";
				text.Select(0, 2);
				// The three messages are told apart by their effects: this one copies the
				// selection AB, the next pastes it at the end to give ABCAB, and the third cuts A.
				Send(text, 769);
				Assert.Equal("AB", Clipboard.GetText());
				text.Select(3, 0);
				Send(text, 770);
				Assert.Equal("ABCAB", text.Text);
				text.Select(0, 1);
				Send(text, 768);
				Assert.Equal("BCAB", text.Text);
				Assert.Equal("A", Clipboard.GetText());

				// a calculated cell's editor is read-only: neither cut nor paste changes it
				form.MoveFieldNo("H06000_T_3_1_1", 0);
				// The row reuses the same TextBox for the calculated cell, now read-only.
				Assert.True(text.ReadOnly);
				string value = text.Text;
				text.SelectAll();
				Send(text, 768);
				Send(text, 770);
				Assert.Equal(value, text.Text);

				// the list cell's combo box
				form.MoveFieldNo("H06000_D_1_C26", 0);
				ComboBox combo = Assert.IsType<laComboBox>(form.Row.Editor);
				combo.Text = "XYZ";
				// Cutting Y from XYZ leaves XZ; pasting at position 2 gives XZY.
				combo.Select(1, 1);
				Send(combo, 768);
				Assert.Equal("XZ", combo.Text);
				combo.Select(2, 0);
				Send(combo, 770);
				Assert.Equal("XZY", combo.Text);
			}
		}

		[Fact]
		public void RowDebugFormListsTheScreensCellsWithValuesAndSelectsTheActiveOne()
		{
			using (Table_H06000 form = Show(new Table_H06000(NewReturn())))
			{
				Type(form, "H06000_D_1_C1", 0, "A");
				form.MoveFieldNo("H06000_D_1_C1", 1);
				using (RowDebugForm dialog = new RowDebugForm(form))
				{
					DialogDriver.Run(() => dialog.ShowDialog(), shown =>
					{
						DataGridView grid = DialogDriver.Find<DataGridView>(shown, "dataGridView1");
						// 23 header cells, then 36 columns on the row and on the blank line below it
						Assert.Equal(23 + 36 * 2, grid.Rows.Count);
						DataGridViewRow c1 = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "H06000_D_1_C1");
						Assert.Equal(new object[] { "H06000_D_1_C1", 0, "S", "A", 0 }, c1.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
						// The current grid row is the focused cell: C1 on row 1.
						Assert.Equal(new object[] { "H06000_D_1_C1", 1 }, new[] { grid.CurrentRow.Cells[0].Value, grid.CurrentRow.Cells[1].Value });
						shown.Close();
						return true;
					});
				}
			}
		}

		[Fact]
		public void DebugDataCreateFormAddsSampleRowsToTheListTable()
		{
			DataManager D = NewReturn();
			using (DebugDataCreateForm dialog = new DebugDataCreateForm(D))
			{
				DialogDriver.Run(() => Assert.Equal(DialogResult.OK, dialog.ShowDialog()), shown =>
				{
					// Only the H060001 table is offered; 3 rows are requested before 作成 is
					// clicked.
					Assert.Equal(new object[] { "H060001" }, DialogDriver.Find<ComboBox>(shown, "comboBoxTable").Items.Cast<object>());
					DialogDriver.Find<NumericUpDown>(shown, "numericUpDownCount").Value = 3;
					return DialogDriver.Click(shown, "作成");
				});
			}
			DataTable table = D.T.Tables["H060001"];
			Assert.Equal(new[] { "C1-1", "C1-2", "C1-3" }, Column(table, "C1"));
			Assert.Equal(3000m, table.Rows[2]["C15"]);
			using (Table_H06000 form = Show(new Table_H06000(D)))
			{
				// The three sample rows appear in the grid, with C1-1 on the first line.
				Assert.Equal(3, ((Rows)form.Row).DataRows.Length);
				Assert.Equal("C1-1", Shown(form, "H06000_D_1_C1", 0));
			}
		}

		// the forms as the key reaches them (SendKeys does not reach a window under Xvfb without a window manager)
		private class KeyT22000 : Table_T22000
		{
			public KeyT22000(DataManager D) : base(D) { }
			/// <summary>
			/// Calls the protected OnKeyDown directly, so the form's key handling runs without a
			/// real keystroke.
			/// </summary>
			public void Press(Keys key) { OnKeyDown(new KeyEventArgs(key)); }
		}

		private class KeyH06000 : Table_H06000
		{
			public KeyH06000(DataManager D) : base(D) { }
			public void Press(Keys key) { OnKeyDown(new KeyEventArgs(key)); }
		}

		[Fact]
		public void F1OpensTheHelpAtTheFormsPage()
		{
			// a stand-in viewer on PATH records the arguments ShowHelp passes
			string dir = TestData.NewTempDirectory();
			// The script named evince is placed in a temp directory put first on PATH; it writes
			// its arguments to a .tmp file and renames it, so WaitForFile never reads a
			// half-written file.
			string path = Environment.GetEnvironmentVariable("PATH");
			string output = Path.Combine(dir, "args");
			File.WriteAllText(Path.Combine(dir, "evince"), "#!/bin/sh\necho \"$@\" > '" + output + ".tmp' && mv '" + output + ".tmp' '" + output + "'\n");
			Process.Start("chmod", "+x \"" + Path.Combine(dir, "evince") + "\"").WaitForExit();
			Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
			try
			{
				using (KeyT22000 form = Show(new KeyT22000(NewReturn())))
				{
					form.Press(Keys.F1);
					// The trailing space keeps 215 from matching a longer number such as 2150.
					Assert.Contains("--page-index=215 ", WaitForFile(output));	// ShohiHelp.HP_TABLE_T22000
				}
				using (KeyH06000 form = Show(new KeyH06000(NewReturn())))
				{
					form.Press(Keys.F1);
					Assert.Contains("--page-index=235 ", WaitForFile(output));	// ShohiHelp.HP_TABLE_H06000
				}
			}
			finally
			{
				// PATH is restored before the directory is removed.
				Environment.SetEnvironmentVariable("PATH", path);
				Directory.Delete(dir, true);
			}
		}

		/// <summary>
		/// Polls up to 100 times at 50 ms, about 5 s; if the file never appears, ReadAllText throws
		/// and the test fails. Deleting the file makes the second F1 check wait for fresh output
		/// instead of reading the first.
		/// </summary>
		private static string WaitForFile(string path)
		{
			for (int i = 0; i < 100 && !File.Exists(path); i++) Thread.Sleep(50);
			string text = File.ReadAllText(path);
			File.Delete(path);
			return text;
		}
	}
}
