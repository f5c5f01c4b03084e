/*
 * Holds one form's name, size and window state as plain read-write properties, with Name starting
 * empty and WindowState Normal until set.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// フォーム１つの大きさと状態（ConfigSetting.LoadFormSetting / SaveFormSetting）
	/// </summary>
	public class FormSetting
	{
		private string name = "";
		private int width;
		private int height;
		private FormWindowState windowState = FormWindowState.Normal;

		/// <summary>フォームの Name</summary>
		public string Name { get => name; set => name = value; }
		/// <summary>
		/// Width and Height start at zero until assigned.
		/// </summary>
		public int Width { get => width; set => width = value; }
		public int Height { get => height; set => height = value; }
		public FormWindowState WindowState { get => windowState; set => windowState = value; }
	}
}
