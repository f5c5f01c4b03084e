namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 計算式で参照されているセルの色の指定（設定 ColorIndex、帳票の CalcColor）
	/// </summary>
	public enum LaColorIndex
	{
		T,
		Cell,
	}
}
