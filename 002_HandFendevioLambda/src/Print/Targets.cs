/*
 * Separate bits let TargetClass hold several targets in one int, e.g. 1 + 8 = 9.
 */
namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 印刷対象（用紙の種類）。１枚ずつのビットで、印刷する順に並ぶ。
	/// </summary>
	public enum Targets
	{
		提出用 = 1,
		入力用 = 2,
		控用 = 4,
		OCR = 8,
	}
}
