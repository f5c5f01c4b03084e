/*
 * Shows a modal message with an icon, a wrapped body text, an optional read-only detail area and
 * caller-supplied buttons, and keeps the ID of the button used to close it. The caller constructs
 * it, calls AddButton for each button, shows it as a dialog, then reads SelectedButtonID. The
 * constructor sizes the top panel to the wrapped text, and SetDetailVisible derives the window
 * height from the top panel, the 150-pixel detail area and the bottom panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// MessageManager のメッセージダイアログ。タイトル・本文・詳細・アイコンとボタンを表示し、
	/// 押されたボタンのIDを SelectedButtonID に持つ。
	/// </summary>
	public partial class FormMessage : Form
	{
		/// <summary>詳細を開いたときの高さ</summary>
		private const int detailHeight = 150;

		/// <summary>
		/// Stays "" unless a cancel button is added, so closing with no cancel button and no click
		/// yields "".
		/// </summary>
		private string selectedButtonID = "";

		public FormMessage(string title_, string main_, string detail_, Icon icon_, string messageID_, bool isDetailDisp_)
		{
			InitializeComponent();

			this.Text = title_;
			this.labelMain.Text = main_;
			this.textBoxDetail.Text = detail_;
			// icon_ must not be null, because ToBitmap is called on it without a check.
			this.pictureBoxIcon.Image = icon_.ToBitmap();
			this.labelID.Text = messageID_;
			bool hasDetail_ = !string.IsNullOrEmpty(detail_);
			this.buttonDetail.Visible = hasDetail_;
			// 本文は幅で折り返し、その高さに合わせる
			using (Graphics g_ = this.labelMain.CreateGraphics())
			{
				// Measures the text wrapped to the label's 412-pixel width. For example, a
				// measured height of 47.3 gives 48, while one short line keeps the icon's 32 so
				// the icon still fits.
				this.labelMain.Height = Math.Max(this.pictureBoxIcon.Height
					, (int)Math.Ceiling(g_.MeasureString(main_, this.labelMain.Font, this.labelMain.Width).Height));
			}
			// With a 32-pixel label at y=12, this gives 12+32+12 = 56, the designer's height.
			this.panelMain.Height = this.labelMain.Bottom + 12;
			SetDetailVisible(isDetailDisp_ && hasDetail_);
		}

		/// <summary>押されたボタンのID。押されずに閉じたときはキャンセルボタンのID（なければ ""）</summary>
		public string SelectedButtonID
		{
			get { return selectedButtonID; }
		}

		/// <summary>
		/// ボタンを右に追加する。isAccept_ は Enter、isCancel_ は Esc で押されるボタン。
		/// </summary>
		public void AddButton(string id_, string text_, string tooltip_, bool isAccept_, bool isCancel_)
		{
			Button button_ = new Button();
			button_.Text = text_;
			button_.Tag = id_;
			button_.AutoSize = true;
			button_.MinimumSize = new Size(88, 25);
			button_.UseVisualStyleBackColor = true;
			button_.Click += new EventHandler(button_Click);
			this.toolTip1.SetToolTip(button_, tooltip_);
			this.flowLayoutPanelButtons.Controls.Add(button_);
			if (isAccept_)
			{
				this.AcceptButton = button_;
			}
			if (isCancel_)
			{
				this.CancelButton = button_;
				// Presets the result to the cancel button's ID, so closing by Esc or the close box
				// reports it. A later cancel button overwrites it.
				selectedButtonID = id_;
			}
		}

		private void SetDetailVisible(bool visible_)
		{
			this.panelDetail.Visible = visible_;
			this.buttonDetail.Text = (visible_ ? "詳細(&D) <<" : "詳細(&D) >>");
			// Example with a one-line body: 56 + 150 + 44 = 250 when the detail is open, and 100
			// when it is closed.
			this.ClientSize = new Size(this.ClientSize.Width
				, this.panelMain.Height + (visible_ ? detailHeight : 0) + this.panelBottom.Height);
		}

		private void button_Click(object sender, EventArgs e)
		{
			selectedButtonID = (string)((Button)sender).Tag;
			// Setting DialogResult closes the modal dialog; the ID was stored just before this.
			this.DialogResult = DialogResult.OK;
		}

		private void buttonDetail_Click(object sender, EventArgs e)
		{
			SetDetailVisible(!this.panelDetail.Visible);
		}

		private void FormMessage_Shown(object sender, EventArgs e)
		{
			// Enter で押されるボタンにフォーカスを置く
			Button accept_ = this.AcceptButton as Button;
			if (accept_ != null)
			{
				accept_.Focus();
			}
		}
	}
}
