/*
 * Values count up from 2: 基本情報 is 2, 申告書 3, 届出書 4 and 電子申告 5.
 */
namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// 帳票のメニュー（基本情報、申告書、届出書、電子申告）を入れるメインメニューの位置（ファイル、編集の後）
	/// </summary>
	internal enum MAIN_INDEX
	{
		基本情報 = 2,
		申告書,
		届出書,
		電子申告,
	}
}
