/*
 * Edits a list of two-column rows (display text plus an attached value) in a dialog. The ListData
 * setter copies rows in, the buttons add, delete and reorder entries in the private rows list, and
 * the ListData getter copies them back out. Every change goes through ShowList, which rebuilds the
 * list box from rows and then recomputes the buttons through UpdateButtons. IsReadOnly must be set
 * before the form loads, because OnLoad applies it to the text box and to the Add and OK buttons.
 */
using System;
using System.Collections.Generic;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 項目の編集。項目の選択リストに行を加え、削除し、並べ替える。OK のとき ListData が編集したリスト。
	/// 先頭の空の行はそのまま残す。
	/// </summary>
	public partial class FormListEdit : FormBase
	{
		/// <summary>
		/// Passed to listDeleteClickAfter along with fieldName; when that callback returns false,
		/// the row is kept.
		/// </summary>
		private readonly DataManager dataManager;
		private readonly string fieldName;
		/// <summary>リストの行（[文字列, 付随する値]）</summary>
		private readonly List<string[]> rows = new List<string[]>();
		private List<string> notDeleteItems = new List<string>();

		public FormListEdit(DataManager dataManager_, string fldNo_)
		{
			InitializeComponent();
			dataManager = dataManager_;
			fieldName = fldNo_;
		}

		/// <summary>読取専用（見るだけ）</summary>
		public bool IsReadOnly { get; set; }

		/// <summary>行を削除できるか</summary>
		public bool CanDelete { get; set; }

		/// <summary>行を並べ替えられるか</summary>
		public bool CanSort { get; set; }

		/// <summary>削除できない行の文字列</summary>
		public List<string> NotDeleteItems
		{
			get { return notDeleteItems; }
			// A null list becomes an empty one, so UpdateButtons can call Contains without a null
			// check.
			set { notDeleteItems = value ?? new List<string>(); }
		}

		/// <summary>リスト（行ごとに２列）</summary>
		public string[,] ListData
		{
			get
			{
				// Builds a new array on each read, so changes to the returned array don't reach
				// rows.
				string[,] data = new string[rows.Count, 2];
				for (int i = 0; i < rows.Count; i++)
				{
					data[i, 0] = rows[i][0];
					data[i, 1] = rows[i][1];
				}
				return data;
			}
			set
			{
				rows.Clear();
				for (int i = 0; i < value.GetLength(0); i++)
				{
					// Null cells become empty strings, so UpdateButtons can read Length on the
					// first column.
					rows.Add(new string[] { value[i, 0] ?? "", value[i, 1] ?? "" });
				}
				ShowList(-1);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			textBoxItem.ReadOnly = IsReadOnly;
			buttonAdd.Enabled = !IsReadOnly;
			buttonOK.Enabled = !IsReadOnly;
			UpdateButtons();
		}

		private void ShowList(int selectIndex_)
		{
			listBoxItems.BeginUpdate();
			listBoxItems.Items.Clear();
			foreach (string[] row in rows) listBoxItems.Items.Add(row[0]);
			listBoxItems.EndUpdate();
			// An index past the end, or -1, clears the selection. UpdateButtons runs again here
			// because setting an unchanged index raises no change event.
			listBoxItems.SelectedIndex = selectIndex_ < rows.Count ? selectIndex_ : -1;
			UpdateButtons();
		}

		/// <summary>選んだ行で削除・上へ・下へを切り替える（先頭の空の行は動かさない）</summary>
		private void UpdateButtons()
		{
			int index = listBoxItems.SelectedIndex;
			// first is 1 when the top row is blank. For rows ["", A, B], index 0 can't be deleted
			// or moved, A can't move up, and B can't move down.
			int first = rows.Count > 0 && rows[0][0].Length == 0 ? 1 : 0;
			bool selected = !IsReadOnly && index >= first;
			buttonDelete.Enabled = selected && CanDelete && !notDeleteItems.Contains(rows[index][0]);
			buttonUp.Enabled = selected && CanSort && index > first;
			buttonDown.Enabled = selected && CanSort && index < rows.Count - 1;
		}

		private void listBoxItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateButtons();
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			string text = textBoxItem.Text.Trim();
			if (text.Length == 0 || rows.Exists(r => r[0] == text)) return;
			rows.Add(new string[] { text, "" });
			textBoxItem.Clear();
			ShowList(rows.Count - 1);
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			int index = listBoxItems.SelectedIndex;
			if (dataManager.listDeleteClickAfter != null && !dataManager.listDeleteClickAfter(dataManager, fieldName, rows[index][0])) return;
			rows.RemoveAt(index);
			// Deleting the last of five rows (index 4) selects the new last row, since Math.Min(4,
			// 3) = 3. Deleting the only row gives -1, so nothing is selected.
			ShowList(Math.Min(index, rows.Count - 1));
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			Swap(listBoxItems.SelectedIndex, listBoxItems.SelectedIndex - 1);
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			Swap(listBoxItems.SelectedIndex, listBoxItems.SelectedIndex + 1);
		}

		private void Swap(int index_, int other_)
		{
			string[] row = rows[index_];
			rows[index_] = rows[other_];
			rows[other_] = row;
			// Selects the moved row at its new position, so repeated Up or Down clicks keep moving
			// the same row.
			ShowList(other_);
		}
	}
}
