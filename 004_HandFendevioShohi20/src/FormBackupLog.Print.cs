using System.Data;

namespace Hand.Fendevio.Shohi20
{
	public partial class FormBackupLog
	{
		/// <summary>
		/// 履歴の一覧を印刷プレビューする
		/// </summary>
		protected override void DataListPreview(DataSet _dataSet)
		{
			new PrintShohi(_dataSet, this.MessageMan).Preview("LOGLST", -1);
		}
	}
}
