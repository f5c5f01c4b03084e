/*
 * Holds the saved lists of FieldList items as a serializable setting whose whole list can be
 * replaced.
 */
using System.Collections.Generic;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 項目のリストの保存内容（ListManager）
	/// </summary>
	public class ListSetting : SerializableClass
	{
		private List<FieldList> lists = new List<FieldList>();

		public List<FieldList> Lists { get => lists; set => lists = value; }
	}
}
