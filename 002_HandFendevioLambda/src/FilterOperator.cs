namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データ一覧の絞り込み条件の比べ方（FilterItem）
	/// </summary>
	public enum FilterOperator
	{
		/// <summary>値に含む</summary>
		含む,
		/// <summary>値が等しい</summary>
		一致,
		/// <summary>値が「,」で区切ったどれかに等しい</summary>
		いずれか,
		/// <summary>値が以上（日付は "yyyy/MM/dd" の文字列で比べる）</summary>
		以上,
		/// <summary>値が以下</summary>
		以下,
	}
}
