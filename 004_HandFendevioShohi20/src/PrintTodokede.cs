/*
 * One class prints every notification form. The id passed to DrawClass selects the form, and
 * values are read from the DataManager without row lists.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// 届出書（T01000～T34000）の印刷。帳票のスクリプトを DataManager の値で描く。
	/// </summary>
	class PrintTodokede : PrintClass
	{
		public PrintTodokede(string id_, DataManager dm_) : base(id_, dm_)
		{
			drawClasses.Add(new DrawClass(id_, PrintShohi.PRINTDATADLL, dm_));
		}
	}
}
