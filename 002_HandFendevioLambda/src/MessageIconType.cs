namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// メッセージに表示するアイコンの種類。
	/// ERROR・Error・エラー、QUESTION・Question はそれぞれ同じアイコンの別名。
	/// </summary>
	public enum MessageIconType
	{
		ERROR,
		Error = ERROR,
		エラー = ERROR,
		WARNING,
		QUESTION,
		Question = QUESTION,
		/// <summary>製品のアイコン</summary>
		USER,
	}
}
