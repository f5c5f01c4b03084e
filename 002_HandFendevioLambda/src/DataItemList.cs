/*
 * Forwards the field's list to the static ListManager by field name, so every instance for the
 * same name reads and writes one shared list.
 */
namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 項目の選択リスト（DataItem.L）。ListManager の、その項目名のリストを読み書きする。
	/// </summary>
	public class DataItemList
	{
		private readonly string fieldName;

		internal DataItemList(string fieldName_)
		{
			fieldName = fieldName_;
		}

		/// <summary>リスト（行ごとに２列）。key_ は使わない（呼出しはどれも null）。</summary>
		public string[,] this[object key_]
		{
			get { return ListManager.GetList(fieldName); }
			set { ListManager.SetList(fieldName, value); }
		}
	}
}
