/*
 * Entry point that runs FormMain as the message loop on an STA thread and returns when that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Shohi20
{
	internal static class Program
	{
		/// <summary>
		/// メインウインドウを開く（起動引数は FormMainBase が読む）
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.Run(new FormMain());
		}
	}
}
