/*
 * Picks and describes the printer for one print mode. The constructor reads the saved name through
 * PrinterConfig and uses the default printer's name when it is empty. The PrinterName setter keeps
 * any name, but hands it to the shared PrinterSettings only after IsValid accepts it. Status,
 * driver and port come from CUPS through native calls. Save writes a name back through
 * PrinterConfig without changing this object.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 印刷の方法（PrintMode）で使うプリンタ。プリンタ名は PrinterConfig に保存し、無い名前でもそのまま持つ
	/// （印刷ダイアログが IsValid で調べて通常使うプリンタに戻す）。PrinterSettings は有る名前のときだけその
	/// プリンタになる（Mono の PrinterSettings は無い名前で例外になる）。状態・種類・場所は CUPS から読む。
	/// </summary>
	public class PrinterManager
	{
		private readonly PrinterSettings printerSettings = new PrinterSettings();
		private string printerName;

		/// <summary>mode_ の保存してあるプリンタ（無ければ通常使うプリンタ）</summary>
		public PrinterManager(PrintMode mode_)
		{
			PrintMode = mode_;
			string name = new PrinterConfig(mode_).PrinterName;
			// A new PrinterSettings starts on the system default printer, so its PrinterName is
			// the fallback when nothing is saved.
			PrinterName = string.IsNullOrEmpty(name) ? printerSettings.PrinterName : name;
		}

		public PrintMode PrintMode { get; private set; }

		public string PrinterName
		{
			get { return printerName; }
			set
			{
				printerName = value;
				// An invalid name is still kept in printerName while printerSettings stays on the
				// previous printer, so the two can differ.
				if (IsValid(value)) printerSettings.PrinterName = value;
			}
		}

		public PrinterSettings PrinterSettings
		{
			get { return printerSettings; }
		}

		public int Copies
		{
			set { printerSettings.Copies = (short)value; }
		}

		public string PrinterStatus
		{
			get
			{
				if (!IsValid(PrinterName)) return "利用できません";
				// Only the CUPS state codes 3, 4 and 5 get text. Anything else, including the
				// empty string CupsOption returns on failure, gives an empty status.
				switch (CupsOption("printer-state"))
				{
					case "3": return "準備完了";
					case "4": return "印刷中";
					case "5": return "停止";
					default: return "";
				}
			}
		}

		public string PrinterDriver
		{
			get { return CupsOption("printer-make-and-model"); }
		}

		public string PrinterPort
		{
			get { return CupsOption("device-uri"); }
		}

		/// <summary>用紙の大きさ（1/100 インチ）</summary>
		public Rectangle PaperRect
		{
			get
			{
				PaperSize paper = printerSettings.DefaultPageSettings.PaperSize;
				return new Rectangle(0, 0, paper.Width, paper.Height);
			}
		}

		/// <summary>印刷できる範囲（1/100 インチ）。プリンタが返さないときは用紙全体</summary>
		public Rectangle PrintableRect
		{
			get
			{
				RectangleF area = printerSettings.DefaultPageSettings.PrintableArea;
				// When PrintableArea is empty the whole paper is used. Otherwise Truncate drops
				// the fractions, e.g. 12.7 becomes 12.
				return area.IsEmpty ? PaperRect : Rectangle.Truncate(area);
			}
		}

		/// <summary>印刷できるプリンタの名前か</summary>
		public bool IsValid(string name_)
		{
			if (string.IsNullOrEmpty(name_)) return false;
			// The name must first be in InstalledPrinters. Only then is a throwaway
			// PrinterSettings built and asked IsValid, so an unknown name is never assigned.
			foreach (string installed in PrinterSettings.InstalledPrinters)
			{
				if (installed == name_) return new PrinterSettings { PrinterName = name_ }.IsValid;
			}
			return false;
		}

		/// <summary>プリンタの用紙の設定を表示する。変えたら true</summary>
		public bool ShowProperty(IntPtr owner_, string name_)
		{
			// A valid name becomes the current printer. The dialog edits printerSettings' own
			// DefaultPageSettings, so an accepted change shows in PaperRect and PrintableRect.
			if (!IsValid(name_)) throw new ArgumentException(name_);
			PrinterName = name_;
			using (PageSetupDialog dialog = new PageSetupDialog())
			{
				dialog.PrinterSettings = printerSettings;
				dialog.PageSettings = printerSettings.DefaultPageSettings;
				return dialog.ShowDialog(Control.FromHandle(owner_)) == DialogResult.OK;
			}
		}

		/// <summary>この方法のプリンタとして保存する</summary>
		public void Save(string printerName_)
		{
			PrinterConfig config = new PrinterConfig(PrintMode);
			config.PrinterName = printerName_;
			config.Save();
		}

		#region CUPS
		[DllImport("libcups.so.2")]
		private static extern IntPtr cupsGetNamedDest(IntPtr http, string name, string instance);
		[DllImport("libcups.so.2")]
		private static extern IntPtr cupsGetOption(string name, int num_options, IntPtr options);
		[DllImport("libcups.so.2")]
		private static extern void cupsFreeDests(int num_dests, IntPtr dests);

		/// <summary>CUPS のプリンタの属性（cups_dest_t: name, instance, is_default, num_options, options）</summary>
		private string CupsOption(string option_)
		{
			try
			{
				IntPtr dest = cupsGetNamedDest(IntPtr.Zero, PrinterName, null);
				if (dest == IntPtr.Zero) return "";
				try
				{
					// These offsets follow cups_dest_t: two pointers, then int is_default, then
					// int num_options, then the options pointer. On 64-bit that puts the count at
					// 20 and options at 24; on 32-bit, at 12 and 16.
					int count = Marshal.ReadInt32(dest, IntPtr.Size * 2 + 4);
					IntPtr options = Marshal.ReadIntPtr(dest, IntPtr.Size * 2 + 8);
					// cupsGetOption gives a zero pointer when the option is absent.
					// PtrToStringAnsi turns that into null, which becomes an empty string here.
					return Marshal.PtrToStringAnsi(cupsGetOption(option_, count, options)) ?? "";
				}
				finally
				{
					// The return value is already copied into a managed string before this runs.
					// The single dest from cupsGetNamedDest is then freed as a one-element array.
					cupsFreeDests(1, dest);
				}
			}
			catch (DllNotFoundException)
			{
				return "";
			}
		}
		#endregion
	}
}
