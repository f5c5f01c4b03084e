/*
 * Like PrintK01000, it sets no data rows; one DrawClass draws from the DataManager using this id.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// KZDAIR の印刷。帳票のスクリプトを DataManager の値で描く。
	/// </summary>
	class PrintKZDAIR : PrintClass
	{
		public PrintKZDAIR(string id_, DataManager dm_) : base(id_, dm_)
		{
			drawClasses.Add(new DrawClass(id_, PrintShohi.PRINTDATADLL, dm_));
		}
	}
}
