/*
 * Makes InsertCopy insert a Clone of the source row at the destination index, so the copy keeps
 * the source row's cells.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// HandDataGridView の行。行の複写（InsertCopies）は元の行を Clone した行を入れる
	/// （Mono の InsertCopy は複写した行を新しい行の最初のセルの値として入れ、セルの状態を写さない）。
	/// </summary>
	public class HandDataGridViewRowCollection : DataGridViewRowCollection
	{
		public HandDataGridViewRowCollection(DataGridView dataGridView_) : base(dataGridView_)
		{
		}

		public override void InsertCopy(int indexSource, int indexDestination)
		{
			// The source row is read before Insert runs, so the insert cannot shift it.
			Insert(indexDestination, (DataGridViewRow)this[indexSource].Clone());
		}
	}
}
