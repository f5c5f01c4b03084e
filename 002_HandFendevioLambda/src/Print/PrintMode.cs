/*
 * The print methods that PrinterConfig and PrinterManager keep separate settings and printers for.
 */
namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 印刷の方法。印刷設定（PrinterConfig）は方法ごとに持つ。
	/// </summary>
	public enum PrintMode
	{
		白紙,
		OCR,
		PrintAndPreview,
	}
}
