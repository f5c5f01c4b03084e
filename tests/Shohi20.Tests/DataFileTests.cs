/*
 * Saves, autosaves, validates and edits a return built by NewReturn on a calculating DataManager,
 * then reopens saved files with fresh managers and through FendevioData. Each instance gets its
 * own temporary directory, which Dispose deletes recursively.
 */
using System;
using System.Data;
using System.IO;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Shohi20.Tests
{
	public class DataFileTests : IDisposable
	{
		private readonly string dir = TestData.NewTempDirectory();

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		/// <summary>
		/// C6 of the H060001 row is left unset so the calculation fills it.
		/// </summary>
		private DataManager NewReturn()
		{
			DataManager D = TestData.NewCalculatingDataManager();
			D.New();
			D["X_Number"].S = "A001";
			D["K01000_T_1_1_9"].S = "株式会社　見本";	// 法人: 事業者名が納税者名 X_NOZEISHANM になる
			D["M12000_T_1_1_5"].C = 10500;
			D["M12000_T_1_1_3"].A = FieldAttribute.上書入力;
			DataRow row = D.T.Tables["H060001"].NewRow();
			row["C7"] = "平";
			row["C26"] = "銀行";
			D.T.Tables["H060001"].Rows.Add(row);
			return D;
		}

		[Fact]
		public void SavedReturnOpensWithEveryFieldAttributeAndRow()
		{
			DataManager D = NewReturn();
			string path = Path.Combine(dir, "A001.shz");
			D.FilePath = path;
			D.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
			// ConfirmSavePath has to return true before Save is called.
			Assert.True(D.ConfirmSavePath(null, false, null));
			D.Save(true);
			Assert.False(D.Modified);
			D.CloseProcess();

			DataManager opened = TestData.NewDataManager();
			opened.Open(path, true);
			Assert.Equal("A001", opened["X_Number"].S);
			Assert.Equal("株式会社　見本", opened["X_NOZEISHANM"].S);
			// NewReturn does not set this field: the 10500 entered in M12000_T_1_1_5 reads back
			// here as 10000, which shows calculated values are saved too.
			Assert.Equal(10000m, opened["M12000_T_2_3_7"].C);
			Assert.Equal(FieldAttribute.上書入力, opened["M12000_T_1_1_3"].A);
			DataRow row = opened.T.Tables["H060001"].Rows[0];
			Assert.Equal(4m, row["C6"]);
			Assert.Equal("銀行", row["C26"]);
			Assert.False(opened.Modified);

			// FendevioData reads the file without a DataManager and gives each item as a string,
			// with an unset item as an empty string.
			FendevioData data = new FendevioData();
			data.SetFileInfo(new FileInfo(path));
			Assert.Equal("A001", data.ItItem("X_Number"));
			Assert.Equal("10000", data.ItItem("M12000_T_2_3_7"));
			Assert.Equal("", data.ItItem("X_MEMO"));
			Assert.Equal(path, data.ItItem("X_FileName"));	// the file name of the property panel

			// 開いている間は他から書けない
			DataManager other = TestData.NewDataManager();
			// opened still holds the file, so this second Open reports IsInUse until
			// opened.CloseProcess releases it.
			other.Open(path, true);
			Assert.True(other.IsInUse);
			opened.CloseProcess();
		}

		[Fact]
		public void AutosaveLeavesARecoveryCopyAfterAnUncleanEnd()
		{
			DataManager D = NewReturn();
			// Clearing first ensures the copy found below is the one AutoSave wrote to
			// TempFilePath.
			D.RecoveryDataDelete();
			D.AutoSave(null, null);
			// プログラムが落ちた: CloseProcess は呼ばれない

			DataManager next = TestData.NewDataManager();
			string recovery = next.RecoveryData();
			Assert.Equal(next.TempFilePath, recovery);
			next.RecoveryOpen(recovery, true);
			Assert.Equal("A001", next["X_Number"].S);
			Assert.Equal(next.TempFilePath, next.FilePath);

			next.CloseProcess();
			// CloseProcess removes the recovery copy, so RecoveryData then returns an empty
			// string.
			Assert.Equal("", next.RecoveryData());
		}

		[Fact]
		public void ConfirmSavePathRefusesWhatCannotBeSaved()
		{
			DataManager D = NewReturn();
			D.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
			string path = Path.Combine(dir, "B.shz");
			D.FilePath = path;

			// Each cause is set up and undone before the next, so only one is present at a time.
			// An empty X_Number gives M12, a read-only file or a missing folder gives M18, and a
			// file held open for writing gives M21.
			D["X_Number"].S = "";
			LambdaException required = Assert.Throws<LambdaException>(() => D.ConfirmSavePath(null, false, null));
			Assert.True(required.IsContainMessageID("M12"));
			D["X_Number"].S = "B";

			File.WriteAllText(path, "");
			File.SetAttributes(path, FileAttributes.ReadOnly);
			LambdaException readOnly = Assert.Throws<LambdaException>(() => D.ConfirmSavePath(null, false, null));
			Assert.Equal("M18", readOnly.JudgmentException(ExceptionSituation.Save));
			File.SetAttributes(path, FileAttributes.Normal);

			D.FilePath = Path.Combine(dir, "missing", "C.shz");
			LambdaException folder = Assert.Throws<LambdaException>(() => D.ConfirmSavePath(null, false, null));
			Assert.Equal("M18", folder.JudgmentException(ExceptionSituation.Save));

			D.FilePath = path;
			// FileShare.Read blocks other writers while this stream is open.
			using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
			{
				LambdaException inUse = Assert.Throws<LambdaException>(() => D.ConfirmSavePath(null, false, null));
				Assert.Equal("M21", inUse.JudgmentException(ExceptionSituation.Save));
			}
		}

		[Fact]
		public void RowEditsMoveCopyInsertAndDeleteListRows()
		{
			DataManager D = TestData.NewCalculatingDataManager();
			DataTable table = D.T.Tables["H060001"];
			foreach (string era in new[] { "平", "昭", "大" })
			{
				DataRow row = table.NewRow();
				row["C7"] = era;
				table.Rows.Add(row);
			}
			// Trace: 平,昭,大 becomes 昭,平,大. Copy takes 大, insert adds a blank row 0 (4 rows), and
			// paste puts 大 there. Deleting row 1 (昭) leaves 大,平,大. After the move, row 1 (now 平)
			// has C6 of 4.
			D.DBRowEdit(table.Rows[0], DBEditType.下へ移動);
			Assert.Equal(new object[] { "昭", "平", "大" }, new[] { table.Rows[0]["C7"], table.Rows[1]["C7"], table.Rows[2]["C7"] });
			Assert.Equal(4m, table.Rows[1]["C6"]);
			D.DBRowEdit(table.Rows[2], DBEditType.コピー);
			D.DBRowEdit(table.Rows[0], DBEditType.挿入);
			Assert.Equal(4, table.Rows.Count);
			D.DBRowEdit(table.Rows[0], DBEditType.貼付け);
			Assert.Equal("大", table.Rows[0]["C7"]);
			D.DBRowEdit(table.Rows[1], DBEditType.削除);
			Assert.Equal(new object[] { "大", "平", "大" }, new[] { table.Rows[0]["C7"], table.Rows[1]["C7"], table.Rows[2]["C7"] });
		}
	}
}
