namespace Hand.Fendevio.Lambda
{
	partial class DialogDataRecovery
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
			this.labelMessage = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelNumberCaption = new System.Windows.Forms.Label();
			this.labelNumber = new System.Windows.Forms.Label();
			this.labelNameCaption = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.labelSaveTimeCaption = new System.Windows.Forms.Label();
			this.labelSaveTime = new System.Windows.Forms.Label();
			this.labelFileNameCaption = new System.Windows.Forms.Label();
			this.labelFileName = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(20, 16);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(440, 60);
			this.labelMessage.TabIndex = 0;
			this.labelMessage.Text = "前回、プログラムが正しく終了しなかったため、自動保存されたデータが残っています。\r\nこのデータを回復しますか？\r\n（「破棄する」を押すと、自動保存されたデータは削除されます）";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.labelNumberCaption, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelNumber, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelNameCaption, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelName, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelSaveTimeCaption, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelSaveTime, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelFileNameCaption, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.labelFileName, 1, 3);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 84);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(440, 96);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// labelNumberCaption
			// 
			this.labelNumberCaption.AutoSize = true;
			this.labelNumberCaption.Name = "labelNumberCaption";
			// 
			// labelNumber
			// 
			this.labelNumber.AutoSize = true;
			this.labelNumber.Name = "labelNumber";
			// 
			// labelNameCaption
			// 
			this.labelNameCaption.AutoSize = true;
			this.labelNameCaption.Name = "labelNameCaption";
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Name = "labelName";
			// 
			// labelSaveTimeCaption
			// 
			this.labelSaveTimeCaption.AutoSize = true;
			this.labelSaveTimeCaption.Name = "labelSaveTimeCaption";
			this.labelSaveTimeCaption.Text = "自動保存の日時";
			// 
			// labelSaveTime
			// 
			this.labelSaveTime.AutoSize = true;
			this.labelSaveTime.Name = "labelSaveTime";
			// 
			// labelFileNameCaption
			// 
			this.labelFileNameCaption.AutoSize = true;
			this.labelFileNameCaption.Name = "labelFileNameCaption";
			this.labelFileNameCaption.Text = "元のファイル";
			// 
			// labelFileName
			// 
			this.labelFileName.AutoSize = true;
			this.labelFileName.Name = "labelFileName";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(254, 196);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(100, 28);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "回復する";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(360, 196);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(100, 28);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "破棄する";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// DialogDataRecovery
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(480, 240);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.labelMessage);
			this.Font = new System.Drawing.Font("メイリオ", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DialogDataRecovery";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "データの回復";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label labelNumberCaption;
		private System.Windows.Forms.Label labelNumber;
		private System.Windows.Forms.Label labelNameCaption;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelSaveTimeCaption;
		private System.Windows.Forms.Label labelSaveTime;
		private System.Windows.Forms.Label labelFileNameCaption;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
