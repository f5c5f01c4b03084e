/*
 * Button column whose new cells are copies of a DataGridViewDisableButtonCell, so each row's
 * button can be disabled or hidden.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 行ごとに使えなくしたり隠したりできるボタンの列（セルは DataGridViewDisableButtonCell）。
	/// </summary>
	public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
	{
		public DataGridViewDisableButtonColumn()
		{
			this.CellTemplate = new DataGridViewDisableButtonCell();
		}
	}
}
