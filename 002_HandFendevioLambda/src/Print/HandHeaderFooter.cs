/*
 * Edits the header and footer settings of one print mode: whether each is printed, its text and
 * its alignment. Setting PrintMode stores the mode and loads that mode's saved PrinterConfig into
 * the controls. IsChange and Save later build a new PrinterConfig for the same stored mode, to
 * compare against it or to write to it. The controls hold the current values, and the properties
 * only read and write them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// ヘッダー・フッターの設定（印刷するか、文字列、位置）。PrintMode の PrinterConfig を読み書きする。
	/// 文字列には ＆[事業者名] などの差込み項目を書ける（DrawClass が値に置き換える）。
	/// </summary>
	public partial class HandHeaderFooter : UserControl
	{
		/// <summary>
		/// The order matches the combo items 左, 中央, 右 and the StringAlignment values Near=0,
		/// Center=1, Far=2, so a selected index and an alignment convert by a direct cast.
		/// </summary>
		private static readonly StringAlignment[] Aligns = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
		private const string Items = "＆[事業者名]　＆[申告区分]　＆[課税期間]　＆[日付]　＆[時刻]";

		/// <summary>
		/// Until PrintMode is set, IsChange and Save use 白紙.
		/// </summary>
		private PrintMode printMode = PrintMode.白紙;

		public HandHeaderFooter()
		{
			InitializeComponent();
		}

		/// <summary>差込み項目に ＆[税理士事務所名] を含めるか</summary>
		public bool IsZeirishi
		{
			// Each set rebuilds the whole label, so setting false after true removes the extra
			// item.
			set { labelItems.Text = "差込み項目： " + Items + (value ? "　＆[税理士事務所名]" : ""); }
		}

		public PrintMode PrintMode
		{
			set
			{
				printMode = value;
				PrinterConfig config = new PrinterConfig(value);
				IsHeader = config.IsHeader;
				HeaderText = config.HeaderText;
				HeaderAlign = config.HeaderAlign;
				IsFooter = config.IsFooter;
				FooterText = config.FooterText;
				FooterAlign = config.FooterAlign;
			}
		}

		public bool IsHeader
		{
			get { return checkBoxHeader.Checked; }
			set { checkBoxHeader.Checked = value; }
		}

		public string HeaderText
		{
			get { return textBoxHeader.Text; }
			set { textBoxHeader.Text = value; }
		}

		public StringAlignment HeaderAlign
		{
			get { return Aligns[comboBoxHeaderAlign.SelectedIndex]; }
			// For example, Center (1) selects index 1, which is 中央.
			set { comboBoxHeaderAlign.SelectedIndex = (int)value; }
		}

		public bool IsFooter
		{
			get { return checkBoxFooter.Checked; }
			set { checkBoxFooter.Checked = value; }
		}

		public string FooterText
		{
			get { return textBoxFooter.Text; }
			set { textBoxFooter.Text = value; }
		}

		public StringAlignment FooterAlign
		{
			get { return Aligns[comboBoxFooterAlign.SelectedIndex]; }
			set { comboBoxFooterAlign.SelectedIndex = (int)value; }
		}

		/// <summary>保存してある設定から変えたか</summary>
		public bool IsChange
		{
			get
			{
				PrinterConfig config = new PrinterConfig(printMode);
				return config.IsHeader != IsHeader || config.HeaderText != HeaderText || config.HeaderAlign != HeaderAlign
					|| config.IsFooter != IsFooter || config.FooterText != FooterText || config.FooterAlign != FooterAlign;
			}
		}

		public void Save()
		{
			PrinterConfig config = new PrinterConfig(printMode);
			config.IsHeader = IsHeader;
			config.HeaderText = HeaderText;
			config.HeaderAlign = HeaderAlign;
			config.IsFooter = IsFooter;
			config.FooterText = FooterText;
			config.FooterAlign = FooterAlign;
			config.Save();
		}
	}
}
