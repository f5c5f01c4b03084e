/*
 * Check box column whose cell template is a DataGridViewDisableCheckBoxCell, so each row's check
 * box can be disabled or hidden.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 行ごとに使えなくしたり隠したりできるチェックボックスの列（セルは DataGridViewDisableCheckBoxCell）。
	/// </summary>
	public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
	{
		public DataGridViewDisableCheckBoxColumn()
		{
			this.CellTemplate = new DataGridViewDisableCheckBoxCell();
		}
	}
}
