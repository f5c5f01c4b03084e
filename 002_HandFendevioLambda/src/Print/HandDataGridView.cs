/*
 * Grid that commits a check box click at once when the current check box cell is in edit mode, so
 * its Value is already up to date without leaving the cell. It also uses
 * HandDataGridViewRowCollection for its rows.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 帳票の一覧。チェックボックスを押したとき、セルを離れるのを待たずに値を確定する
	/// （印刷ボタンはセルの Value を読む）。行は HandDataGridViewRowCollection。
	/// </summary>
	public class HandDataGridView : DataGridView
	{
		protected override DataGridViewRowCollection CreateRowsInstance()
		{
			return new HandDataGridViewRowCollection(this);
		}

		protected override void OnCellContentClick(DataGridViewCellEventArgs e)
		{
			base.OnCellContentClick(e);
			if (IsCurrentCellInEditMode && CurrentCell is DataGridViewCheckBoxCell)
			{
				CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}
	}
}
