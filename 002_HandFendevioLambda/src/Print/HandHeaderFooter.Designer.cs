namespace Hand.Fendevio.Lambda.Print
{
	partial class HandHeaderFooter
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
			this.checkBoxHeader = new System.Windows.Forms.CheckBox();
			this.textBoxHeader = new System.Windows.Forms.TextBox();
			this.comboBoxHeaderAlign = new System.Windows.Forms.ComboBox();
			this.checkBoxFooter = new System.Windows.Forms.CheckBox();
			this.textBoxFooter = new System.Windows.Forms.TextBox();
			this.comboBoxFooterAlign = new System.Windows.Forms.ComboBox();
			this.labelItems = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBoxHeader
			// 
			this.checkBoxHeader.AutoSize = true;
			this.checkBoxHeader.Location = new System.Drawing.Point(12, 12);
			this.checkBoxHeader.Name = "checkBoxHeader";
			this.checkBoxHeader.TabIndex = 0;
			this.checkBoxHeader.Text = "ヘッダーを印刷する";
			// 
			// textBoxHeader
			// 
			this.textBoxHeader.Location = new System.Drawing.Point(12, 40);
			this.textBoxHeader.Name = "textBoxHeader";
			this.textBoxHeader.Size = new System.Drawing.Size(420, 24);
			this.textBoxHeader.TabIndex = 1;
			// 
			// comboBoxHeaderAlign
			// 
			this.comboBoxHeaderAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxHeaderAlign.Items.AddRange(new object[] { "左", "中央", "右" });
			this.comboBoxHeaderAlign.Location = new System.Drawing.Point(440, 40);
			this.comboBoxHeaderAlign.Name = "comboBoxHeaderAlign";
			this.comboBoxHeaderAlign.Size = new System.Drawing.Size(80, 24);
			this.comboBoxHeaderAlign.TabIndex = 2;
			// 
			// checkBoxFooter
			// 
			this.checkBoxFooter.AutoSize = true;
			this.checkBoxFooter.Location = new System.Drawing.Point(12, 84);
			this.checkBoxFooter.Name = "checkBoxFooter";
			this.checkBoxFooter.TabIndex = 3;
			this.checkBoxFooter.Text = "フッターを印刷する";
			// 
			// textBoxFooter
			// 
			this.textBoxFooter.Location = new System.Drawing.Point(12, 112);
			this.textBoxFooter.Name = "textBoxFooter";
			this.textBoxFooter.Size = new System.Drawing.Size(420, 24);
			this.textBoxFooter.TabIndex = 4;
			// 
			// comboBoxFooterAlign
			// 
			this.comboBoxFooterAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFooterAlign.Items.AddRange(new object[] { "左", "中央", "右" });
			this.comboBoxFooterAlign.Location = new System.Drawing.Point(440, 112);
			this.comboBoxFooterAlign.Name = "comboBoxFooterAlign";
			this.comboBoxFooterAlign.Size = new System.Drawing.Size(80, 24);
			this.comboBoxFooterAlign.TabIndex = 5;
			// 
			// labelItems
			// 
			this.labelItems.Location = new System.Drawing.Point(12, 156);
			this.labelItems.Name = "labelItems";
			this.labelItems.Size = new System.Drawing.Size(508, 48);
			this.labelItems.TabIndex = 6;
			// 
			// HandHeaderFooter
			// 
			this.Controls.Add(this.checkBoxHeader);
			this.Controls.Add(this.textBoxHeader);
			this.Controls.Add(this.comboBoxHeaderAlign);
			this.Controls.Add(this.checkBoxFooter);
			this.Controls.Add(this.textBoxFooter);
			this.Controls.Add(this.comboBoxFooterAlign);
			this.Controls.Add(this.labelItems);
			this.Name = "HandHeaderFooter";
			this.Size = new System.Drawing.Size(540, 220);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.CheckBox checkBoxHeader;
		private System.Windows.Forms.TextBox textBoxHeader;
		private System.Windows.Forms.ComboBox comboBoxHeaderAlign;
		private System.Windows.Forms.CheckBox checkBoxFooter;
		private System.Windows.Forms.TextBox textBoxFooter;
		private System.Windows.Forms.ComboBox comboBoxFooterAlign;
		private System.Windows.Forms.Label labelItems;
	}
}
