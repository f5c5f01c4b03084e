/*
 * Builds one DrawClass for the history report and gives it every row of the DataSet's first table,
 * so the DataSet must contain at least one table.
 */
using System.Data;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// バックアップ・リストアの履歴の印刷。DataSet の最初の表の行を LOOP で１ページの行数ずつ描く。
	/// </summary>
	class PrintLOGLST : PrintClass
	{
		public PrintLOGLST(string id_, DataSet ds_) : base(id_, ds_)
		{
			DrawClass draw = new DrawClass(id_, PrintShohi.PRINTDATADLL, ds_);
			SetDataRows(draw, ds_.Tables[0].Select());
			drawClasses.Add(draw);
		}
	}
}
