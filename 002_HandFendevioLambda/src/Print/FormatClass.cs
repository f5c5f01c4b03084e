namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 描画レコードの出力形式（金額・数値の書式、固定桁数、カナ変換）。
	/// </summary>
	public class FormatClass
	{
		/// <summary>カナ変換</summary>
		public enum ConvertKana
		{
			なし,
			ひらがな,
			カタカナ,
		}

		/// <summary>小数以下の桁数（99 以上は値の小数をそのまま出す）</summary>
		public int 小数以下桁数 { get; set; }

		/// <summary>string.Format の書式（"{0:#,##0}" など）</summary>
		public string FormatString { get; set; } = "{0}";

		/// <summary>切り捨てる単位（1000 なら千円未満を出さない）。1 は切り捨てない</summary>
		public int 切捨単位 { get; set; } = 1;

		/// <summary>この桁数まで空白（ゼロ補完なら 0）で埋める。0 は埋めない</summary>
		public int 固定桁数 { get; set; }

		public bool ゼロ補完 { get; set; }

		public ConvertKana カナ変換 { get; set; }
	}
}
