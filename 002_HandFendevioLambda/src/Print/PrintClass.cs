/*
 * Base for printing one form: derived classes fill drawClasses with DrawClass objects, and the
 * members here pass shared settings and detail rows to them. It is built from either a DataManager
 * or a DataSet, and the other property stays null.
 */
using System;
using System.Collections;
using System.Data;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 帳票１つの印刷。派生クラスが帳票の描画クラス（DrawClass）を drawClasses に加える。
	/// </summary>
	public class PrintClass
	{
		/// <summary>描画クラス（DrawClass）のリスト</summary>
		protected ArrayList drawClasses = new ArrayList();

		public PrintClass(string id_, DataManager dm_)
		{
			ID = id_;
			DataManager = dm_;
		}

		public PrintClass(string id_, DataSet ds_)
		{
			ID = id_;
			DataSetManager = ds_;
		}

		public string ID { get; private set; }
		public DataManager DataManager { get; private set; }
		public DataSet DataSetManager { get; private set; }

		public ArrayList DrawClasses
		{
			get { return drawClasses; }
		}

		/// <summary>最初の帳票の名前（様式番号と表題）</summary>
		public string DocumentName
		{
			get { return drawClasses.Count > 0 ? ((DrawClass)drawClasses[0]).DocumentName : string.Empty; }
		}

		/// <summary>すべての描画クラスの印刷対象（Targets の和）</summary>
		public int TargetFlags
		{
			set
			{
				// Every element of drawClasses must be a DrawClass, or the cast in this foreach
				// throws.
				foreach (DrawClass draw in drawClasses)
				{
					draw.TargetFlags = value;
				}
			}
		}

		/// <summary>範囲指定で選んだ行</summary>
		protected bool[] selectedItems;

		public void SetSelectedItems(bool[] items_)
		{
			selectedItems = items_;
		}

		/// <summary>
		/// 明細の行を描画クラスに渡し、１ページの行数（LOOP開始の繰返し）からページ数を決める。
		/// </summary>
		protected static void SetDataRows(DrawClass draw_, DataRow[] rows_)
		{
			draw_.DataRows = new DataRow[][] { rows_ };
			foreach (string line in draw_.DrawItems)
			{
				OutRecClass record = new OutRecClass(line);
				if (record.Code == DrawCode.LOOP開始)
				{
					// Pages are the row count divided by Repeat rows per page, rounded up and at
					// least 1, so 25 rows with Repeat 10 give (25+9)/10 = 3 and 0 rows give 1.
					// Only the first LOOP開始 line counts, and without one MaxPageNo is left as it
					// was.
					draw_.MaxPageNo = Math.Max(1, (rows_.Length + record.Repeat - 1) / record.Repeat);
					return;
				}
			}
		}
	}
}
