/*
 * Holds one field's selectable list: its name, flags for a leading blank row, deletion and sorting
 * in the field editor, and rows of two strings each.
 */
using System.Collections.Generic;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 項目１つのリスト（ListManager）。行は [文字列, 付随する値] の２列。
	/// </summary>
	public class FieldList
	{
		private string fieldName = "";
		private bool hasHeadEmpty = true;
		private bool canDelete = true;
		private bool canSort = true;
		/// <summary>
		/// Each row is expected to be a two-element array. The optional blank head row is
		/// controlled by hasHeadEmpty and is never stored here.
		/// </summary>
		private List<string[]> rows = new List<string[]>();

		/// <summary>項目名</summary>
		public string FieldName { get => fieldName; set => fieldName = value; }
		/// <summary>先頭に空の行を付けるか</summary>
		public bool HasHeadEmpty { get => hasHeadEmpty; set => hasHeadEmpty = value; }
		/// <summary>項目の編集で行を削除できるか</summary>
		public bool CanDelete { get => canDelete; set => canDelete = value; }
		/// <summary>項目の編集で行を並べ替えられるか</summary>
		public bool CanSort { get => canSort; set => canSort = value; }
		/// <summary>行（空の先頭行は含まない）</summary>
		public List<string[]> Rows { get => rows; set => rows = value; }
	}
}
