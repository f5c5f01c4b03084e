/*
 * A Collection of ViewItemClass entries that keeps a reference to its owning
 * UserControlDataProperty, set once in the constructor.
 */
using System.Collections.ObjectModel;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データプロパティ（UserControlDataProperty.ViewItems）に加える項目の並び
	/// </summary>
	public class ViewItemCollection : Collection<ViewItemClass>
	{
		/// <summary>項目を表示するデータプロパティ</summary>
		private readonly UserControlDataProperty owner;

		public ViewItemCollection(UserControlDataProperty owner_)
		{
			owner = owner_;
		}
	}
}
