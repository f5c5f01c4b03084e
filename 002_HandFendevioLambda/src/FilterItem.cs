/*
 * Holds one list-filter condition: a field name, an operator, a comparison value, and a caption.
 * IsMatch tests it against one data item's field dictionary.
 */
using System;
using System.Collections.Generic;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データ一覧の絞り込み条件１つ（一覧の項目名、比べ方、値）
	/// </summary>
	public class FilterItem
	{
		private string fieldName = "";
		private FilterOperator filterOperator;
		private string value = "";
		private string caption = "";

		public FilterItem()
		{
		}

		public FilterItem(string fieldName_, FilterOperator filterOperator_, string value_, string caption_)
		{
			fieldName = fieldName_;
			filterOperator = filterOperator_;
			value = value_;
			caption = caption_;
		}

		/// <summary>データの項目名（X_Number など、一覧が加える LastWriteTime、KikanFrom、KikanTo も可）</summary>
		public string FieldName { get => fieldName; set => fieldName = value; }
		public FilterOperator Operator { get => filterOperator; set => filterOperator = value; }
		public string Value { get => value; set => this.value = value; }
		/// <summary>条件の説明（一覧に表示する）</summary>
		public string Caption { get => caption; set => caption = value; }

		/// <summary>データ１つ（項目名と値）が条件に合うか。項目が無ければ値は空とする。</summary>
		public bool IsMatch(Dictionary<string, string> meta_)
		{
			string data;
			// A missing or null field counts as "", so 含む with an empty value still matches it.
			if (!meta_.TryGetValue(fieldName, out data) || data == null)
			{
				data = "";
			}
			switch (filterOperator)
			{
				case FilterOperator.含む:
					// This is a case-insensitive ordinal substring test.
					return data.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
				case FilterOperator.一致:
					return data == value;
				case FilterOperator.いずれか:
					// There is no trimming, so the value "A, B" does not match the data "B",
					// because the second entry is " B".
					return Array.IndexOf(value.Split(','), data) >= 0;
				case FilterOperator.以上:
					// The comparison is an ordinal string comparison, not a numeric one, so "9"
					// counts as greater than "10". An empty field never passes 以上 or 以下.
					return data != "" && string.CompareOrdinal(data, value) >= 0;
				case FilterOperator.以下:
					return data != "" && string.CompareOrdinal(data, value) <= 0;
			}
			// An operator with no case accepts every item.
			return true;
		}
	}
}
