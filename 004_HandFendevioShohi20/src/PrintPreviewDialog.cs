/*
 * Preview window that can print the shown document and edit its page settings. The page-setting
 * button wraps HandPageSettings in a temporary dialog and redraws the preview only when a change
 * was saved.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// 印刷プレビュー。印刷ボタンは表示中の帳票をプレビューのプリンタに印刷する。オプション２（ページ設定、
	/// 申告書のときだけ表示）はこの印刷の方法の拡大縮小・印字位置を変えて表示し直す。
	/// </summary>
	public class PrintPreviewDialog : HandPreviewDialog
	{
		public PrintPreviewDialog()
		{
			ButtonPrintOption2.Text = "ページ設定";
			ButtonPrintOut.Click += new EventHandler(ButtonPrintOut_Click);
			ButtonPrintOption2.Click += new EventHandler(ButtonPrintOption2_Click);
		}

		public DataManager DataManager { get; set; }

		/// <summary>
		/// Option1 to Option3 are write-only switches that set the visibility of the three option
		/// buttons.
		/// </summary>
		public bool Option1
		{
			set { ButtonPrintOption1.Visible = value; }
		}

		public bool Option2
		{
			set { ButtonPrintOption2.Visible = value; }
		}

		public bool Option3
		{
			set { ButtonPrintOption3.Visible = value; }
		}

		private void ButtonPrintOut_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// The preview's printer settings are copied onto the document before each print,
				// so the print goes to the printer the preview uses.
				Document.PrinterSettings = Printer.PrinterSettings;
				// The preview leaves its own controller on the document (Mono), so the printer's is set again.
				Document.PrintController = new StandardPrintController();
				Document.Print();
				// If the document reports IsAbort after printing, message M91 is shown; any
				// exception shows M75 instead.
				if (Document.IsAbort) MessageMan.MessageShow("M91");
			}
			catch (Exception)
			{
				MessageMan.MessageShow("M75");
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void ButtonPrintOption2_Click(object sender, EventArgs e)
		{
			using (Form form = new Form())
			using (HandPageSettings settings = new HandPageSettings())
			{
				Button ok = new Button();
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				ok.Dock = DockStyle.Bottom;
				settings.Dock = DockStyle.Fill;
				settings.PrintMode = Document.PrintMode;
				form.Controls.Add(settings);
				form.Controls.Add(ok);
				form.AcceptButton = ok;
				form.ClientSize = new Size(560, 460);
				form.StartPosition = FormStartPosition.CenterParent;
				form.Text = ButtonPrintOption2.Text;
				// Settings are saved and the preview redrawn only when OK is pressed and IsChange
				// is set; closing the dialog any other way discards them.
				if (form.ShowDialog(this) == DialogResult.OK && settings.IsChange)
				{
					settings.Save();
					PreviewControl.InvalidatePreview();
				}
			}
		}
	}
}
