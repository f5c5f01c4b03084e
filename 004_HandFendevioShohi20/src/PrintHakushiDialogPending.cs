using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// 白紙印刷ダイアログ（PrintHakushiDialog.cs と HandPrintHakushiDialog がビルドに入るまで）の代わり。
	/// PrintShohi.Hakushi が開く白紙の印刷の方法の印刷ダイアログで、帳票の一覧はなく何も印刷しない。
	/// PrintHakushiDialog.cs をビルドに入れるときにこのファイルを消す。
	/// </summary>
	class PrintHakushiDialog : HandPrintDialogBase
	{
		public PrintHakushiDialog()
		{
			PrintMode = PrintMode.白紙;
		}
	}
}
