/*
 * Unlike the list reports, it sets no data rows; a single DrawClass draws straight from the
 * DataManager.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// 基本情報（K01000）の印刷。帳票のスクリプトを DataManager の値で描く。
	/// </summary>
	class PrintK01000 : PrintClass
	{
		public PrintK01000(string id_, DataManager dm_) : base(id_, dm_)
		{
			drawClasses.Add(new DrawClass(id_, PrintShohi.PRINTDATADLL, dm_));
		}
	}
}
