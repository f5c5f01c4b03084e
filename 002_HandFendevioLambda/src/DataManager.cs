using System;
using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 申告データ１件。T はスキーマの明細表、スカラー項目の表 IT（１行、項目ごとの列と属性列 A_項目名）、
	/// メニュー表 MainMenu を持つ。
	/// </summary>
	public class DataManager
	{
		/// <summary>スカラー項目の表名</summary>
		public const string ItemTableName = "IT";

		private readonly DataSet t = new DataSet("Lambda");
		private readonly Dictionary<string, DataItem> items = new Dictionary<string, DataItem>();
		private bool allCalculate = true;

		/// <summary>データの DataSet</summary>
		public DataSet T
		{
			get { return t; }
		}

		/// <summary>項目</summary>
		public DataItem this[string fieldName_]
		{
			get
			{
				DataItem item;
				if (!items.TryGetValue(fieldName_, out item))
				{
					item = new DataItem(this, fieldName_);
					items.Add(fieldName_, item);
				}
				return item;
			}
		}

		#region イベント
		public delegate void InvokeChangeSaveState();
		public delegate void InvokeChangeRecalcState(bool visible);

		/// <summary>項目・明細表の変更（DataItemEventArgs または DataTable のイベント引数）。計算中と InvokeEvent が false の間は起きない。</summary>
		public event EventHandler ItemChanged;

		/// <summary>計算の後など、画面の再表示が要るとき</summary>
		public event EventHandler<EventArgs> DataChange;

		/// <summary>保存状態（Modified）の変化</summary>
		public event InvokeChangeSaveState ChangeSaveState;

		/// <summary>再計算ツールバーの表示（リアルタイム計算をしないときに表示）</summary>
		public event InvokeChangeRecalcState ChangeRecalcState;

		/// <summary>変更イベントを起こすか（一括変換の間は false）</summary>
		public bool InvokeEvent = true;

		/// <summary>計算中か。計算中は変更イベントを起こさず、上書・入力属性の項目への書込みを無視する。</summary>
		public bool IsCalculating { get; private set; }

		/// <summary>リアルタイム計算</summary>
		public bool AllCalculate
		{
			get { return allCalculate; }
			set
			{
				allCalculate = value;
				if (ChangeRecalcState != null) ChangeRecalcState(!value);
			}
		}

		private bool modified;

		/// <summary>変更されているか</summary>
		public bool Modified
		{
			get { return modified; }
			set
			{
				if (modified == value) return;
				modified = value;
				if (ChangeSaveState != null) ChangeSaveState();
			}
		}

		/// <summary>
		/// 計算を１回実行する。計算中なら何もしない。計算の後に DataChange を起こす。
		/// </summary>
		public void Calculate(Action calculation_)
		{
			if (IsCalculating) return;
			IsCalculating = true;
			try
			{
				calculation_();
			}
			finally
			{
				IsCalculating = false;
			}
			RaiseDataChange();
		}

		/// <summary>画面の再表示を求める</summary>
		public void RaiseDataChange()
		{
			if (DataChange != null) DataChange(this, EventArgs.Empty);
		}

		private void OnChanged(EventArgs e)
		{
			if (IsCalculating || !InvokeEvent) return;
			Modified = true;
			if (ItemChanged != null) ItemChanged(this, e);
		}

		/// <summary>
		/// スキーマの明細表（IT と MainMenu 以外）の変更をイベントにつなぐ。
		/// </summary>
		public void DBChangeEventEntry()
		{
			foreach (DataTable table in t.Tables)
			{
				if (table.TableName == ItemTableName || table.TableName == "MainMenu") continue;
				table.ColumnChanged -= Table_ColumnChanged;
				table.ColumnChanged += Table_ColumnChanged;
				table.RowChanged -= Table_RowChanged;
				table.RowChanged += Table_RowChanged;
				table.RowDeleted -= Table_RowChanged;
				table.RowDeleted += Table_RowChanged;
			}
		}

		private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			OnChanged(e);
		}

		private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			if (e.Action == DataRowAction.Add || e.Action == DataRowAction.Delete) OnChanged(e);
		}
		#endregion

		#region スカラー項目
		private DataRow ItemRow(bool create_)
		{
			DataTable table = t.Tables[ItemTableName];
			if (table == null)
			{
				if (!create_) return null;
				table = t.Tables.Add(ItemTableName);
			}
			if (table.Rows.Count == 0)
			{
				if (!create_) return null;
				table.Rows.Add(table.NewRow());
			}
			return table.Rows[0];
		}

		private static DataColumn Column(DataRow row_, string name_, Type type_)
		{
			DataColumn column = row_.Table.Columns[name_];
			if (column == null)
			{
				column = row_.Table.Columns.Add(name_, type_);
			}
			return column;
		}

		internal string GetValue(string name_)
		{
			DataRow row = ItemRow(false);
			if (row == null || !row.Table.Columns.Contains(name_) || row.IsNull(name_)) return "";
			return row[name_].ToString();
		}

		internal void SetValue(string name_, string value_, bool force_)
		{
			if (IsCalculating && !force_ && DataItem.IsKept(GetAttribute(name_))) return;
			if (GetValue(name_) == (value_ ?? "")) return;
			DataRow row = ItemRow(true);
			row[Column(row, name_, typeof(string))] = string.IsNullOrEmpty(value_) ? (object)DBNull.Value : value_;
			OnChanged(new DataItemEventArgs(name_));
		}

		internal FieldAttribute GetAttribute(string name_)
		{
			DataRow row = ItemRow(false);
			string column = "A_" + name_;
			if (row == null || !row.Table.Columns.Contains(column) || row.IsNull(column)) return FieldAttribute.未指定;
			return (FieldAttribute)Convert.ToInt32(row[column]);
		}

		internal void SetAttribute(string name_, FieldAttribute value_)
		{
			if (GetAttribute(name_) == value_) return;
			DataRow row = ItemRow(true);
			row[Column(row, "A_" + name_, typeof(int))] = (int)value_;
			OnChanged(new DataItemEventArgs(name_));
		}

		/// <summary>
		/// 項目を値・属性ごと削除する。削除した項目を後で読むと空。
		/// </summary>
		public void DeleteField(string fieldName_)
		{
			DataTable table = t.Tables[ItemTableName];
			if (table == null) return;
			foreach (string name in new string[] { fieldName_, "A_" + fieldName_ })
			{
				if (table.Columns.Contains(name)) table.Columns.Remove(name);
			}
		}
		#endregion
	}
}
