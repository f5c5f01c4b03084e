/*
 * Prints an adjustment sheet and stores the printer's offset and scale correction for the current
 * print mode. Printer must be set before the form loads, because Load, printing and OK all read
 * its PrintMode. The four boxes hold measured lengths, not corrections. Each box shows the
 * reference minus the stored adjustment, and OK reverses that.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 印字位置調整。調整用紙（DrawClass.DrawAdjust）を印刷し、測った４つの長さからプリンタのずれと縮みを
	/// 求めて、Printer の印刷の方法の PrinterConfig.PrinterAdjust に保存する。保存したら DialogResult.OK。
	/// </summary>
	public partial class HandPrinterAdjustDialog : FormBase
	{
		/// <summary>調整用紙の基準（A の線の位置と■の間の長さ）</summary>
		private readonly RectangleF reference = new DrawClass().ADJUSTREGVALUE;

		public HandPrinterAdjustDialog()
		{
			InitializeComponent();
		}

		/// <summary>調整するプリンタ（印刷の方法とともに）</summary>
		public PrinterManager Printer { get; set; }

		private void HandPrinterAdjustDialog_Load(object sender, EventArgs e)
		{
			RectangleF adjust = new PrinterConfig(Printer.PrintMode).PrinterAdjust;
			// For example, with reference.X 20 and adjust.X -1.5 the box shows 21.5, and pressing
			// OK with 21.5 gives -1.5 again.
			numericLeft.Value = (decimal)(reference.X - adjust.X);
			numericTop.Value = (decimal)(reference.Y - adjust.Y);
			numericWidth.Value = (decimal)(reference.Width - adjust.Width);
			numericHeight.Value = (decimal)(reference.Height - adjust.Height);
		}

		private void buttonPrint_Click(object sender, EventArgs e)
		{
			try
			{
				using (PrintDocument document = new PrintDocument())
				{
					document.DocumentName = Text;
					document.PrinterSettings = Printer.PrinterSettings;
					document.PrintPage += delegate(object sender_, PrintPageEventArgs e_)
					{
						e_.Graphics.PageUnit = GraphicsUnit.Point;
						// Points scaled by 72/25.4 make one drawing unit one millimetre, like the
						// script lengths.
						e_.Graphics.ScaleTransform(72f / 25.4f, 72f / 25.4f);
						DrawClass draw = new DrawClass();
						draw.Config = new PrinterConfig(Printer.PrintMode);
						draw.PrintAction = PrintAction.PrintToPrinter;
						draw.PrintableRect = Printer.PrintableRect;
						draw.DrawAdjust(e_.Graphics, RectangleF.Empty);
					};
					document.Print();
				}
			}
			catch (Exception)
			{
				// Any failure while printing shows message M75 and leaves the dialog open.
				MessageMan.MessageShow("M75");
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			PrinterConfig config = new PrinterConfig(Printer.PrintMode);
			RectangleF adjust = new RectangleF(reference.X - (float)numericLeft.Value, reference.Y - (float)numericTop.Value,
				reference.Width - (float)numericWidth.Value, reference.Height - (float)numericHeight.Value);
			// The dialog saves and returns OK only when the adjustment differs from the stored
			// one; otherwise it closes with Cancel.
			if (adjust != config.PrinterAdjust)
			{
				config.PrinterAdjust = adjust;
				config.Save();
				DialogResult = DialogResult.OK;
			}
			else
			{
				DialogResult = DialogResult.Cancel;
			}
		}
	}
}
