using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// バックアップ・リストアの履歴（BackupLog.xml）。表 LOGLST にファイルごとに１行。
	/// </summary>
	public class BackupDB : DataSet
	{
		private readonly LOGLSTDataTable tableLOGLST = new LOGLSTDataTable();

		public BackupDB()
		{
			DataSetName = "BackupDB";
			Tables.Add(tableLOGLST);
		}

		public LOGLSTDataTable LOGLST
		{
			get { return tableLOGLST; }
		}

		/// <summary>履歴の表（列は日時、種別、データの番号・名前・申告区分・期間、ファイル名、元と先のフォルダ、結果）</summary>
		public class LOGLSTDataTable : DataTable
		{
			public LOGLSTDataTable()
				: base("LOGLST")
			{
				Columns.Add("DATETIME", typeof(DateTime));
				foreach (string name in new string[] { "SHUBETSU", "NO", "NAME", "KUBUN", "NENDO", "FILENAME", "SOURCE", "DESTINATION", "RESULT" })
				{
					Columns.Add(name, typeof(string));
				}
			}

			public int Count
			{
				get { return Rows.Count; }
			}

			public LOGLSTRow this[int index_]
			{
				get { return (LOGLSTRow)Rows[index_]; }
			}

			public LOGLSTRow NewLOGLSTRow()
			{
				return (LOGLSTRow)NewRow();
			}

			public void AddLOGLSTRow(LOGLSTRow row_)
			{
				Rows.Add(row_);
			}

			protected override Type GetRowType()
			{
				return typeof(LOGLSTRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder_)
			{
				return new LOGLSTRow(builder_);
			}
		}

		/// <summary>履歴の１行。文字の列は値が無ければ ""</summary>
		public class LOGLSTRow : DataRow
		{
			internal LOGLSTRow(DataRowBuilder builder_)
				: base(builder_)
			{
			}

			public DateTime DATETIME { get { return (DateTime)this["DATETIME"]; } set { this["DATETIME"] = value; } }
			public string SHUBETSU { get { return Text("SHUBETSU"); } set { this["SHUBETSU"] = value; } }
			public string NO { get { return Text("NO"); } set { this["NO"] = value; } }
			public string NAME { get { return Text("NAME"); } set { this["NAME"] = value; } }
			public string KUBUN { get { return Text("KUBUN"); } set { this["KUBUN"] = value; } }
			public string NENDO { get { return Text("NENDO"); } set { this["NENDO"] = value; } }
			public string FILENAME { get { return Text("FILENAME"); } set { this["FILENAME"] = value; } }
			public string SOURCE { get { return Text("SOURCE"); } set { this["SOURCE"] = value; } }
			public string DESTINATION { get { return Text("DESTINATION"); } set { this["DESTINATION"] = value; } }
			public string RESULT { get { return Text("RESULT"); } set { this["RESULT"] = value; } }

			private string Text(string column_)
			{
				return IsNull(column_) ? "" : (string)this[column_];
			}
		}
	}
}
