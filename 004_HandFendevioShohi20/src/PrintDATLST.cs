/*
 * Builds one DrawClass for the report id and feeds it every row of the DataSet's first table,
 * unfiltered, so the DataSet must contain at least one table.
 */
using System.Data;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// データの一覧（ステータスの変更・データ繰越の一覧）の印刷。DataSet の最初の表の行を LOOP で１ページの行数ずつ描く。
	/// </summary>
	class PrintDATLST : PrintClass
	{
		public PrintDATLST(string id_, DataSet ds_) : base(id_, ds_)
		{
			DrawClass draw = new DrawClass(id_, PrintShohi.PRINTDATADLL, ds_);
			SetDataRows(draw, ds_.Tables[0].Select());
			drawClasses.Add(draw);
		}
	}
}
