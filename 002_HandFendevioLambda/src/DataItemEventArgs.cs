/*
 * Carries the name of the scalar field whose value or attribute changed, for ItemChanged handlers.
 */
using System;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 項目（DataManager のスカラー項目）の変更を知らせるイベント引数
	/// </summary>
	public class DataItemEventArgs : EventArgs
	{
		/// <summary>変更された項目名</summary>
		public readonly string fieldName;

		public DataItemEventArgs(string fieldName_)
		{
			fieldName = fieldName_;
		}
	}
}
