using System.Collections.Generic;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データ一覧の列の表示（幅、表示・非表示、並び、並べ替え）の保存内容。列の無いものは既定の表示になる。
	/// </summary>
	public class ColumnSettingForSave : SerializableClass
	{
		private List<ColumnSetting> columns = new List<ColumnSetting>();

		public List<ColumnSetting> Columns { get => columns; set => columns = value; }
	}
}
