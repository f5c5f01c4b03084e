using System;
using System.ComponentModel;
using System.Drawing;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 見出し（入力しない文字）１つ
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(FixedCellConverter))]
	public class FixedCell
	{
		/// <summary>Row の中の位置と大きさ</summary>
		public Rectangle Bounds;
		/// <summary>見出しの文字</summary>
		public string Caption = "";

		public FixedCell()
		{
		}

		public FixedCell(Rectangle bounds_, string caption_)
		{
			Bounds = bounds_;
			Caption = caption_;
		}
	}
}
