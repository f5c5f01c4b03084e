namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 計算式で参照されているセルの色の指定（設定 ColorIndex、帳票の CalcColor）
	/// </summary>
	public enum LaColorIndex
	{
		/// <summary>計算の欄の文字に色を付ける</summary>
		T,
		/// <summary>計算の欄の背景に色を付ける</summary>
		Cell,
	}
}
