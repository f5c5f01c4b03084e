/*
 * Each nested class mirrors the fields of one kind of drawing record for a property grid. Each
 * override writes its own fields and then calls the base, so the chains run String → Common,
 * Triangle → Shape → Common, and Line, Rect, Circle and Arc → Figure → Shape → Common. Common's
 * colour, condition and shift step always comes last. LoopStart, LoopEnd and Comment stand outside
 * these chains and take no shift. Every GetProperty changes the record passed in and returns that
 * same object.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// HandDrawProperty のプロパティグリッドに出す、描画コードごとの描画レコードの値。
	/// コンストラクタがレコード（OutRecClass）を読み、GetProperty がグリッドの値をレコードに書き戻す。
	/// 複数選択（isMulti_）のときは、位置・フィールド名・出力文字列はレコードごとの値を残す。
	/// add_ は位置の移動量（mm）で、描画領域（三角形は頂点）に足す。
	/// </summary>
	public class Property
	{
		/// <summary>どの描画コードにもある値（対象、色、条件）</summary>
		public class Common
		{
			public Common(OutRecClass outrec_)
			{
				提出用 = outrec_.Target.提出用;
				入力用 = outrec_.Target.入力用;
				控用 = outrec_.Target.控用;
				OCR = outrec_.Target.OCR;
				// Colour is split into an opaque 色 and a separate 透明度. A record alpha of 200 shows
				// as 透明度 55, with 色 at alpha 255.
				色 = outrec_.Color.A == 255 ? outrec_.Color : Color.FromArgb(255, outrec_.Color);
				透明度 = 255 - outrec_.Color.A;
				実体なし = outrec_.Jyoken.実体なし;
				条件あり = outrec_.Jyoken.条件あり;
				印字設定 = outrec_.Jyoken.印字設定;
				ゼロ印刷 = outrec_.Jyoken.ゼロ印刷;
				選択項目 = outrec_.Jyoken.選択項目;
				個別判定要素 = outrec_.Jyoken.個別判定要素;
			}

			[Category("対象")] public bool 提出用 { get; set; }
			[Category("対象")] public bool 入力用 { get; set; }
			[Category("対象")] public bool 控用 { get; set; }
			[Category("対象")] public bool OCR { get; set; }
			[Category("色")] public Color 色 { get; set; }
			[Category("色"), Description("0（不透明）～255（透明）")] public int 透明度 { get; set; }
			[Category("条件")] public bool 実体なし { get; set; }
			[Category("条件")] public bool 条件あり { get; set; }
			[Category("条件")] public bool 印字設定 { get; set; }
			[Category("条件")] public bool ゼロ印刷 { get; set; }
			[Category("条件")] public bool 選択項目 { get; set; }
			[Category("条件")] public string 個別判定要素 { get; set; }

			/// <summary>
			/// This runs last in every override chain, so the add_ shift lands on top of whatever
			/// Range the subclass just wrote. For example, grid X 10 with add_.X 2 stores 12; with
			/// add_ at (0,0) nothing moves.
			/// </summary>
			public virtual OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool isMulti_)
			{
				outrec_.Target.提出用 = 提出用;
				outrec_.Target.入力用 = 入力用;
				outrec_.Target.控用 = 控用;
				outrec_.Target.OCR = OCR;
				// Alpha is rebuilt from 透明度. While 透明度 still equals 255 minus 色.A (e.g. 0 for an
				// opaque 色), 色 is used as is. Otherwise 透明度 55 gives alpha 200. A 透明度 outside
				// 0–255 makes FromArgb throw.
				outrec_.Color = 透明度 == 255 - 色.A ? 色 : Color.FromArgb(255 - 透明度, 色);
				outrec_.Jyoken.実体なし = 実体なし;
				outrec_.Jyoken.条件あり = 条件あり;
				outrec_.Jyoken.印字設定 = 印字設定;
				outrec_.Jyoken.ゼロ印刷 = ゼロ印刷;
				outrec_.Jyoken.選択項目 = 選択項目;
				// A null 個別判定要素 from the grid is stored as empty text.
				outrec_.Jyoken.個別判定要素 = 個別判定要素 ?? "";

				// 移動
				outrec_.Range = new RectangleF(outrec_.Range.X + add_.X, outrec_.Range.Y + add_.Y, outrec_.Range.Width, outrec_.Range.Height);
				// A triangle's points live in Pos as well as in Range, so each vertex is shifted
				// too. For example, add_ (2, −1) moves vertex (10, 5) to (12, 4).
				if (outrec_.Code == DrawCode.三角形)
				{
					for (int i = 0; i < outrec_.Pos.Length; i++)
					{
						outrec_.Pos[i] = new PointF(outrec_.Pos[i].X + add_.X, outrec_.Pos[i].Y + add_.Y);
					}
				}
				return outrec_;
			}
		}

		/// <summary>文字列・メモ・金額・数値</summary>
		public class String : Common
		{
			public String(OutRecClass outrec_) : base(outrec_)
			{
				X = outrec_.Range.X;
				Y = outrec_.Range.Y;
				幅 = outrec_.Range.Width;
				高さ = outrec_.Range.Height;
				データ種類 = outrec_.FieldName._データ種類;
				フィールド名 = outrec_.FieldName.ToString();
				// The text array is cloned, so editing lines in the grid leaves the record
				// unchanged until GetProperty.
				出力文字列 = (string[])outrec_.Text.Clone();
				// OriginalFontName is shown when set; otherwise Font.Name is shown.
				フォント = outrec_.Font.OriginalFontName ?? outrec_.Font.Name;
				文字サイズ = outrec_.Font.Size;
				スタイル = outrec_.Font.Style;
				横位置 = outrec_.Position.Alignment;
				縦位置 = outrec_.Position.LineAlignment;
				縦書き = outrec_.IsVert;
				均等割付 = outrec_.IsJustify[0];
				行間均等 = outrec_.IsJustify[1];
				OCRフォント = outrec_.IsOCRFont;
				伸長 = outrec_.Stretch;
				回転 = outrec_.Rotate;
				書式 = outrec_.OutFormat.FormatString;
				小数以下桁数 = outrec_.OutFormat.小数以下桁数;
				切捨単位 = outrec_.OutFormat.切捨単位;
				固定桁数 = outrec_.OutFormat.固定桁数;
				ゼロ補完 = outrec_.OutFormat.ゼロ補完;
				カナ変換 = outrec_.OutFormat.カナ変換;
				繰返し = outrec_.Repeat;
				縦移動 = outrec_.IsMoveV;
			}

			[Category("描画領域")] public float X { get; set; }
			[Category("描画領域")] public float Y { get; set; }
			[Category("描画領域")] public float 幅 { get; set; }
			[Category("描画領域")] public float 高さ { get; set; }
			[Category("FieldName")] public DataKind データ種類 { get; set; }
			[Category("FieldName")] public string フィールド名 { get; set; }
			[Category("文字"), Description("行ごとの文字列")] public string[] 出力文字列 { get; set; }
			[Category("文字")] public string フォント { get; set; }
			[Category("文字"), Description("mm")] public float 文字サイズ { get; set; }
			[Category("文字")] public FontStyle スタイル { get; set; }
			[Category("文字")] public StringAlignment 横位置 { get; set; }
			[Category("文字")] public StringAlignment 縦位置 { get; set; }
			[Category("文字")] public bool 縦書き { get; set; }
			[Category("文字")] public bool 均等割付 { get; set; }
			[Category("文字")] public bool 行間均等 { get; set; }
			[Category("文字")] public bool OCRフォント { get; set; }
			[Category("文字")] public float 伸長 { get; set; }
			[Category("文字")] public int 回転 { get; set; }
			[Category("出力形式")] public string 書式 { get; set; }
			[Category("出力形式")] public int 小数以下桁数 { get; set; }
			[Category("出力形式")] public int 切捨単位 { get; set; }
			[Category("出力形式")] public int 固定桁数 { get; set; }
			[Category("出力形式")] public bool ゼロ補完 { get; set; }
			[Category("出力形式")] public FormatClass.ConvertKana カナ変換 { get; set; }
			[Category("繰返し")] public int 繰返し { get; set; }
			[Category("繰返し")] public bool 縦移動 { get; set; }

			public override OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool isMulti_)
			{
				if (!isMulti_)
				{
					outrec_.Range = new RectangleF(X, Y, 幅, 高さ);
					outrec_.FieldName = new FieldNameClass(データ種類, フィールド名 ?? "");
					// A null or empty array is stored as one empty line, so Text[0] exists
					// afterwards. Otherwise a copy is stored, so grid and record never share the
					// array.
					outrec_.Text = 出力文字列 != null && 出力文字列.Length > 0 ? (string[])出力文字列.Clone() : new string[] { "" };
				}
				// Font and all the following fields are written even in multi-selection, so every
				// selected record takes the grid's font, layout and format. Only Range, FieldName
				// and Text stay per record.
				outrec_.Font = new Font(フォント, 文字サイズ, スタイル, GraphicsUnit.Millimeter);
				outrec_.Position.Alignment = 横位置;
				outrec_.Position.LineAlignment = 縦位置;
				outrec_.IsVert = 縦書き;
				// The vertical setting goes both to IsVert and to the format flags. Horizontal
				// text clears every format flag, not just DirectionVertical.
				outrec_.Position.FormatFlags = 縦書き ? StringFormatFlags.DirectionVertical : 0;
				outrec_.IsJustify[0] = 均等割付;
				outrec_.IsJustify[1] = 行間均等;
				outrec_.IsOCRFont = OCRフォント;
				outrec_.Stretch = 伸長;
				outrec_.Rotate = 回転;
				outrec_.OutFormat.FormatString = 書式;
				outrec_.OutFormat.小数以下桁数 = 小数以下桁数;
				outrec_.OutFormat.切捨単位 = 切捨単位;
				outrec_.OutFormat.固定桁数 = 固定桁数;
				outrec_.OutFormat.ゼロ補完 = ゼロ補完;
				outrec_.OutFormat.カナ変換 = カナ変換;
				outrec_.Repeat = 繰返し;
				outrec_.IsMoveV = 縦移動;
				return base.GetProperty(outrec_, add_, isMulti_);
			}
		}

		/// <summary>図形に共通の値（ペン）</summary>
		public class Shape : Common
		{
			public Shape(OutRecClass outrec_) : base(outrec_)
			{
				太さ = outrec_.Pen.太さ;
				線種 = outrec_.Pen.線種;
			}

			[Category("ペン"), Description("mm")] public float 太さ { get; set; }
			[Category("ペン")] public DashStyle 線種 { get; set; }

			public override OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool isMulti_)
			{
				outrec_.Pen.太さ = 太さ;
				outrec_.Pen.線種 = 線種;
				return base.GetProperty(outrec_, add_, isMulti_);
			}
		}

		/// <summary>描画領域とサイズで描く図形（直線・矩形・円・弧）</summary>
		public class Figure : Shape
		{
			public Figure(OutRecClass outrec_) : base(outrec_)
			{
				X = outrec_.Range.X;
				Y = outrec_.Range.Y;
				幅 = outrec_.Range.Width;
				高さ = outrec_.Range.Height;
				横 = outrec_.Size.Width;
				縦 = outrec_.Size.Height;
				繰返し = outrec_.Repeat;
				縦移動 = outrec_.IsMoveV;
			}

			[Category("描画領域")] public float X { get; set; }
			[Category("描画領域")] public float Y { get; set; }
			[Category("描画領域")] public float 幅 { get; set; }
			[Category("描画領域")] public float 高さ { get; set; }
			[Category("サイズ"), Description("直線は終点までの差")] public float 横 { get; set; }
			[Category("サイズ")] public float 縦 { get; set; }
			[Category("繰返し")] public int 繰返し { get; set; }
			[Category("繰返し")] public bool 縦移動 { get; set; }

			/// <summary>
			/// In multi-selection, Range keeps each record's own value, but Size, 繰返し and 縦移動 are
			/// written to every selected figure.
			/// </summary>
			public override OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool isMulti_)
			{
				if (!isMulti_)
				{
					outrec_.Range = new RectangleF(X, Y, 幅, 高さ);
				}
				outrec_.Size = new SizeF(横, 縦);
				outrec_.Repeat = 繰返し;
				outrec_.IsMoveV = 縦移動;
				return base.GetProperty(outrec_, add_, isMulti_);
			}
		}

		/// <summary>直線</summary>
		public class Line : Figure
		{
			public Line(OutRecClass outrec_) : base(outrec_)
			{
			}
		}

		/// <summary>矩形（角の半径が０でなければ角丸）</summary>
		public class Rect : Figure
		{
			public Rect(OutRecClass outrec_) : base(outrec_)
			{
				塗りつぶし = outrec_.IsBrush;
				// The four corner radii are packed into Angle's X, Y, Width and Height in the
				// order 左上, 左下, 右下, 右上. The constructor and GetProperty must keep this same order.
				左上 = outrec_.Angle.X;
				左下 = outrec_.Angle.Y;
				右下 = outrec_.Angle.Width;
				右上 = outrec_.Angle.Height;
			}

			[Category("ペン")] public bool 塗りつぶし { get; set; }
			[Category("角の半径")] public float 左上 { get; set; }
			[Category("角の半径")] public float 左下 { get; set; }
			[Category("角の半径")] public float 右下 { get; set; }
			[Category("角の半径")] public float 右上 { get; set; }

			public override OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool isMulti_)
			{
				outrec_.IsBrush = 塗りつぶし;
				outrec_.Angle = new RectangleF(左上, 左下, 右下, 右上);
				return base.GetProperty(outrec_, add_, isMulti_);
			}
		}

		/// <summary>円</summary>
		public class Circle : Figure
		{
			public Circle(OutRecClass outrec_) : base(outrec_)
			{
				塗りつぶし = outrec_.IsBrush;
			}

			[Category("ペン")] public bool 塗りつぶし { get; set; }

			public override OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool isMulti_)
			{
				outrec_.IsBrush = 塗りつぶし;
				return base.GetProperty(outrec_, add_, isMulti_);
			}
		}

		/// <summary>弧</summary>
		public class Arc : Figure
		{
			public Arc(OutRecClass outrec_) : base(outrec_)
			{
				開始角 = outrec_.Angle.X;
				掃引角 = outrec_.Angle.Y;
			}

			[Category("角度")] public float 開始角 { get; set; }
			[Category("角度")] public float 掃引角 { get; set; }

			public override OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool isMulti_)
			{
				// Arcs reuse Angle: X is the start, Y is the sweep, and the size parts are cleared
				// to 0.
				outrec_.Angle = new RectangleF(開始角, 掃引角, 0, 0);
				return base.GetProperty(outrec_, add_, isMulti_);
			}
		}

		/// <summary>三角形</summary>
		public class Triangle : Shape
		{
			public Triangle(OutRecClass outrec_) : base(outrec_)
			{
				塗りつぶし = outrec_.IsBrush;
				// The vertices are cloned, so grid edits stay apart from the record until they are
				// written back.
				頂点 = (PointF[])outrec_.Pos.Clone();
			}

			[Category("ペン")] public bool 塗りつぶし { get; set; }
			[Category("頂点"), Description("３つの頂点（mm）")] public PointF[] 頂点 { get; set; }

			public override OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool isMulti_)
			{
				outrec_.IsBrush = 塗りつぶし;
				if (!isMulti_)
				{
					// CopyTo fills the existing Pos array, so 頂点 must not be longer than Pos. The
					// base step then shifts these new vertices by add_.
					頂点.CopyTo(outrec_.Pos, 0);
				}
				return base.GetProperty(outrec_, add_, isMulti_);
			}
		}

		/// <summary>LOOP開始（明細表の行を繰り返す）</summary>
		public class LoopStart
		{
			public LoopStart(OutRecClass outrec_)
			{
				フィールド名 = outrec_.FieldName.ToString();
				繰返し = outrec_.Repeat;
				横 = outrec_.Size.Width;
				縦 = outrec_.Size.Height;
				回転 = outrec_.Rotate;
			}

			[Category("FieldName"), Description("明細表の名前_開始行")] public string フィールド名 { get; set; }
			[Category("繰返し"), Description("１ページの行数")] public int 繰返し { get; set; }
			[Category("移動量"), Description("１行ごとに動かす量（mm）")] public float 横 { get; set; }
			[Category("移動量")] public float 縦 { get; set; }
			[Category("移動量"), Description("１行ごとに項目の番号に足す数")] public int 回転 { get; set; }

			public OutRecClass GetProperty(OutRecClass outrec_, bool isMulti_)
			{
				if (!isMulti_)
				{
					// Keeps the record's data kind and replaces only the name. Loop records
					// receive no add_, so moving a selection never shifts them.
					outrec_.FieldName = new FieldNameClass(outrec_.FieldName._データ種類, フィールド名 ?? "");
				}
				outrec_.Repeat = 繰返し;
				outrec_.Size = new SizeF(横, 縦);
				outrec_.Rotate = 回転;
				return outrec_;
			}
		}

		/// <summary>LOOP終了（値を持たない）</summary>
		public class LoopEnd
		{
			public LoopEnd(OutRecClass outrec_)
			{
			}

			public OutRecClass GetProperty(OutRecClass outrec_, bool isMulti_)
			{
				return outrec_;
			}
		}

		/// <summary>コメント行</summary>
		public class Comment
		{
			public Comment(OutRecClass outrec_)
			{
				// Only the first text line is shown. GetProperty replaces Text with a single line,
				// so any further lines are dropped on write-back.
				コメント = outrec_.Text[0];
			}

			[Description("スクリプトの行（\"*,\" で始める）")] public string コメント { get; set; }

			public OutRecClass GetProperty(OutRecClass outrec_, bool isMulti_)
			{
				if (!isMulti_)
				{
					outrec_.Text = new string[] { コメント ?? "" };
				}
				return outrec_;
			}
		}
	}
}
