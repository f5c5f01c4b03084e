using System;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 入力欄１つの定義
	/// </summary>
	[Serializable]
	public class Cell
	{
		/// <summary>入力できる最大のバイト数（Shift_JIS）。0 は制限なし。</summary>
		public int MaxInt;
	}
}
