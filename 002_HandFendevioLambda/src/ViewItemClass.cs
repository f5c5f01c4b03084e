/*
 * Holds one data field name with its display caption as a plain pair. Both start as empty strings
 * and stay so under the parameterless constructor until set.
 */
namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データプロパティ（UserControlDataProperty）の「内容」に加える項目１つ
	/// </summary>
	public class ViewItemClass
	{
		private string fieldName = "";
		private string caption = "";

		public ViewItemClass()
		{
		}

		public ViewItemClass(string fieldName_, string caption_)
		{
			fieldName = fieldName_;
			caption = caption_;
		}

		/// <summary>データの項目名</summary>
		public string FieldName { get => fieldName; set => fieldName = value; }
		/// <summary>表示名</summary>
		public string Caption { get => caption; set => caption = value; }
	}
}
