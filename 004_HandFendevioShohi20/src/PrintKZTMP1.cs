using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// KZTMP1・KZTMP2 の印刷（ID で帳票を分ける）。帳票のスクリプトを DataManager の値で描く。
	/// </summary>
	class PrintKZTMP1 : PrintClass
	{
		public PrintKZTMP1(string id_, DataManager dm_) : base(id_, dm_)
		{
			drawClasses.Add(new DrawClass(id_, PrintShohi.PRINTDATADLL, dm_));
		}
	}
}
