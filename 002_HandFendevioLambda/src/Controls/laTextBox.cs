using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 入力中のセルに重ねる文字の入力部品。Tab・Enter・矢印でセルを移り、離れると値をデータに書く。
	/// </summary>
	public class laTextBox : TextBox, IInputCompo
	{
		/// <summary>入力中のセル</summary>
		[Browsable(false)]
		public Cell Cell { get; set; }

		/// <summary>入力中の明細の行の番号（明細でなければ 0）</summary>
		public int CurrentRecordNum { get; set; }

		/// <summary>入力中のセルの項目</summary>
		[Browsable(false)]
		public DataItem DataItem { get; set; }

		internal Row Row { get; set; }

		public void LeaveCell()
		{
			if (Row != null) Row.ExecuteLeaveCellEx();
		}

		protected override bool IsInputKey(Keys keyData)
		{
			return (Row != null && Row.IsMoveKey(keyData)) || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (!e.Handled && Row != null && Row.MoveByKey(e.KeyData))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			LeaveCell();
		}
	}
}
