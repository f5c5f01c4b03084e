namespace Hand.Fendevio.Lambda.Print
{
	partial class HandPrinterAdjustDialog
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
			this.buttonPrint = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.numericLeft = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericTop = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericWidth = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericHeight = new System.Windows.Forms.NumericUpDown();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonPrint
			// 
			this.buttonPrint.Location = new System.Drawing.Point(12, 10);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(160, 28);
			this.buttonPrint.TabIndex = 0;
			this.buttonPrint.Text = "調整用紙の印刷(&P)";
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 52);
			this.label1.Name = "label1";
			this.label1.TabIndex = 1;
			this.label1.Text = "①．用紙の左端から Ａ の線まで（㎜）";
			// 
			// numericLeft
			// 
			this.numericLeft.DecimalPlaces = 1;
			this.numericLeft.Location = new System.Drawing.Point(300, 48);
			this.numericLeft.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.numericLeft.Name = "numericLeft";
			this.numericLeft.Size = new System.Drawing.Size(90, 24);
			this.numericLeft.TabIndex = 2;
			this.numericLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 84);
			this.label2.Name = "label2";
			this.label2.TabIndex = 3;
			this.label2.Text = "②．用紙の上端から Ｂ の線まで（㎜）";
			// 
			// numericTop
			// 
			this.numericTop.DecimalPlaces = 1;
			this.numericTop.Location = new System.Drawing.Point(300, 80);
			this.numericTop.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.numericTop.Name = "numericTop";
			this.numericTop.Size = new System.Drawing.Size(90, 24);
			this.numericTop.TabIndex = 4;
			this.numericTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 116);
			this.label3.Name = "label3";
			this.label3.TabIndex = 5;
			this.label3.Text = "③．左上の■から右上の■まで（㎜）";
			// 
			// numericWidth
			// 
			this.numericWidth.DecimalPlaces = 1;
			this.numericWidth.Location = new System.Drawing.Point(300, 112);
			this.numericWidth.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.numericWidth.Name = "numericWidth";
			this.numericWidth.Size = new System.Drawing.Size(90, 24);
			this.numericWidth.TabIndex = 6;
			this.numericWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 148);
			this.label4.Name = "label4";
			this.label4.TabIndex = 7;
			this.label4.Text = "④．左上の■から左下の■まで（㎜）";
			// 
			// numericHeight
			// 
			this.numericHeight.DecimalPlaces = 1;
			this.numericHeight.Location = new System.Drawing.Point(300, 144);
			this.numericHeight.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.numericHeight.Name = "numericHeight";
			this.numericHeight.Size = new System.Drawing.Size(90, 24);
			this.numericHeight.TabIndex = 8;
			this.numericHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(214, 184);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(85, 28);
			this.buttonOK.TabIndex = 9;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(305, 184);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(85, 28);
			this.buttonCancel.TabIndex = 10;
			this.buttonCancel.Text = "キャンセル";
			// 
			// HandPrinterAdjustDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(404, 224);
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericLeft);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numericTop);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numericWidth);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numericHeight);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.IsLocationMemory = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HandPrinterAdjustDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "印字位置調整";
			this.Load += new System.EventHandler(this.HandPrinterAdjustDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button buttonPrint;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericLeft;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericTop;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericWidth;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericHeight;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
