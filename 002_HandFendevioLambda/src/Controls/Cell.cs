using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 入力欄１つの定義。項目名、種類（N 数値、NC 計算の数値、S 文字、SC 計算の文字、L リストから選ぶ文字）、
	/// Row の中の位置と大きさ。
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(CellConverter))]
	public class Cell
	{
		/// <summary>項目名</summary>
		public string FieldName = "";
		/// <summary>種類</summary>
		public string Kind = "N";
		/// <summary>Row の中の位置と大きさ</summary>
		public Rectangle Bounds;
		/// <summary>入力できる最大のバイト数（Shift_JIS）。0 は制限なし。</summary>
		public int MaxInt;

		public Cell()
		{
		}

		public Cell(string fieldName_, string kind_, Rectangle bounds_, int maxInt_)
		{
			FieldName = fieldName_;
			Kind = kind_;
			Bounds = bounds_;
			MaxInt = maxInt_;
		}

		/// <summary>数値の欄か</summary>
		public bool IsNumber
		{
			get { return Kind == "N" || Kind == "NC"; }
		}

		/// <summary>計算が書く欄か（属性が未指定なら入力できず、F9 で上書入力にできる）</summary>
		public bool IsCalc
		{
			get { return Kind == "NC" || Kind == "SC"; }
		}

		/// <summary>リストから選ぶ欄か</summary>
		public bool IsList
		{
			get { return Kind == "L"; }
		}

		/// <summary>入力部品の IME（数値は使わない）</summary>
		public ImeMode ImeMode
		{
			get { return IsNumber ? ImeMode.Disable : ImeMode.Hiragana; }
		}
	}
}
