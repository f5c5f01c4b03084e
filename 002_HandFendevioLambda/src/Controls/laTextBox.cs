/*
 * Sends every key the Row accepts as a move key to Row.MoveByKey, and leaves the cell when focus
 * goes. On Unix, the static constructor registers EditMessage with the native library. Cut, copy
 * and paste messages sent to a window handle are then carried out on the text box or combo box
 * behind that handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 入力中のセルに重ねる文字の入力部品。Tab・Enter・矢印でセルを移り、離れると値をデータに書く。
	/// </summary>
	public class laTextBox : TextBox, IInputCompo
	{
		/// <summary>
		/// These are the standard Windows message numbers for cut, copy and paste.
		/// </summary>
		private const int WM_CUT = 768;
		private const int WM_COPY = 769;
		private const int WM_PASTE = 770;

		private delegate IntPtr MessageHandler(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

		/// <summary>Windows API の代わり（stubs/win32）の関数。SendMessage が送るメッセージを受ける処理を登録する。</summary>
		[DllImport("user32.dll")]
		private static extern void SetMessageHandler(MessageHandler handler);

		/// <summary>
		/// Held in a static field so the delegate is not garbage collected while native code keeps
		/// the callback.
		/// </summary>
		private static readonly MessageHandler messageHandler = EditMessage;

		static laTextBox()
		{
			// Mono ではウィンドウのハンドルは Windows Forms のもので、user32 の SendMessage（切り取り・コピー・貼り付け）が
			// 入力部品に届くよう、代わりの user32 にここで受ける処理を渡す。
			if (Environment.OSVersion.Platform == PlatformID.Unix) SetMessageHandler(messageHandler);
		}

		/// <summary>WM_CUT・WM_COPY・WM_PASTE を入力部品（文字の入力部品、リストの入力部品）で行う</summary>
		private static IntPtr EditMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp)
		{
			// 例外はネイティブの呼出しを越えて返せないので、ここで止める（呼出し元も例外を無視する）
			try
			{
				// FromHandle gives null for a handle with no control. Both casts are then null and
				// the message is ignored.
				Control control = Control.FromHandle(hWnd);
				TextBoxBase textBox = control as TextBoxBase;
				ComboBox comboBox = control as ComboBox;
				if (textBox != null)
				{
					// Copy works on read-only text boxes. Cut and paste do not.
					if (msg == WM_COPY) textBox.Copy();
					else if (msg == WM_CUT && !textBox.ReadOnly) textBox.Cut();
					else if (msg == WM_PASTE && !textBox.ReadOnly) textBox.Paste();
				}
				else if (comboBox != null)
				{
					// A combo box has no clipboard methods, so cut and copy put the selected text
					// on the clipboard by hand, and only when text is selected. Paste replaces the
					// selection with clipboard text.
					if ((msg == WM_COPY || msg == WM_CUT) && comboBox.SelectedText.Length > 0) Clipboard.SetText(comboBox.SelectedText);
					if (msg == WM_CUT) comboBox.SelectedText = "";
					else if (msg == WM_PASTE && Clipboard.ContainsText()) comboBox.SelectedText = Clipboard.GetText();
				}
			}
			catch
			{
			}
			// Zero is returned for every message, handled or not.
			return IntPtr.Zero;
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

		protected override bool IsInputKey(Keys keyData)
		{
			// Every move key the Row accepts, arrows included, becomes an input key, so the form
			// does not take it for focus navigation.
			return (Row != null && Row.IsMoveKey(keyData)) || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// A move that succeeds suppresses the key press so no character reaches the text.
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
