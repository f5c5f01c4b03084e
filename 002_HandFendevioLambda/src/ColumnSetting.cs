using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データ一覧の列１つの表示（ColumnSettingForSave）
	/// </summary>
	public class ColumnSetting
	{
		private string listName = "";
		private string key = "";
		private bool hidden;
		private int width;
		private int visiblePosition = -1;
		private SortIndicator sortIndicator = SortIndicator.None;

		/// <summary>一覧の名前（UserControlDataList.ListName）</summary>
		public string ListName { get => listName; set => listName = value; }
		/// <summary>列のキー</summary>
		public string Key { get => key; set => key = value; }
		public bool Hidden { get => hidden; set => hidden = value; }
		public int Width { get => width; set => width = value; }
		public int VisiblePosition { get => visiblePosition; set => visiblePosition = value; }
		public SortIndicator SortIndicator { get => sortIndicator; set => sortIndicator = value; }
	}
}
