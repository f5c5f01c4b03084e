/*
 * Keeps one printer setting per PrintMode in the shared ConfigManager setting list. The mode
 * constructor copies every field of a matching saved entry into a new object instead of returning
 * that entry, so edits stay local until Save. Save removes every entry for the mode and adds this
 * instance itself, leaving exactly one entry for that mode. It then writes the whole
 * configuration.
 */
using System.Drawing;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 印刷の方法（PrintMode）ごとの印刷設定。プログラムの設定（ConfigManager.Setting.PrinterConfigs）に保存する。
	/// 長さは mm。
	/// </summary>
	public class PrinterConfig
	{
		/// <summary>設定ファイルから読むためのコンストラクタ</summary>
		public PrinterConfig()
		{
		}

		/// <summary>保存してある mode_ の設定を読む（無ければ既定値）</summary>
		public PrinterConfig(PrintMode mode_)
		{
			Mode = mode_;
			// Find returns the first entry with this mode, or null. With null, the property
			// initialisers stay in force, for example PageScale 100 and both alignments Far.
			PrinterConfig saved = ConfigManager.GetInstance().Setting.PrinterConfigs.Find(c => c.Mode == mode_);
			if (saved != null)
			{
				PrinterName = saved.PrinterName;
				PageScale = saved.PageScale;
				PageLocation = saved.PageLocation;
				PrinterAdjust = saved.PrinterAdjust;
				OcrFontName = saved.OcrFontName;
				OcrMinusSign = saved.OcrMinusSign;
				IsHeader = saved.IsHeader;
				HeaderText = saved.HeaderText;
				HeaderAlign = saved.HeaderAlign;
				IsFooter = saved.IsFooter;
				FooterText = saved.FooterText;
				FooterAlign = saved.FooterAlign;
			}
		}

		public PrintMode Mode { get; set; }

		/// <summary>使うプリンタ（空は通常使うプリンタ）</summary>
		public string PrinterName { get; set; } = "";

		/// <summary>拡大縮小率（％）</summary>
		public decimal PageScale { get; set; } = 100m;

		/// <summary>印字位置の移動（負は左・上）</summary>
		public PointF PageLocation { get; set; }

		/// <summary>プリンタの印字位置調整（X,Y はずれ、幅・高さは調整用紙の寸法の不足分）</summary>
		public RectangleF PrinterAdjust { get; set; }

		/// <summary>OCR 用のフォント</summary>
		public string OcrFontName { get; set; } = "ＭＳ ゴシック";

		/// <summary>OCR 用の負の記号</summary>
		public string OcrMinusSign { get; set; } = "△";

		public bool IsHeader { get; set; }
		public string HeaderText { get; set; } = "";
		public StringAlignment HeaderAlign { get; set; } = StringAlignment.Far;
		public bool IsFooter { get; set; }
		public string FooterText { get; set; } = "";
		public StringAlignment FooterAlign { get; set; } = StringAlignment.Far;

		/// <summary>この方法の設定として保存する</summary>
		public void Save()
		{
			ConfigManager configManager = ConfigManager.GetInstance();
			// Because the list then holds this very object rather than a copy, later changes to it
			// also show in the setting, even before the next Save.
			configManager.Setting.PrinterConfigs.RemoveAll(c => c.Mode == Mode);
			configManager.Setting.PrinterConfigs.Add(this);
			configManager.Save();
		}
	}
}
