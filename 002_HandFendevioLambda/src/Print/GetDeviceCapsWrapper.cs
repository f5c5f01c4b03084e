/*
 * Reports a printer's resolution, hard margins, paper size and printable area in dots, reading
 * them from .NET PageSettings for each index in CommandIndex. Init must succeed before GetData is
 * called, because Init loads the page settings and resolution. Dispose drops the page settings.
 */
using System;
using System.Drawing.Printing;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// プリンタの解像度・余白・用紙の大きさ（ドット）。Windows の GetDeviceCaps の値をプリンタの設定から求める。
	/// </summary>
	public class GetDeviceCapsWrapper : IDisposable
	{
		public enum CommandIndex
		{
			LOGPIXELSX,
			LOGPIXELSY,
			PHYSICALOFFSETX,
			PHYSICALOFFSETY,
			PHYSICALWIDTH,
			PHYSICALHEIGHT,
			HORZRES,
			VERTRES,
		}

		private PageSettings pageSettings;
		private int dpiX;
		private int dpiY;

		/// <summary>プリンタの値を読む。無効なプリンタなら false</summary>
		public bool Init(string printerName_)
		{
			PrinterManager printer = new PrinterManager(PrintMode.白紙);
			if (!printer.IsValid(printerName_)) return false;
			printer.PrinterName = printerName_;
			PrinterSettings settings = printer.PrinterSettings;
			pageSettings = settings.DefaultPageSettings;
			// A resolution of zero or less falls back to 300 dpi across, and to the horizontal
			// value down.
			dpiX = pageSettings.PrinterResolution.X > 0 ? pageSettings.PrinterResolution.X : 300;
			dpiY = pageSettings.PrinterResolution.Y > 0 ? pageSettings.PrinterResolution.Y : dpiX;
			return true;
		}

		/// <summary>値（長さはドット）</summary>
		public int GetData(CommandIndex index_)
		{
			PaperSize paper = pageSettings.PaperSize;
			switch (index_)
			{
				case CommandIndex.LOGPIXELSX: return dpiX;
				case CommandIndex.LOGPIXELSY: return dpiY;
				case CommandIndex.PHYSICALOFFSETX: return Dots(pageSettings.HardMarginX, dpiX);
				case CommandIndex.PHYSICALOFFSETY: return Dots(pageSettings.HardMarginY, dpiY);
				case CommandIndex.PHYSICALWIDTH: return Dots(paper.Width, dpiX);
				case CommandIndex.PHYSICALHEIGHT: return Dots(paper.Height, dpiY);
				case CommandIndex.HORZRES: return Dots(pageSettings.PrintableArea.Width > 0 ? pageSettings.PrintableArea.Width : paper.Width, dpiX);
				// VERTRES and any other index land here. An empty printable area falls back to the
				// full paper height.
				default: return Dots(pageSettings.PrintableArea.Height > 0 ? pageSettings.PrintableArea.Height : paper.Height, dpiY);
			}
		}

		/// <summary>1/100 インチをドットに</summary>
		private static int Dots(float hundredths_, int dpi_)
		{
			// PageSettings lengths are in hundredths of an inch: 827 at 300 dpi gives 827*300/100
			// = 2481 dots, with any fraction dropped.
			return (int)(hundredths_ * dpi_ / 100);
		}

		public void Dispose()
		{
			pageSettings = null;
		}
	}
}
