using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// ヘルプ（プログラムのフォルダの PDF）を開く
	/// </summary>
	public static class ShowHelp
	{
		/// <summary>ヘルプの PDF のファイル名（FormMain が設定する）</summary>
		public static string pdfName = "";

		/// <summary>
		/// ヘルプをそのページで開く（0 なら先頭）。Windows では関連付けで開く（ページは指定できない）。
		/// Linux ではページを指定して evince で開き、evince がなければ xdg-open で開く。
		/// </summary>
		public static void ShowPDFHelp(int page_)
		{
			string path = Path.Combine(Application.StartupPath, pdfName);
			if (Environment.OSVersion.Platform != PlatformID.Unix)
			{
				Process.Start(path);
				return;
			}

			if (page_ > 0)
			{
				try
				{
					Process.Start("evince", "--page-index=" + page_ + " \"" + path + "\"");
					return;
				}
				catch (Win32Exception)
				{
				}
			}
			Process.Start("xdg-open", "\"" + path + "\"");
		}
	}
}
