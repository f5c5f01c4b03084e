/*
 * Uses one DrawClass whose rows are all rows of the detail table named by the id plus "1", so
 * H06000 reads table H060001.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// H06000 の印刷。明細表 H060001 の行を LOOP で１ページの行数ずつ描く。
	/// </summary>
	class PrintH06000 : PrintClass
	{
		public PrintH06000(string id_, DataManager dm_) : base(id_, dm_)
		{
			DrawClass draw = new DrawClass(id_, PrintShohi.PRINTDATADLL, dm_);
			SetDataRows(draw, dm_.T.Tables[id_ + "1"].Select());
			drawClasses.Add(draw);
		}
	}
}
