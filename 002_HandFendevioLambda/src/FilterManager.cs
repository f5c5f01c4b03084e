/*
 * Combines filter conditions with AND and records whether subfolders are included. It also builds
 * a readable summary for the list.
 */
using System.Collections.Generic;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データ一覧の絞り込み（検索の条件）。作業フォルダの一覧は UserControlDataList.FILTERSETTING_FILENAME に保存したものを使う。
	/// </summary>
	public class FilterManager : SerializableClass
	{
		private List<FilterItem> filterItems = new List<FilterItem>();
		private bool isSubDirectory;

		/// <summary>条件（すべてに合うデータを表示する）</summary>
		public List<FilterItem> FilterItems { get => filterItems; set => filterItems = value; }

		/// <summary>サブフォルダのデータも表示するか</summary>
		public bool IsSubDirectory { get => isSubDirectory; set => isSubDirectory = value; }

		/// <summary>データ１つがすべての条件に合うか</summary>
		public bool IsMatch(Dictionary<string, string> meta_)
		{
			// This stops at the first failing condition. An empty list matches every item.
			foreach (FilterItem item in filterItems)
			{
				if (!item.IsMatch(meta_))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>条件の説明（「、」でつなぐ）。条件が無ければ空。</summary>
		public string Description
		{
			get
			{
				List<string> captions = new List<string>();
				foreach (FilterItem item in filterItems)
				{
					captions.Add(item.Caption);
				}
				if (isSubDirectory)
				{
					captions.Add("サブフォルダを含む");
				}
				// For example, captions "A" and "B" with subfolders give "A、B、サブフォルダを含む". An empty
				// caption still adds a separator.
				return string.Join("、", captions.ToArray());
			}
		}
	}
}
