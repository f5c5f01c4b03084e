/*
 * Builds old-edition data on disk with LegacyData and ParadoxTable, then loads it through
 * HoteiStorage and GenkaStorage into a fresh DataManager. The tests check the resulting fields,
 * attributes and tables, and that absent or unreadable tables are skipped.
 */
using System;
using System.Data;
using System.IO;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Legacy;
using Xunit;

namespace Shohi20.Tests
{
	public class LegacyStorageTests : IDisposable
	{
		private readonly string dir = TestData.NewTempDirectory();

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		[Fact]
		public void HoteiFolderLoadsKeyFileBothDatFilesAndItsParadoxTable()
		{
			string folder = Path.Combine(dir, "N0000001N");
			Directory.CreateDirectory(folder);
			LegacyData.WriteKeyFile(Path.Combine(folder, "HOTEIWIN.BDT"), "N0001=0001", "N0002=株式会社　法定", "N0004=2");
			// Amounts are written as value × 10000 in an Int64, so -1.5 is stored as -15000 and
			// must come back exactly.
			LegacyData.WriteDat(Path.Combine(folder, "HOTEI001.DAT"),
				new[] { (4, false, -1.5m) },
				(1, true, "0001"));
			LegacyData.WriteDat(Path.Combine(folder, "HOTEI002.DAT"),
				new[] { (2001, true, 123.45m) },
				(2002, false, "東京都千代田区"));
			ParadoxTable.Write(Path.Combine(folder, "HOUSHU.DB"),
				new[] { ("NO", ParadoxTable.AutoInc, 4), ("SHIHARAISAKI", ParadoxTable.Alpha, 30), ("KINGAKU", ParadoxTable.Number, 8),
					("SHIHARAIBI", ParadoxTable.Date, 4), ("GENSEN", ParadoxTable.Logical, 1) },
				new object[] { 1, "税理士　甲", 550000m, new DateTime(2004, 12, 20), true },
				new object[] { 2, "弁護士　乙", null, null, false });

			DataManager D = new DataManager();
			new HoteiStorage().Load(D, folder);

			Assert.Equal("2", D[2301].S);
			Assert.Equal("0001", D[1].S);
			// The text record for field 1 is written with the overwrite flag true, so 上書入力 here
			// shows that the flag reaches the attribute.
			Assert.Equal(FieldAttribute.上書入力, D[1].A);
			Assert.Equal(-1.5m, D[4].C);
			Assert.Equal(123.45m, D[2001].C);
			Assert.Equal(FieldAttribute.上書入力, D[2001].A);
			Assert.Equal("東京都千代田区", D[2002].S);

			DataTable table = D.T.Tables["HOUSHU"];
			Assert.True(table.Columns[0].AutoIncrement);
			Assert.Equal(new[] { typeof(int), typeof(string), typeof(decimal), typeof(DateTime), typeof(bool) },
				new[] { table.Columns[0].DataType, table.Columns[1].DataType, table.Columns[2].DataType, table.Columns[3].DataType, table.Columns[4].DataType });
			Assert.Equal(2, table.Rows.Count);
			Assert.Equal(new object[] { 1, "税理士　甲", 550000m, new DateTime(2004, 12, 20), true }, table.Rows[0].ItemArray);
			// Null Paradox values come back as DBNull. The auto-increment, alpha, number, date and
			// logical columns come back as int, string, decimal, DateTime and bool.
			Assert.Equal(new object[] { 2, "弁護士　乙", DBNull.Value, DBNull.Value, false }, table.Rows[1].ItemArray);
			// KYUYO.DB の無い表はとばす
			Assert.False(D.T.Tables.Contains("KYUYO"));

			// GetMetaList is given the parent folder and finds N0000001N in it; its name field
			// carries the N0002 value of the key file.
			Assert.Equal("株式会社　法定", new HoteiStorage().GetMetaList(dir)[0][LambdaMainProperty.NameField]);
		}

		[Fact]
		public void GenkaFolderLoadsOnlyTheMappedFieldsUnderTheirColumnNames()
		{
			ParadoxTable.Write(Path.Combine(dir, "KOUJI.DB"),
				new[] { ("KJCD", ParadoxTable.Alpha, 6), ("KJNM", ParadoxTable.Alpha, 40), ("BIKO", ParadoxTable.Alpha, 20) },
				new object[] { "K001", "本社改修工事", "メモ" });
			File.WriteAllText(Path.Combine(dir, "GENKA.DB"), "not a Paradox table");

			DataManager D = new DataManager();
			new GenkaStorage().Load(D, dir);

			DataTable table = D.T.Tables["KOUJI"];
			// KJCD and KJNM are renamed and BIKO is dropped, since only mapped fields are loaded.
			Assert.Equal(new[] { "KOUJI_CD", "KOUJI_NM" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName });
			Assert.Equal(2, table.Columns.Count);
			Assert.Equal(new object[] { "K001", "本社改修工事" }, table.Rows[0].ItemArray);
			// 読めない表はとばす
			Assert.False(D.T.Tables.Contains("GENKA"));
		}
	}
}
