/*
 * Check box cell whose enabled and visible flags control both drawing and input. When either flag
 * is false, clicks, double clicks and key-ups are not passed to the base class, so the user cannot
 * change the value. The setters repaint the cell once it belongs to a grid row, and Clone carries
 * both flags into copied rows.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 使えない（EnabledCell が false）ときは灰色で描いてクリックとスペースキーを受けず、
	/// 隠す（VisibleCell が false）ときは背景だけを描くチェックボックスのセル。
	/// Value はどちらのときもコードから設定できる。
	/// </summary>
	public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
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
				// A cell with no grid or with RowIndex -1, such as the column template, skips the
				// repaint.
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
			DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
			cell.enabledCell = this.enabledCell;
			cell.visibleCell = this.visibleCell;
			return cell;
		}

		protected override void OnContentClick(DataGridViewCellEventArgs e)
		{
			if (this.enabledCell && this.visibleCell) base.OnContentClick(e);
		}

		protected override void OnContentDoubleClick(DataGridViewCellEventArgs e)
		{
			if (this.enabledCell && this.visibleCell) base.OnContentDoubleClick(e);
		}

		protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
		{
			// The base class toggles the check when the Space key is released, so dropping this
			// event blocks toggling from the keyboard.
			if (this.enabledCell && this.visibleCell) base.OnKeyUp(e, rowIndex);
		}

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
			object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			if (this.enabledCell && this.visibleCell)
			{
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
				return;
			}
			// 背景と枠だけ描き、使えないときは灰色のチェックボックスを中央に描く
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
				paintParts & ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground));
			if (this.visibleCell && (paintParts & DataGridViewPaintParts.ContentForeground) != 0)
			{
				// The box is 13 pixels square and centred: in a 60×20 cell it sits at X+23, Y+3.
				const int size = 13;
				Rectangle box = new Rectangle(cellBounds.X + (cellBounds.Width - size) / 2, cellBounds.Y + (cellBounds.Height - size) / 2, size, size);
				// Only a boxed true counts as checked. Null, false or any other value draws an
				// empty box.
				ControlPaint.DrawCheckBox(graphics, box, ButtonState.Inactive | (true.Equals(value) ? ButtonState.Checked : ButtonState.Normal));
			}
		}
	}
}
