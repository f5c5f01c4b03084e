namespace Hand.Fendevio.Shohi20
{
	partial class FormPrintSettingKobetu
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxPrint = new System.Windows.Forms.GroupBox();
			this.checkBoxDaihyo = new System.Windows.Forms.CheckBox();
			this.checkBoxKeiri = new System.Windows.Forms.CheckBox();
			this.checkBoxZeirishi = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxPrint.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxPrint
			// 
			this.groupBoxPrint.Controls.Add(this.checkBoxDaihyo);
			this.groupBoxPrint.Controls.Add(this.checkBoxKeiri);
			this.groupBoxPrint.Controls.Add(this.checkBoxZeirishi);
			this.groupBoxPrint.Location = new System.Drawing.Point(12, 12);
			this.groupBoxPrint.Name = "groupBoxPrint";
			this.groupBoxPrint.Size = new System.Drawing.Size(310, 110);
			this.groupBoxPrint.TabIndex = 0;
			this.groupBoxPrint.TabStop = false;
			this.groupBoxPrint.Text = "印刷する項目";
			// 
			// checkBoxDaihyo
			// 
			this.checkBoxDaihyo.AutoSize = true;
			this.checkBoxDaihyo.Location = new System.Drawing.Point(16, 24);
			this.checkBoxDaihyo.Name = "checkBoxDaihyo";
			this.checkBoxDaihyo.TabIndex = 0;
			this.checkBoxDaihyo.Text = "代表者氏名";
			this.checkBoxDaihyo.UseVisualStyleBackColor = true;
			// 
			// checkBoxKeiri
			// 
			this.checkBoxKeiri.AutoSize = true;
			this.checkBoxKeiri.Location = new System.Drawing.Point(16, 50);
			this.checkBoxKeiri.Name = "checkBoxKeiri";
			this.checkBoxKeiri.TabIndex = 1;
			this.checkBoxKeiri.Text = "経理責任者名";
			this.checkBoxKeiri.UseVisualStyleBackColor = true;
			// 
			// checkBoxZeirishi
			// 
			this.checkBoxZeirishi.AutoSize = true;
			this.checkBoxZeirishi.Location = new System.Drawing.Point(16, 76);
			this.checkBoxZeirishi.Name = "checkBoxZeirishi";
			this.checkBoxZeirishi.TabIndex = 2;
			this.checkBoxZeirishi.Text = "税理士事務所名・事業所番号・税理士名";
			this.checkBoxZeirishi.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(116, 134);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(100, 28);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(222, 134);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(100, 28);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// FormPrintSettingKobetu
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(334, 174);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.groupBoxPrint);
			this.Font = new System.Drawing.Font("メイリオ", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPrintSettingKobetu";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "印字設定";
			this.groupBoxPrint.ResumeLayout(false);
			this.groupBoxPrint.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxPrint;
		private System.Windows.Forms.CheckBox checkBoxDaihyo;
		private System.Windows.Forms.CheckBox checkBoxKeiri;
		private System.Windows.Forms.CheckBox checkBoxZeirishi;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
