/*
 * A small window that shows the form being printed and how many pages have printed so far.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 印刷中の帳票名と進み具合（印刷したページ数）を表示する。
	/// </summary>
	public partial class HandPrintingDialog : Form
	{
		public HandPrintingDialog()
		{
			InitializeComponent();
		}

		/// <summary>印刷中の帳票名</summary>
		public string Caption
		{
			get { return labelCaption.Text; }
			set { labelCaption.Text = value; }
		}

		/// <summary>印刷したページ数（Maximum を超えると Maximum を広げる）</summary>
		public int Value
		{
			get { return progressBar.Value; }
			set
			{
				// Maximum grows first, so a count past it is accepted; with the default Maximum of
				// 100, a value of 120 raises it to 120.
				if (value > progressBar.Maximum) progressBar.Maximum = value;
				progressBar.Value = value;
			}
		}
	}
}
