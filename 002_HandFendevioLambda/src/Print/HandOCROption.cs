/*
 * Edits the OCR font name and the negative sign for one print mode. Setting PrintMode loads them
 * from that mode's PrinterConfig, and IsChange and Save compare them with, or write them to, a new
 * PrinterConfig for the same mode.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// OCR 印刷の設定（数字のフォント、負の記号）。PrintMode の PrinterConfig を読み書きする。
	/// </summary>
	public partial class HandOCROption : UserControl
	{
		private PrintMode printMode = PrintMode.白紙;

		public HandOCROption()
		{
			InitializeComponent();
		}

		public PrintMode PrintMode
		{
			set
			{
				printMode = value;
				PrinterConfig config = new PrinterConfig(value);
				OcrFontName = config.OcrFontName;
				OcrMinusSign = config.OcrMinusSign;
			}
		}

		public string OcrFontName
		{
			// The value goes through Text because the combo boxes keep their editable default
			// style, so a name that is not in the list is still shown and saved.
			get { return comboBoxFont.Text; }
			set { comboBoxFont.Text = value; }
		}

		public string OcrMinusSign
		{
			get { return comboBoxMinus.Text; }
			set { comboBoxMinus.Text = value; }
		}

		/// <summary>保存してある設定から変えたか</summary>
		public bool IsChange
		{
			get
			{
				PrinterConfig config = new PrinterConfig(printMode);
				return config.OcrFontName != OcrFontName || config.OcrMinusSign != OcrMinusSign;
			}
		}

		public void Save()
		{
			PrinterConfig config = new PrinterConfig(printMode);
			config.OcrFontName = OcrFontName;
			config.OcrMinusSign = OcrMinusSign;
			config.Save();
		}
	}
}
