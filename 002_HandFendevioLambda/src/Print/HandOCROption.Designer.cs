namespace Hand.Fendevio.Lambda.Print
{
	partial class HandOCROption
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelFont = new System.Windows.Forms.Label();
			this.comboBoxFont = new System.Windows.Forms.ComboBox();
			this.labelMinus = new System.Windows.Forms.Label();
			this.comboBoxMinus = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// labelFont
			// 
			this.labelFont.AutoSize = true;
			this.labelFont.Location = new System.Drawing.Point(12, 16);
			this.labelFont.Name = "labelFont";
			this.labelFont.TabIndex = 0;
			this.labelFont.Text = "OCR 文字のフォント";
			// 
			// comboBoxFont
			// 
			this.comboBoxFont.Items.AddRange(new object[] { "ＭＳ ゴシック", "OCRB", "OCR-B 申告書【＋,－】" });
			this.comboBoxFont.Location = new System.Drawing.Point(180, 12);
			this.comboBoxFont.Name = "comboBoxFont";
			this.comboBoxFont.Size = new System.Drawing.Size(240, 24);
			this.comboBoxFont.TabIndex = 1;
			// 
			// labelMinus
			// 
			this.labelMinus.AutoSize = true;
			this.labelMinus.Location = new System.Drawing.Point(12, 56);
			this.labelMinus.Name = "labelMinus";
			this.labelMinus.TabIndex = 2;
			this.labelMinus.Text = "負の数の記号";
			// 
			// comboBoxMinus
			// 
			this.comboBoxMinus.Items.AddRange(new object[] { "△", "▲", "－", "-" });
			this.comboBoxMinus.Location = new System.Drawing.Point(180, 52);
			this.comboBoxMinus.Name = "comboBoxMinus";
			this.comboBoxMinus.Size = new System.Drawing.Size(80, 24);
			this.comboBoxMinus.TabIndex = 3;
			// 
			// HandOCROption
			// 
			this.Controls.Add(this.labelFont);
			this.Controls.Add(this.comboBoxFont);
			this.Controls.Add(this.labelMinus);
			this.Controls.Add(this.comboBoxMinus);
			this.Name = "HandOCROption";
			this.Size = new System.Drawing.Size(440, 100);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelFont;
		private System.Windows.Forms.ComboBox comboBoxFont;
		private System.Windows.Forms.Label labelMinus;
		private System.Windows.Forms.ComboBox comboBoxMinus;
	}
}
