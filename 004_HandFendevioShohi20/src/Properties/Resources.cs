/*
 * Lazily creates one ResourceManager for the embedded resource set named by this class's full name
 * in this assembly. Every icon property reads its object through that manager by a fixed key under
 * the shared Culture value and casts the result to Icon.
 */
using System.Globalization;
using System.Resources;

namespace Hand.Fendevio.Shohi20.Properties
{
	/// <summary>
	/// 製品のアイコン。空白の仮のアイコン（Resources.resx）
	/// </summary>
	internal class Resources
	{
		/// <summary>
		/// Created on the first read of ResourceManager and reused for every lookup after that.
		/// </summary>
		private static ResourceManager resourceMan;
		/// <summary>
		/// Stays null until Culture is set, and a null culture makes GetObject fall back to the
		/// current UI culture.
		/// </summary>
		private static CultureInfo resourceCulture;

		internal Resources()
		{
		}

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new ResourceManager("Hand.Fendevio.Shohi20.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static System.Drawing.Icon Denshi
		{
			get { return (System.Drawing.Icon)ResourceManager.GetObject("Denshi", resourceCulture); }
		}

		internal static System.Drawing.Icon Kihon
		{
			get { return (System.Drawing.Icon)ResourceManager.GetObject("Kihon", resourceCulture); }
		}

		internal static System.Drawing.Icon ProgramIcon
		{
			get { return (System.Drawing.Icon)ResourceManager.GetObject("ProgramIcon", resourceCulture); }
		}

		internal static System.Drawing.Icon Shinkoku
		{
			get { return (System.Drawing.Icon)ResourceManager.GetObject("Shinkoku", resourceCulture); }
		}

		internal static System.Drawing.Icon Todokede
		{
			get { return (System.Drawing.Icon)ResourceManager.GetObject("Todokede", resourceCulture); }
		}
	}
}
