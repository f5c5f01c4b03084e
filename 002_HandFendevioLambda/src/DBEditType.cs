namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 明細の行編集
	/// </summary>
	public enum DBEditType
	{
		コピー,
		貼付け,
		挿入,
		削除,
		上へ移動,
		下へ移動,
	}
}
