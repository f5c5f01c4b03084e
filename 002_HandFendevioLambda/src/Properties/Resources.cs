/*
 * Typed access to the entries of the embedded Resources.resx. ResourceManager is created on first
 * use and cached in a static field. Each getter looks its entry up by name with Culture, which
 * stays null unless set, so the current UI culture applies. Each cast expects the entry to be
 * stored as that type: a bitmap or a byte array.
 */
using System.Globalization;
using System.Resources;

namespace Hand.Fendevio.Lambda.Properties
{
	/// <summary>
	/// Lambda のリソース。スタイルは空、画像は空白の仮の画像（Resources.resx）
	/// </summary>
	internal class Resources
	{
		private static ResourceManager resourceMan;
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
					resourceMan = new ResourceManager("Hand.Fendevio.Lambda.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static System.Drawing.Bitmap copy1
		{
			// For a missing name GetObject returns null, and the cast then yields null rather than
			// throwing.
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copy1", resourceCulture); }
		}

		internal static System.Drawing.Bitmap copy2
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copy2", resourceCulture); }
		}

		internal static byte[] FendevioOriginalStyle
		{
			get { return (byte[])ResourceManager.GetObject("FendevioOriginalStyle", resourceCulture); }
		}

		internal static byte[] FendevioOriginalStyleMSG
		{
			get { return (byte[])ResourceManager.GetObject("FendevioOriginalStyleMSG", resourceCulture); }
		}

		internal static System.Drawing.Bitmap help2
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help2", resourceCulture); }
		}

		internal static System.Drawing.Bitmap helpHot
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("helpHot", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ページ設定
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ページ設定", resourceCulture); }
		}

		internal static System.Drawing.Bitmap プログラムの各種設定
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("プログラムの各種設定", resourceCulture); }
		}
	}
}
