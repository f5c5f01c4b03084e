/*
 * Keeps per-field choice lists in one static ListSetting that is saved to List.setting. Load and
 * Save move it to and from the file. GetList and SetList convert between the stored rows and a
 * two-column array. A field without a stored list gets the default behaviour: a leading empty row,
 * with deleting and sorting allowed.
 */
using System.Collections.Generic;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 項目ごとの選択リスト（DataItem.L）。プログラムのフォルダの List.setting に保存する。
	/// リストのない項目は、先頭が空で、削除・並べ替えのできるリストとして扱う。
	/// </summary>
	public static class ListManager
	{
		/// <summary>リストのファイル名</summary>
		public const string LIST_FILENAME = "List.setting";

		/// <summary>
		/// Shared by all callers; Load receives this field by ref, which lets the loaded object
		/// take its place.
		/// </summary>
		private static ListSetting setting = new ListSetting { FileName = LIST_FILENAME };

		/// <summary>ファイルを読む。ファイルがなければ今のリストのまま。</summary>
		public static void Load()
		{
			setting.Load(ref setting);
		}

		/// <summary>ファイルに書く</summary>
		public static void Save()
		{
			setting.Save<ListSetting>();
		}

		/// <summary>リストの先頭に空の行があるか</summary>
		public static bool HasHeadEmpty(string fieldName_)
		{
			FieldList list = Find(fieldName_);
			// A field with no stored list counts as having an empty head row; CanDelete and
			// CanSort apply the same default.
			return list == null || list.HasHeadEmpty;
		}

		/// <summary>項目の編集で行を削除できるか</summary>
		public static bool CanDelete(string fieldName_)
		{
			FieldList list = Find(fieldName_);
			return list == null || list.CanDelete;
		}

		/// <summary>項目の編集で行を並べ替えられるか</summary>
		public static bool CanSort(string fieldName_)
		{
			FieldList list = Find(fieldName_);
			return list == null || list.CanSort;
		}

		/// <summary>リストを２列の配列で返す。HasHeadEmpty なら先頭に空の行を付ける。</summary>
		public static string[,] GetList(string fieldName_)
		{
			List<string[]> rows = new List<string[]>();
			// Example: a stored list with rows A and B and HasHeadEmpty true gives a 3×2 array
			// whose first row is two empty strings.
			if (HasHeadEmpty(fieldName_))
			{
				rows.Add(new string[] { "", "" });
			}
			FieldList list = Find(fieldName_);
			if (list != null)
			{
				rows.AddRange(list.Rows);
			}

			string[,] result = new string[rows.Count, 2];
			for (int i = 0; i < rows.Count; i++)
			{
				result[i, 0] = rows[i][0];
				result[i, 1] = rows[i][1];
			}
			return result;
		}

		/// <summary>
		/// リストを置き換える。１列目が空の行と、上にある行と１列目が同じ行は除く
		/// （先頭の空の行に書いて戻すと、その文字列がリストの先頭に加わる）。
		/// </summary>
		public static void SetList(string fieldName_, string[,] data_)
		{
			FieldList list = Find(fieldName_);
			if (list == null)
			{
				list = new FieldList();
				list.FieldName = fieldName_;
				// An unknown field gets a new list, so calling SetList with an empty array still
				// creates an entry.
				setting.Lists.Add(list);
			}

			list.Rows.Clear();
			for (int i = 0; i < data_.GetLength(0); i++)
			{
				string text = data_[i, 0];
				// Empty first columns and later duplicates are dropped, which also removes the
				// head empty row from GetList; rows "", "X", "A", "X" are stored as X, A.
				if (string.IsNullOrEmpty(text) || list.Rows.Exists(r => r[0] == text))
				{
					continue;
				}
				// A null second column is stored as "".
				list.Rows.Add(new string[] { text, data_[i, 1] ?? "" });
			}
		}

		private static FieldList Find(string fieldName_)
		{
			return setting.Lists.Find(l => l.FieldName == fieldName_);
		}
	}
}
