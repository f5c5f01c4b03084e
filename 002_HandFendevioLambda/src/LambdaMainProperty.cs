/*
 * Holds product-wide constants (captions, the name field, file extension, legacy INI name, colours
 * and icon). Helpers map a declaration-category code to its enum name and format the taxable
 * period from six date-part fields. Those fields are read either from a DataManager or from
 * FendevioData through one shared formatter.
 */
using System;
using System.Drawing;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 製品ごとの表示名と項目名（消費税）
	/// </summary>
	public static class LambdaMainProperty
	{
		/// <summary>
		/// Defaults to SHOHIZEI until a caller assigns another product type.
		/// </summary>
		private static ProductType productType = ProductType.SHOHIZEI;

		/// <summary>製品の種類（FormMain が設定する）</summary>
		public static ProductType ProductType
		{
			get { return productType; }
			set { productType = value; }
		}

		/// <summary>製品名</summary>
		public static readonly string ProductName = "消費税 平成20年改訂版";

		/// <summary>名前の項目名</summary>
		public static readonly string NameCaption = "納税者名";
		/// <summary>番号の項目名</summary>
		public static readonly string NumberCaption = "管理番号";
		/// <summary>申告区分の項目名</summary>
		public static readonly string SinkokuKubunCaption = "申告区分";
		/// <summary>申告の種類の項目名</summary>
		public static readonly string SinkokuKindCaption = "申告の種類";
		/// <summary>期間の項目名</summary>
		public static readonly string JigyoNendoCaption = "課税期間";
		/// <summary>ファイル名に使うので保存時に必須の項目（X_Number）の項目名</summary>
		public static readonly string MustInputFieldCaption = NumberCaption;

		/// <summary>名前を持つ DataManager の項目（納税者名）</summary>
		public static readonly string NameField = "X_NOZEISHANM";

		/// <summary>旧版データのフォルダで使用中を示すファイル名（空なら調べない）</summary>
		public static readonly string ExclusionCheckFileName = "";
		/// <summary>旧版の設定ファイル（プログラムのフォルダ）</summary>
		public static readonly string IniFileName = "SYOZEI.INI";
		/// <summary>データファイルの拡張子</summary>
		public static readonly string Extention = ".shz";

		/// <summary>見出しの色</summary>
		public static readonly Color MainColor = Color.SeaGreen;
		/// <summary>見出しのグラデーションの色</summary>
		public static readonly Color SubColor = Color.Honeydew;

		/// <summary>プログラムのアイコン</summary>
		public static Icon ProgramIcon
		{
			get { return Hand.Fendevio.Shohi20.Properties.Resources.ProgramIcon; }
		}

		/// <summary>申告区分（X_SHINKOKUKBNkubunCD の値）の名前。1～4 以外は空。</summary>
		public static string ShinkokuKubunString(int code_)
		{
			// Enum.IsDefined guards the cast, so an undefined code such as 0 or 9 returns ""
			// instead of the bare number that ToString would give.
			return Enum.IsDefined(typeof(ShinkokuKubunCD), code_) ? ((ShinkokuKubunCD)code_).ToString() : "";
		}

		/// <summary>申告区分（文字列の値）の名前。数でなければ空。</summary>
		public static string ShinkokuKubunString(string code_)
		{
			int code;
			// Text that is not an integer, such as "" or "2.0", fails int.TryParse and yields "".
			return int.TryParse(code_, out code) ? ShinkokuKubunString(code) : "";
		}

		/// <summary>申告区分の値</summary>
		public static int ShinkokuKubunNo(ShinkokuKubunCD kubun_)
		{
			return (int)kubun_;
		}

		/// <summary>
		/// 課税期間（X_KAZEIKIKANFROM/TO の yy・mm・dd、平成）を「平成20年4月1日～平成21年3月31日」の形にする。未入力なら空。
		/// </summary>
		public static string JigyoNendoFormatedString(DataManager d_)
		{
			// Adapts the DataManager to the shared formatter by reading each field's string value.
			return JigyoNendoFormatedString(delegate(string field_) { return d_[field_].S; });
		}

		public static string JigyoNendoFormatedString(FendevioData data_)
		{
			return JigyoNendoFormatedString(data_.ItItem);
		}

		private static string JigyoNendoFormatedString(Func<string, string> value_)
		{
			// Each part parses as decimal and truncates to int; empty or unparsable text becomes
			// 0, and "3.9" becomes 3.
			Func<string, int> number = delegate(string field_) { decimal n; decimal.TryParse(value_(field_), out n); return (int)n; };
			// Only the two year fields decide emptiness; if either year is set, the other parts
			// are printed even when they are 0.
			if (number("X_KAZEIKIKANFROMyy") == 0 && number("X_KAZEIKIKANTOyy") == 0)
			{
				return "";
			}
			return string.Format("平成{0}年{1}月{2}日～平成{3}年{4}月{5}日",
				number("X_KAZEIKIKANFROMyy"), number("X_KAZEIKIKANFROMmm"), number("X_KAZEIKIKANFROMdd"),
				number("X_KAZEIKIKANTOyy"), number("X_KAZEIKIKANTOmm"), number("X_KAZEIKIKANTOdd"));
		}
	}
}
