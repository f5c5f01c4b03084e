/*
 * Shared static helpers: decimal rounding at a power-of-ten place, text checks and cleanup,
 * display formatting of a data field, an exclusive-open test for files, and fitting forms into the
 * screen's working area. RoundDown and Round both divide by Unit(digits_), round to a whole number
 * and multiply back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 共通処理
	/// </summary>
	public static class Utility
	{
		/// <summary>10 の digits_ 乗の位（3 なら千の位、-2 なら小数第２位）未満を 0 の方向へ切り捨てる。</summary>
		public static decimal RoundDown(decimal value_, int digits_)
		{
			// Example: RoundDown(-1234.56m, 2) gives unit 100, then -12.3456 is truncated to -12,
			// so the result is -1200, toward zero rather than down.
			decimal unit = Unit(digits_);
			return decimal.Truncate(value_ / unit) * unit;
		}

		/// <summary>10 の digits_ 乗の位未満を四捨五入する。</summary>
		public static decimal Round(decimal value_, int digits_)
		{
			decimal unit = Unit(digits_);
			// Example: Round(1250m, 2) gives 12.5, which rounds away from zero to 13, so the
			// result is 1300.
			return decimal.Round(value_ / unit, MidpointRounding.AwayFromZero) * unit;
		}

		/// <summary>負の値を 0 にする。</summary>
		public static decimal NegativeToZero(decimal value_)
		{
			return Math.Max(value_, 0m);
		}

		/// <summary>整数部（0 の方向へ切り捨て）</summary>
		public static long Integer(decimal value_)
		{
			// The explicit cast throws OverflowException when the integer part is outside the long
			// range.
			return (long)decimal.Truncate(value_);
		}

		/// <summary>全角文字（ASCII と半角カナ以外）を含むか</summary>
		public static bool IsExistZenkaku(string text_)
		{
			foreach (char c in text_)
			{
				// Characters up to '~' count as half-width, control characters included, as does
				// the half-width katakana block U+FF61 to U+FF9F; an empty string gives false.
				if (c > '\u007e' && (c < '\uff61' || c > '\uff9f'))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>名前などを１行で出すため、改行・タブなどの制御文字を除く。</summary>
		public static string RemoveAttentionString(string text_)
		{
			StringBuilder result = new StringBuilder();
			foreach (char c in text_)
			{
				if (!char.IsControl(c))
				{
					result.Append(c);
				}
			}
			return result.ToString();
		}

		/// <summary>データの項目の値を表示用にする（数値は桁区切り）。無ければ空。</summary>
		public static string FieldFormatDecode(FendevioData data_, string fieldName_)
		{
			string value = data_.ItItem(fieldName_);
			decimal number;
			// The invariant culture is used for parsing, so "1,234.5" is read as a number. The
			// format groups digits and keeps up to ten decimals without trailing zeros, using the
			// current culture's separators. Non-numeric text is returned unchanged.
			if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
			{
				return number.ToString("#,0.##########");
			}
			return value;
		}

		/// <summary>明細表の項目番号の列名（"H06000_D_1_C24" なら "C24"）</summary>
		public static string GetColumnName(string fldNo_)
		{
			// With no underscore, LastIndexOf gives -1 and the whole string is returned.
			return fldNo_.Substring(fldNo_.LastIndexOf('_') + 1);
		}

		/// <summary>ファイルがほかで開かれていて、排他で開けないか。ファイルがなければ false。</summary>
		public static bool IsInUseFile(string path_)
		{
			try
			{
				// FileShare.None fails with IOException while another handle holds the file. The
				// not-found exceptions derive from IOException, so they are caught first.
				using (new FileStream(path_, FileMode.Open, FileAccess.Read, FileShare.None))
				{
				}
				return false;
			}
			catch (FileNotFoundException)
			{
				return false;
			}
			catch (DirectoryNotFoundException)
			{
				return false;
			}
			catch (IOException)
			{
				return true;
			}
		}

		#region フォームの大きさ
		/// <summary>最小の大きさを今の大きさにする（画面の作業領域に収める）。</summary>
		public static void FormMinimumSizeChange(Form form_)
		{
			FormMinimumSizeChange(form_, form_.Size);
		}

		/// <summary>最小の大きさを size_ にする（画面の作業領域に収める）。</summary>
		public static void FormMinimumSizeChange(Form form_, Size size_)
		{
			form_.MinimumSize = FitSize(form_, size_);
		}

		/// <summary>大きさを size_ にする（画面の作業領域に収める）。</summary>
		public static void FormSizeChange(Form form_, Size size_)
		{
			form_.Size = FitSize(form_, size_);
		}

		/// <summary>大きさを画面の作業領域に収める。</summary>
		public static void FormSizeChange(Form form_)
		{
			FormSizeChange(form_, form_.Size);
		}

		/// <summary>通常表示のフォームを、大きさと位置とも画面の作業領域に収める。</summary>
		public static void FormSizeAdjust(Form form_)
		{
			if (form_.WindowState != FormWindowState.Normal)
			{
				return;
			}
			FormSizeChange(form_);
			Rectangle area = Screen.GetWorkingArea(form_);
			// The size has already been fitted, so clamping can place the form fully inside.
			// Example: area 0 to 1920, width 800, Left 1500 gives Min(1500, 1120) = 1120.
			form_.Location = new Point(
				Math.Max(area.Left, Math.Min(form_.Left, area.Right - form_.Width)),
				Math.Max(area.Top, Math.Min(form_.Top, area.Bottom - form_.Height)));
		}

		private static Size FitSize(Form form_, Size size_)
		{
			Rectangle area = Screen.GetWorkingArea(form_);
			// Only shrinks; a smaller size is kept as it is.
			return new Size(Math.Min(size_.Width, area.Width), Math.Min(size_.Height, area.Height));
		}
		#endregion

		private static decimal Unit(int digits_)
		{
			decimal unit = 1m;
			// Example: digits 3 gives 1000, -2 gives 0.01, and 0 gives 1; decimal keeps these
			// powers of ten exact.
			for (int i = 0; i < Math.Abs(digits_); i++)
			{
				unit = digits_ > 0 ? unit * 10m : unit / 10m;
			}
			return unit;
		}
	}
}
