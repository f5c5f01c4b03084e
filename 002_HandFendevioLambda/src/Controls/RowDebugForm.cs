/*
 * Adds each entry from the Row's DebugCells as a grid row and remembers the grid row whose field
 * name and line match the Row's active cell, then selects that row when the form first appears.
 */
using System;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// デバッグ用：入力画面の Row の入力欄（今のページ）を、項目名・明細の行・種類・値・属性の一覧で表示する。
	/// 入力中の欄を選んだ状態で開く。
	/// </summary>
	public partial class RowDebugForm : FormBase
	{
		private int activeIndex = -1;

		public RowDebugForm(FormMDIBase mdi_)
		{
			InitializeComponent();
			this.Text = "行モニター - " + mdi_.Text;
			foreach (object[] cell in mdi_.Row.DebugCells())
			{
				int index = this.dataGridView1.Rows.Add(cell);
				// The casts expect DebugCells to put the field name first as a string and the line
				// second as an int; those are matched against ActiveCell.FieldName and
				// ActiveRowIndex.
				if (mdi_.Row.ActiveCell != null && (string)cell[0] == mdi_.Row.ActiveCell.FieldName && (int)cell[1] == mdi_.Row.ActiveRowIndex)
				{
					activeIndex = index;
				}
			}
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Selection waits for OnShown because the grid is not yet displayed when the
			// constructor runs.
			if (activeIndex >= 0) this.dataGridView1.CurrentCell = this.dataGridView1.Rows[activeIndex].Cells[0];
		}
	}
}
