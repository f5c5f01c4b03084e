/*
 * Describes one column of a data list. Key, caption and width are fixed when the column is
 * constructed. Use, default visibility and default sort stay settable until the list is
 * initialised.
 */
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データ一覧（UserControlDataList）の列１つ。使うか、既定で表示するか、既定の並べ替えを InitializeProc の前に決める。
	/// </summary>
	public class DataListColumn
	{
		private readonly string key;
		private readonly string caption;
		private readonly int defaultWidth;
		private bool isUse;
		/// <summary>
		/// Columns start visible; only those set to false begin hidden when no saved layout exists.
		/// </summary>
		private bool isDefaultVisible = true;
		/// <summary>
		/// None leaves the column unsorted by default.
		/// </summary>
		private SortIndicator defaultSort = SortIndicator.None;

		public DataListColumn(string key_, string caption_, int defaultWidth_, bool isUse_)
		{
			key = key_;
			caption = caption_;
			defaultWidth = defaultWidth_;
			isUse = isUse_;
		}

		/// <summary>列のキー（データの項目名）</summary>
		public string Key { get => key; }
		/// <summary>見出し</summary>
		public string Caption { get => caption; }
		/// <summary>既定の幅</summary>
		public int DefaultWidth { get => defaultWidth; }
		/// <summary>一覧に列を置くか</summary>
		public bool IsUse { get => isUse; set => isUse = value; }
		/// <summary>保存した設定が無いときに表示するか</summary>
		public bool IsDefaultVisible { get => isDefaultVisible; set => isDefaultVisible = value; }
		/// <summary>保存した設定が無いときの並べ替え</summary>
		public SortIndicator DefaultSort { get => defaultSort; set => defaultSort = value; }
	}
}
