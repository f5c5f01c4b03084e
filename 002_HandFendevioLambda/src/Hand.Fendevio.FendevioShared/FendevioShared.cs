/*
 * Decides whether a form has any input by scanning every table of the DataManager's DataSet. In
 * the item table, a column prefixed with the form ID counts when its value is non-empty and not
 * numerically zero. Any other table counts when its name starts with the form ID and it has rows.
 */
using System.Data;
using System.Globalization;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.FendevioShared
{
	/// <summary>
	/// 製品に共通の判定。
	/// </summary>
	public static class FendevioShared
	{
		/// <summary>
		/// 帳票に入力があるか（白紙印刷の全選択で選ぶ帳票）。帳票の項目（"帳票ID_…"）のどれかが空でも 0 でもない値を持つか、
		/// 帳票の明細表（名前の先頭が帳票ID）に行があれば true。
		/// </summary>
		public static bool IsSelect(DataManager dataManager_, string formId_)
		{
			foreach (DataTable table in dataManager_.T.Tables)
			{
				if (table.TableName == DataManager.ItemTableName)
				{
					if (table.Rows.Count == 0) continue;
					foreach (DataColumn column in table.Columns)
					{
						decimal number;
						// Columns of other forms get "" so they fail the test below; for form
						// "F1", a column "F1_A" holding "0.00" is not input, while "abc" or "5"
						// is.
						string value = column.ColumnName.StartsWith(formId_ + "_") ? dataManager_[column.ColumnName].S : "";
						if (value != "" && !(decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number) && number == 0m))
						{
							return true;
						}
					}
				}
				else if (table.TableName.StartsWith(formId_) && table.Rows.Count > 0)
				{
					return true;
				}
			}
			return false;
		}
	}
}
