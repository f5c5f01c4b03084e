/*
 * Passes Tab and Enter to the owning Row when the Row accepts them as move keys, and makes the Row
 * leave the cell when focus goes. Other keys, arrows included, keep their normal combo-box
 * behaviour, such as changing the selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// リストから選ぶセル（種類 L）に重ねる入力部品。リストにない文字も入力できる。
	/// 上下の矢印はリストの選択に使い、Tab・Enter でセルを移る。
	/// </summary>
	public class laComboBox : ComboBox, IInputCompo
	{
		public laComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDown;
		}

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

		private bool IsMoveKey(Keys keyData)
		{
			Keys key = keyData & Keys.KeyCode;
			// Only Tab and Enter are considered here, and the Row still decides with the full key
			// data, modifiers included.
			return Row != null && (key == Keys.Tab || key == Keys.Enter) && Row.IsMoveKey(keyData);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			// Marking these as input keys sends them to OnKeyDown instead of letting the form use
			// them for focus navigation.
			return IsMoveKey(keyData) || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// The base runs first so handlers can take the key. A successful move suppresses the
			// key press so no character is typed.
			if (!e.Handled && IsMoveKey(e.KeyData) && Row.MoveByKey(e.KeyData))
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
