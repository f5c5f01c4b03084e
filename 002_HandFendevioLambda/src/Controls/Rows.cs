/*
 * Splits layout lines into scalar fields, which the base Row lays out, and list fields, which
 * become columns drawn below the scalars. Column cells read and write the current page's slice of
 * a DataTable's live rows, and that slice is refreshed before most reads. Each page shows up to
 * MaxMeisaiCount rows. The page after the last row holds one empty line, and writing into that
 * line adds a DataRow. Page moves first write any pending input, then clamp the page and move the
 * active cell to a column line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 明細表（例 H060001）を持つ帳票の Row。Layout の「ID_D_n_列」の項目を明細の列として、スカラーの項目の下に
	/// １行１ DataRow で MaxMeisaiCount 行ずつページに分けて並べる。最後の行の下の空の行に入力すると DataRow が増える。
	/// 列の属性は DataRow の「A_列」。
	/// </summary>
	public class Rows : Row
	{
		/// <summary>明細の列の見出しの高さ（２行）</summary>
		private const int HeaderHeight = LineHeight * 2;
		/// <summary>
		/// Widths are chosen per column in ApplyLayout by IsNumber: number columns get the narrower
		/// width.
		/// </summary>
		private const int ColumnNumberWidth = 100;
		private const int ColumnTextWidth = 140;

		/// <summary>
		/// Column cells in layout order. The first one also names the table and is the fallback
		/// cell when the page changes.
		/// </summary>
		private readonly List<Cell> columns = new List<Cell>();
		private int maxMeisaiCount = 10;
		private int currentPage = 1;
		/// <summary>
		/// The current page's rows, rebuilt by RefreshRows. Line n of a column maps to dataRows[n].
		/// </summary>
		private DataRow[] dataRows = new DataRow[0];

		/// <summary>今のページの DataRow</summary>
		[Browsable(false)]
		public DataRow[] DataRows
		{
			get
			{
				// Refreshes first so rows added to or removed from the table since the last
				// refresh are reflected.
				RefreshRows();
				return dataRows;
			}
		}

		/// <summary>１ページの行数</summary>
		public int MaxMeisaiCount
		{
			get { return maxMeisaiCount; }
			// Kept at least 1 so the divisions by maxMeisaiCount in MaxPage and RefreshRows never
			// divide by zero.
			set { maxMeisaiCount = Math.Max(1, value); }
		}

		/// <summary>最後のページ（最後の行の下の空の行を含む）</summary>
		private int MaxPage
		{
			// Example with 10 rows per page: 25 rows give 25/10+1 = 3 pages. 20 rows also give 3,
			// where the third page holds only the empty line after row 20.
			get { return AllRows().Count / maxMeisaiCount + 1; }
		}

		/// <summary>今のページの行数（最後のページは空の行を含む）</summary>
		private int LineCount
		{
			// Example: a page with 5 of 10 rows has 6 lines. A full page of 10 has no empty line,
			// because the empty line moves to the next page.
			get { return dataRows.Length + (dataRows.Length < maxMeisaiCount ? 1 : 0); }
		}

		public override DataRow ActiveRow
		{
			get { return activeCell == null ? null : LineRow(activeCell, activeLine); }
		}

		private static bool IsListField(string fieldName_)
		{
			// Example: "H06000_D_1_C7" splits into 4 parts with "D" second, so it is a list field.
			// Any other part count or second part makes a scalar.
			string[] part = fieldName_.Trim().Split('_');
			return part.Length == 4 && part[1] == "D";
		}

		private bool IsColumn(Cell cell_)
		{
			return columns.Contains(cell_);
		}

		/// <summary>明細表（「H06000_D_1_C7」なら H060001）</summary>
		private DataTable Table
		{
			get
			{
				if (columns.Count == 0 || DataManager == null) return null;
				// Only the first column's name picks the table, so every column is read from that
				// one table.
				string[] part = columns[0].FieldName.Split('_');
				return DataManager.T.Tables[part[0] + part[2]];
			}
		}

		private List<DataRow> AllRows()
		{
			List<DataRow> list = new List<DataRow>();
			if (Table == null) return list;
			foreach (DataRow row in Table.Rows)
			{
				// Deleted and detached rows are left out so they neither occupy lines nor count
				// toward pages.
				if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached) list.Add(row);
			}
			return list;
		}

		private void RefreshRows()
		{
			List<DataRow> all = AllRows();
			// Clamps the page into 1..count/max+1. For example, after deletions shrink 25 rows to
			// 8, page 3 falls back to page 1.
			currentPage = Math.Max(1, Math.Min(currentPage, all.Count / maxMeisaiCount + 1));
			int start = (currentPage - 1) * maxMeisaiCount;
			// Example with 10 per page: 25 rows on page 3 give start 20 and 5 rows. 20 rows on
			// page 3 give start 20 and an empty array, a page with only the empty line.
			dataRows = all.GetRange(start, Math.Min(maxMeisaiCount, all.Count - start)).ToArray();
		}

		private DataRow LineRow(Cell cell_, int line_)
		{
			// Gives null for scalar cells and for the empty line, where line_ equals
			// dataRows.Length.
			return IsColumn(cell_) && line_ < dataRows.Length ? dataRows[line_] : null;
		}

		protected override void ApplyLayout(List<string[]> lines_)
		{
			columns.Clear();
			List<string[]> scalars = lines_.FindAll(l => !IsListField(l[0]));
			base.ApplyLayout(scalars);
			// The column band starts one LineHeight below the last scalar line. With 3 scalars it
			// starts at Gap + 4 * LineHeight.
			int top = Gap + (scalars.Count + 1) * LineHeight;
			int x = Gap;
			foreach (string[] line in lines_.FindAll(l => IsListField(l[0])))
			{
				// Each column cell is placed under its two-line header, and its width is set
				// afterwards. The header FixedCell takes the same width, 2 pixels shorter than
				// HeaderHeight.
				Cell cell = LayoutCell(line, x, top + HeaderHeight);
				cell.Bounds.Width = cell.IsNumber ? ColumnNumberWidth : ColumnTextWidth;
				FixedCells.Add(new FixedCell(new Rectangle(x, top, cell.Bounds.Width, HeaderHeight - 2), LayoutCaption(line)));
				columns.Add(cell);
				x += cell.Bounds.Width;
			}
		}

		protected override Rectangle ContentBounds()
		{
			Rectangle bounds = base.ContentBounds();
			foreach (Cell cell in columns)
			{
				// Unions in the last line of a full page, so the content extent covers
				// MaxMeisaiCount lines however many rows exist.
				bounds = Rectangle.Union(bounds, CellBounds(cell, maxMeisaiCount - 1));
			}
			return bounds;
		}

		protected override List<KeyValuePair<Cell, int>> Positions()
		{
			List<KeyValuePair<Cell, int>> list = base.Positions();
			RefreshRows();
			// Positions run line by line, taking every column in a line before the next. This
			// gives navigation order: scalars, then each line left to right.
			for (int line = 0; line < LineCount; line++)
			{
				foreach (Cell cell in columns) list.Add(new KeyValuePair<Cell, int>(cell, line));
			}
			return list;
		}

		protected override Rectangle CellBounds(Cell cell_, int line_)
		{
			Rectangle bounds = cell_.Bounds;
			// Each line sits one LineHeight below the one before it. Scalar cells keep their
			// bounds.
			if (IsColumn(cell_)) bounds.Offset(0, line_ * LineHeight);
			return bounds;
		}

		protected override string GetValue(Cell cell_, int line_)
		{
			if (!IsColumn(cell_)) return base.GetValue(cell_, line_);
			DataRow row = LineRow(cell_, line_);
			// The empty line shows "". Invariant culture formats decimals with '.' whatever the
			// user's locale.
			return row == null ? "" : Convert.ToString(row[Utility.GetColumnName(cell_.FieldName)], CultureInfo.InvariantCulture);
		}

		/// <summary>明細の列に書く。空の行なら DataRow を加えて書く。</summary>
		protected override void SetValue(Cell cell_, int line_, string value_)
		{
			if (!IsColumn(cell_))
			{
				base.SetValue(cell_, line_, value_);
				return;
			}
			DataRow row = LineRow(cell_, line_);
			if (row == null)
			{
				// Writing on the empty line adds a new DataRow. The RefreshRows at the end then
				// takes it into dataRows, so a new empty line appears below it or on the next
				// page.
				row = Table.NewRow();
				Table.Rows.Add(row);
			}
			DataColumn column = Table.Columns[Utility.GetColumnName(cell_.FieldName)];
			if (column.DataType == typeof(decimal))
			{
				// Empty text is stored as 0 in decimal columns. Other text is parsed with
				// invariant culture, so it must use '.' as the decimal point.
				row[column] = value_.Length == 0 ? 0m : decimal.Parse(value_, CultureInfo.InvariantCulture);
			}
			else
			{
				row[column] = value_;
			}
			RefreshRows();
		}

		protected override FieldAttribute GetAttribute(Cell cell_, int line_)
		{
			if (!IsColumn(cell_)) return base.GetAttribute(cell_, line_);
			DataRow row = LineRow(cell_, line_);
			object value = row == null ? null : row["A_" + Utility.GetColumnName(cell_.FieldName)];
			// The attribute is kept as an int in the "A_" column. A missing row or DBNull reads as
			// 未指定.
			return value == null || value == DBNull.Value ? FieldAttribute.未指定 : (FieldAttribute)Convert.ToInt32(value);
		}

		protected override void SetAttribute(Cell cell_, int line_, FieldAttribute value_)
		{
			if (!IsColumn(cell_))
			{
				base.SetAttribute(cell_, line_, value_);
				return;
			}
			LineRow(cell_, line_)["A_" + Utility.GetColumnName(cell_.FieldName)] = (int)value_;
		}

		/// <summary>空の行には属性を持てないので、F9 は DataRow のある行だけ</summary>
		protected override bool CanOverWriteCell(Cell cell_, int line_)
		{
			return base.CanOverWriteCell(cell_, line_) && (!IsColumn(cell_) || LineRow(cell_, line_) != null);
		}

		public override RowEditState GetRowEditState()
		{
			DataRow row = ActiveRow;
			if (row == null) return new RowEditState();
			List<DataRow> all = AllRows();
			// The index is taken over all rows, not the page, so IsTop and IsBottom refer to the
			// whole table: only the very first row cannot move up.
			int index = all.IndexOf(row);
			// the product hides 行の編集 and offers these commands under 列の編集 (IsSide)
			return new RowEditState { IsLength = true, IsSide = true, IsInsert = true, IsDelete = true, IsCopy = true, IsPaste = true, IsTop = index > 0, IsBottom = index < all.Count - 1 };
		}

		public override PageState GetPageState()
		{
			RefreshRows();
			// Refreshes first so CurrentPage is the clamped value.
			return new PageState { IsPageChange = true, MaxMeisaiCount = maxMeisaiCount, CurrentPage = currentPage, MaxPage = MaxPage };
		}

		/// <summary>前のページの rowIndex_ 行目に移る</summary>
		public void PrevPageChange(int rowIndex_)
		{
			if (currentPage > 1) ChangePage(currentPage - 1, rowIndex_);
		}

		/// <summary>次のページの先頭の行に移る</summary>
		public void NextPageChange()
		{
			if (currentPage < MaxPage) ChangePage(currentPage + 1, 0);
		}

		private void ChangePage(int page_, int rowIndex_)
		{
			// The current cell is left first so its pending input is written before the page's
			// rows are swapped.
			ExecuteLeaveCellEx();
			currentPage = page_;
			RefreshRows();
			// Keeps the current column when a column is active. Otherwise it moves to the first
			// column.
			Cell cell = activeCell != null && IsColumn(activeCell) ? activeCell : columns[0];
			MoveFieldNo(cell.FieldName, Math.Min(rowIndex_, LineCount - 1));
		}

		protected override bool MoveVertical(bool up_)
		{
			// Returns false for scalar cells. For column cells it returns true even at page 1 or
			// the last page, where nothing moves.
			if (!IsColumn(activeCell)) return false;
			int line = activeLine + (up_ ? -1 : 1);
			if (line >= 0 && line < LineCount)
			{
				MoveFieldNo(activeCell.FieldName, line);
			}
			else if (line < 0)
			{
				PrevPageChange(maxMeisaiCount - 1);
			}
			else
			{
				NextPageChange();
			}
			return true;
		}

		public override void ReDraw()
		{
			RefreshRows();
			// Pulls activeLine back onto the last existing line when rows were removed under it.
			if (activeCell != null && IsColumn(activeCell) && activeLine >= LineCount) activeLine = LineCount - 1;
			base.ReDraw();
		}
	}
}
