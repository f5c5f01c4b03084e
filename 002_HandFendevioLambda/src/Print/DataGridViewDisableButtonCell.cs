/*
 * Button cell that can be drawn disabled or hidden, cell by cell. The flags change only the
 * painting, and each setter repaints the cell once it belongs to a grid row. Clone copies both
 * flags, so copied rows keep them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 使えない（EnabledCell が false）ときは灰色の文字で描き、隠す（VisibleCell が false）ときは背景だけを描く
	/// ボタンのセル。クリックは CellContentClick の処理が EnabledCell を見て捨てる。
	/// </summary>
	public class DataGridViewDisableButtonCell : DataGridViewButtonCell
	{
		private bool enabledCell = true;
		private bool visibleCell = true;

		/// <summary>使えるか</summary>
		public bool EnabledCell
		{
			get { return this.enabledCell; }
			set
			{
				this.enabledCell = value;
				// A cell with no grid or with RowIndex -1, such as a column template, only stores
				// the flag and is not repainted.
				if (this.DataGridView != null && this.RowIndex >= 0) this.DataGridView.InvalidateCell(this);
			}
		}

		/// <summary>表示するか</summary>
		public bool VisibleCell
		{
			get { return this.visibleCell; }
			set
			{
				this.visibleCell = value;
				if (this.DataGridView != null && this.RowIndex >= 0) this.DataGridView.InvalidateCell(this);
			}
		}

		/// <summary>行の複写（InsertCopies）でも使える・表示の状態を写す</summary>
		public override object Clone()
		{
			// base.Clone creates an object of the same runtime type, so the cast holds, but the
			// private fields must be copied here.
			DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
			cell.enabledCell = this.enabledCell;
			cell.visibleCell = this.visibleCell;
			return cell;
		}

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
			object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			if (this.enabledCell && this.visibleCell)
			{
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
				return;
			}
			// In both special cases the base still draws the background, border and selection, but
			// the content parts are dropped. A hidden cell stops after this.
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
				paintParts & ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground));
			if (this.visibleCell && (paintParts & DataGridViewPaintParts.ContentForeground) != 0)
			{
				// 使えないボタン: 枠の内側に浮き出したボタンを描き、文字を灰色で書く
				Rectangle button = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4);
				ControlPaint.DrawButton(graphics, button, ButtonState.Inactive);
				TextRenderer.DrawText(graphics, formattedValue as string, cellStyle.Font, button, SystemColors.GrayText);
			}
		}
	}
}
