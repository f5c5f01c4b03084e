/*
 * Lists the record kinds: texts, numbers, shapes, loop markers and comments.
 */
namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 描画レコードの種類（帳票スクリプトの１列目）。
	/// </summary>
	public enum DrawCode
	{
		文字列,
		メモ,
		金額,
		数値,
		直線,
		円,
		弧,
		矩形,
		三角形,
		LOOP開始,
		LOOP終了,
		コメント,
	}
}
