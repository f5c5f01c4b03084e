/*
 * Holds one drawing record of a form script and converts it both ways between a CSV line and typed
 * properties. The constructor splits the line with Split, reads each column through S and F so
 * that missing or empty columns take their defaults, and parses names with Enum.Parse. ToString
 * writes the same columns back, turning each default into an empty column, drops trailing empty
 * columns, and quotes values the way Split expects. A record read and then written keeps its
 * meaning. Comment lines are kept verbatim in Text[0].
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 帳票スクリプトの描画レコード（CSV の１行）。長さは mm。空の列は既定値、後ろの空の列は省ける。
	/// "," や '"' を含む値は '"' で囲む（'"' は２つ重ねる）。
	///  0 コード        DrawCode の名前（"*" と空の行はコメント）
	///  1-4 X,Y,幅,高さ  描画範囲 Range
	///  5 データ種類    DataKind の名前（空は基本情報）
	///  6 フィールド名  FieldNameClass（LOOP開始ではテーブル名_開始行）
	///  7 文字列        Text（"|" で行を分ける）
	///  8 文字サイズ    Font.Size（空は 3.5）
	///  9 横位置       Position.Alignment: Near, Center, Far
	/// 10 縦位置       Position.LineAlignment
	/// 11 条件         Jyoken の記号の並び: 実 実体なし、条 条件あり、印 印字設定、零 ゼロ印刷、選 選択項目
	/// 12 個別判定要素
	/// 13 対象         Target（Targets の和、空は 255 = すべて）
	/// 14 書式         OutFormat.FormatString（空は金額 "{0:#,##0}"、他 "{0}"）
	/// 15 小数以下桁数  16 切捨単位（空は 1）  17 固定桁数  18 ゼロ補完（1 が真）  19 カナ変換（ConvertKana の名前）
	/// 20-21 サイズ幅,高さ  Size（直線の終点までの差、矩形・円・弧の大きさ、LOOP開始では１回ごとの移動量）
	/// 22 繰返し       Repeat（空は 1）  23 縦移動 IsMoveV（1 が真）  24 回転 Rotate  25 伸長 Stretch（空は 1）
	/// 26 属性         記号の並び: 縦 IsVert、均 IsJustify[0]、行 IsJustify[1]、OCR IsOCRFont、塗 IsBrush
	/// 27 フォント名   （空は ＭＳ 明朝）  28 フォントスタイル FontStyle の名前
	/// 29 色           Color の名前か #AARRGGBB（空は Black）
	/// 30 ペン太さ     Pen.太さ（空は 0.2）  31 線種 Pen.線種（DashStyle の名前）
	/// 32-37 頂点      Pos[0..2] の X,Y（三角形）
	/// 38-41 角度      Angle（弧は開始角・掃引角、角丸矩形は左上・左下・右下・右上の半径）
	/// </summary>
	public class OutRecClass
	{
		/// <summary>
		/// These defaults are shared by the constructor and ToString: a value equal to one of them
		/// is written as an empty column and read back as the same value.
		/// </summary>
		private const string DefaultFont = "ＭＳ 明朝";
		private const float DefaultFontSize = 3.5f;
		private const float DefaultPen = 0.2f;

		/// <summary>出力条件</summary>
		public class JyokenClass
		{
			/// <summary>データを読まない</summary>
			public bool 実体なし;
			/// <summary>DrawClass.onJudgeJyoken で判定する</summary>
			public bool 条件あり;
			/// <summary>税務署が印字する項目（IsZeimu のとき出さない）</summary>
			public bool 印字設定;
			/// <summary>０でも出す</summary>
			public bool ゼロ印刷;
			/// <summary>値が個別判定要素と同じときだけ出す</summary>
			public bool 選択項目;
			public string 個別判定要素 = "";
		}

		/// <summary>ペン</summary>
		public class PenClass
		{
			public float 太さ = DefaultPen;
			public DashStyle 線種 = DashStyle.Solid;
		}

		public DrawCode Code { get; set; } = DrawCode.コメント;
		/// <summary>
		/// This starts at 255, the same value an empty column 13 gives.
		/// </summary>
		public TargetClass Target { get; } = new TargetClass(255);
		public bool IsPrint { get; set; } = true;
		public FieldNameClass FieldName { get; set; } = new FieldNameClass(DataKind.基本情報, "");
		public RectangleF Range { get; set; }
		/// <summary>
		/// Text holds one element per line of column 7; the single empty string is also what an
		/// empty comment record returns.
		/// </summary>
		public string[] Text { get; set; } = new string[] { "" };
		/// <summary>
		/// GraphicsUnit.Millimeter makes the size from column 8 a length in mm, matching the other
		/// columns.
		/// </summary>
		public Font Font { get; set; } = new Font(DefaultFont, DefaultFontSize, FontStyle.Regular, GraphicsUnit.Millimeter);
		public StringFormat Position { get; set; } = new StringFormat();
		public JyokenClass Jyoken { get; } = new JyokenClass();
		public FormatClass OutFormat { get; } = new FormatClass();
		public SizeF Size { get; set; }
		public int Repeat { get; set; } = 1;
		public bool IsMoveV { get; set; }
		public int Rotate { get; set; }
		public float Stretch { get; set; } = 1f;
		public bool IsVert { get; set; }
		public bool[] IsJustify { get; } = new bool[2];
		public bool IsOCRFont { get; set; }
		public bool IsBrush { get; set; }
		public Color Color { get; set; } = Color.Black;
		public PenClass Pen { get; } = new PenClass();
		public PointF[] Pos { get; } = new PointF[3];
		public RectangleF Angle { get; set; }
		/// <summary>負の値か（データを読んだときに決まる）</summary>
		public bool IsMinus { get; set; }

		public OutRecClass()
		{
		}

		/// <summary>スクリプトの１行を読む</summary>
		public OutRecClass(string csv_)
		{
			// Only trailing CR and LF are removed, so a line read with its newline parses the same
			// way. Split always returns at least one column, so c[0] exists even for an empty
			// line.
			List<string> c = Split(csv_.TrimEnd('\r', '\n'));
			// Blank and '*' lines leave Code at コメント and keep the whole line, so ToString returns
			// it unchanged.
			if (c[0] == "" || c[0] == "*")
			{
				Text[0] = csv_.TrimEnd('\r', '\n');
				return;
			}
			// Enum.Parse throws ArgumentException for a name that is not a DrawCode, which stops
			// the read of the whole record.
			Code = (DrawCode)Enum.Parse(typeof(DrawCode), c[0]);
			Range = new RectangleF(F(c, 1, 0), F(c, 2, 0), F(c, 3, 0), F(c, 4, 0));
			FieldName = new FieldNameClass(S(c, 5) == "" ? DataKind.基本情報 : (DataKind)Enum.Parse(typeof(DataKind), S(c, 5)), S(c, 6));
			// An empty column gives a one-element array holding an empty string; "a|b" gives {
			// "a", "b" }.
			Text = S(c, 7).Split('|');
			Position.Alignment = S(c, 9) == "" ? StringAlignment.Near : (StringAlignment)Enum.Parse(typeof(StringAlignment), S(c, 9));
			Position.LineAlignment = S(c, 10) == "" ? StringAlignment.Near : (StringAlignment)Enum.Parse(typeof(StringAlignment), S(c, 10));
			string jyoken = S(c, 11);
			Jyoken.実体なし = jyoken.Contains("実");
			Jyoken.条件あり = jyoken.Contains("条");
			Jyoken.印字設定 = jyoken.Contains("印");
			Jyoken.ゼロ印刷 = jyoken.Contains("零");
			Jyoken.選択項目 = jyoken.Contains("選");
			Jyoken.個別判定要素 = S(c, 12);
			// Column 13 is parsed as a float and truncated to int, so "3" gives 3 and an empty
			// column gives 255.
			Target.Target = (int)F(c, 13, 255);
			// Code is already parsed at this point, so the default can depend on it. 金額 gives
			// "{0:#,##0}", which prints 1234567 as 1,234,567; any other code gives "{0}". ToString
			// applies the same rule, so this default is written back as empty.
			OutFormat.FormatString = S(c, 14) != "" ? S(c, 14) : Code == DrawCode.金額 ? "{0:#,##0}" : "{0}";
			OutFormat.小数以下桁数 = (int)F(c, 15, 0);
			OutFormat.切捨単位 = (int)F(c, 16, 1);
			OutFormat.固定桁数 = (int)F(c, 17, 0);
			OutFormat.ゼロ補完 = S(c, 18) == "1";
			OutFormat.カナ変換 = S(c, 19) == "" ? FormatClass.ConvertKana.なし : (FormatClass.ConvertKana)Enum.Parse(typeof(FormatClass.ConvertKana), S(c, 19));
			Size = new SizeF(F(c, 20, 0), F(c, 21, 0));
			Repeat = (int)F(c, 22, 1);
			IsMoveV = S(c, 23) == "1";
			Rotate = (int)F(c, 24, 0);
			Stretch = F(c, 25, 1);
			string style = S(c, 26);
			IsVert = style.Contains("縦");
			IsJustify[0] = style.Contains("均");
			IsJustify[1] = style.Contains("行");
			IsOCRFont = style.Contains("OCR");
			IsBrush = style.Contains("塗");
			// The font is built from columns 27, 8 and 28 together, so the size in column 8 is
			// read here rather than in column order.
			Font = new Font(S(c, 27) == "" ? DefaultFont : S(c, 27), F(c, 8, DefaultFontSize),
				S(c, 28) == "" ? FontStyle.Regular : (FontStyle)Enum.Parse(typeof(FontStyle), S(c, 28)), GraphicsUnit.Millimeter);
			// The vertical flag is set only when IsVert is true; otherwise the StringFormat keeps
			// its own flags.
			if (IsVert) Position.FormatFlags = StringFormatFlags.DirectionVertical;
			// A '#' color is 8 hex digits read as a signed int, so "#FF0000FF" gives alpha FF, red
			// 00, green 00, blue FF. Any other text goes to Color.FromName.
			Color = S(c, 29) == "" ? Color.Black : S(c, 29).StartsWith("#") ? Color.FromArgb(int.Parse(S(c, 29).Substring(1), NumberStyles.HexNumber)) : Color.FromName(S(c, 29));
			Pen.太さ = F(c, 30, DefaultPen);
			Pen.線種 = S(c, 31) == "" ? DashStyle.Solid : (DashStyle)Enum.Parse(typeof(DashStyle), S(c, 31));
			for (int i = 0; i < 3; i++)
			{
				// Point i takes columns 32+2i and 33+2i, so the third point reads columns 36 and
				// 37.
				Pos[i] = new PointF(F(c, 32 + i * 2, 0), F(c, 33 + i * 2, 0));
			}
			Angle = new RectangleF(F(c, 38, 0), F(c, 39, 0), F(c, 40, 0), F(c, 41, 0));
		}

		/// <summary>スクリプトの１行に戻す（既定値の列は空）</summary>
		public override string ToString()
		{
			// A comment record returns its stored text, which is the raw line when it was read
			// from a script.
			if (Code == DrawCode.コメント)
			{
				return Text[0];
			}
			// The symbols use the same spelling the constructor searches for, so the flags survive
			// a round trip.
			string style = (IsVert ? "縦" : "") + (IsJustify[0] ? "均" : "") + (IsJustify[1] ? "行" : "") + (IsOCRFont ? "OCR" : "") + (IsBrush ? "塗" : "");
			string jyoken = (Jyoken.実体なし ? "実" : "") + (Jyoken.条件あり ? "条" : "") + (Jyoken.印字設定 ? "印" : "") + (Jyoken.ゼロ印刷 ? "零" : "") + (Jyoken.選択項目 ? "選" : "");
			// The position of each value in this array is its column number. A new column must be
			// added at the same index here and in the constructor.
			string[] c = new string[]
			{
				Code.ToString(), N(Range.X, 0), N(Range.Y, 0), N(Range.Width, 0), N(Range.Height, 0),
				FieldName.ToString() == "" ? "" : FieldName._データ種類.ToString(), FieldName.ToString(), string.Join("|", Text),
				N(Font.Size, DefaultFontSize), Position.Alignment == StringAlignment.Near ? "" : Position.Alignment.ToString(),
				Position.LineAlignment == StringAlignment.Near ? "" : Position.LineAlignment.ToString(), jyoken, Jyoken.個別判定要素,
				N(Target.Target, 255), OutFormat.FormatString == (Code == DrawCode.金額 ? "{0:#,##0}" : "{0}") ? "" : OutFormat.FormatString,
				N(OutFormat.小数以下桁数, 0), N(OutFormat.切捨単位, 1), N(OutFormat.固定桁数, 0), OutFormat.ゼロ補完 ? "1" : "",
				OutFormat.カナ変換 == FormatClass.ConvertKana.なし ? "" : OutFormat.カナ変換.ToString(),
				N(Size.Width, 0), N(Size.Height, 0), N(Repeat, 1), IsMoveV ? "1" : "", N(Rotate, 0), N(Stretch, 1), style,
				(Font.OriginalFontName ?? Font.Name) == DefaultFont ? "" : Font.OriginalFontName ?? Font.Name, Font.Style == FontStyle.Regular ? "" : Font.Style.ToString(),
				Color.ToArgb() == Color.Black.ToArgb() ? "" : Color.IsNamedColor ? Color.Name : "#" + Color.ToArgb().ToString("X8"),
				N(Pen.太さ, DefaultPen), Pen.線種 == DashStyle.Solid ? "" : Pen.線種.ToString(),
				N(Pos[0].X, 0), N(Pos[0].Y, 0), N(Pos[1].X, 0), N(Pos[1].Y, 0), N(Pos[2].X, 0), N(Pos[2].Y, 0),
				N(Angle.X, 0), N(Angle.Y, 0), N(Angle.Width, 0), N(Angle.Height, 0),
			};
			// Trailing empty columns are dropped, but column 0 always stays; a record with only
			// Code and Range.X set writes two columns.
			int count = c.Length;
			while (count > 1 && c[count - 1] == "")
			{
				count--;
			}
			StringBuilder csv = new StringBuilder();
			for (int i = 0; i < count; i++)
			{
				if (i > 0) csv.Append(',');
				// A value containing ',' or '"' is wrapped in quotes with inner quotes doubled, so
				// a"b becomes "a""b"; Split undoes this.
				csv.Append(c[i].IndexOfAny(new char[] { ',', '"' }) < 0 ? c[i] : "\"" + c[i].Replace("\"", "\"\"") + "\"");
			}
			return csv.ToString();
		}

		private static string N(float value_, float default_)
		{
			// The compare is exact. InvariantCulture keeps '.' as the decimal separator whatever
			// the system locale, writing 0.25 rather than 0,25, which matches the parse in F.
			return value_ == default_ ? "" : value_.ToString(CultureInfo.InvariantCulture);
		}

		private static string S(List<string> c_, int i_)
		{
			// Columns past the end read as empty, which is how omitted trailing columns get their
			// defaults.
			return i_ < c_.Count ? c_[i_] : "";
		}

		private static float F(List<string> c_, int i_, float default_)
		{
			// float.Parse throws FormatException on text that is not a number.
			return S(c_, i_) == "" ? default_ : float.Parse(S(c_, i_), CultureInfo.InvariantCulture);
		}

		private static List<string> Split(string line_)
		{
			List<string> columns = new List<string>();
			StringBuilder column = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < line_.Length; i++)
			{
				char ch = line_[i];
				if (quoted)
				{
					// Inside quotes, a doubled quote adds one quote and skips the second, and a
					// single quote ends quoting. Outside quotes, a quote starts quoting even in
					// mid-column and is not kept.
					if (ch != '"') column.Append(ch);
					else if (i + 1 < line_.Length && line_[i + 1] == '"') column.Append(line_[++i]);
					else quoted = false;
				}
				else if (ch == '"') quoted = true;
				else if (ch == ',')
				{
					columns.Add(column.ToString());
					column.Clear();
				}
				else column.Append(ch);
			}
			// The last column is added after the loop, so n commas give n + 1 columns and an empty
			// line gives one empty column.
			columns.Add(column.ToString());
			return columns;
		}
	}
}
