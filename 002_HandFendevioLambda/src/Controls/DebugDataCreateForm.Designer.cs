namespace Hand.Fendevio.Lambda.Controls
{
	partial class DebugDataCreateForm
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
			this.labelTable = new System.Windows.Forms.Label();
			this.comboBoxTable = new System.Windows.Forms.ComboBox();
			this.labelCount = new System.Windows.Forms.Label();
			this.numericUpDownCount = new System.Windows.Forms.NumericUpDown();
			this.buttonCreate = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).BeginInit();
			this.SuspendLayout();
			// 
			// labelTable
			// 
			this.labelTable.AutoSize = true;
			this.labelTable.Location = new System.Drawing.Point(12, 15);
			this.labelTable.Name = "labelTable";
			this.labelTable.Text = "明細表";
			// 
			// comboBoxTable
			// 
			this.comboBoxTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTable.Location = new System.Drawing.Point(80, 12);
			this.comboBoxTable.Name = "comboBoxTable";
			this.comboBoxTable.Size = new System.Drawing.Size(150, 20);
			this.comboBoxTable.TabIndex = 0;
			// 
			// labelCount
			// 
			this.labelCount.AutoSize = true;
			this.labelCount.Location = new System.Drawing.Point(12, 45);
			this.labelCount.Name = "labelCount";
			this.labelCount.Text = "行数";
			// 
			// numericUpDownCount
			// 
			this.numericUpDownCount.Location = new System.Drawing.Point(80, 42);
			this.numericUpDownCount.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownCount.Name = "numericUpDownCount";
			this.numericUpDownCount.Size = new System.Drawing.Size(80, 19);
			this.numericUpDownCount.TabIndex = 1;
			this.numericUpDownCount.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// buttonCreate
			// 
			this.buttonCreate.Location = new System.Drawing.Point(74, 80);
			this.buttonCreate.Name = "buttonCreate";
			this.buttonCreate.Size = new System.Drawing.Size(75, 23);
			this.buttonCreate.TabIndex = 2;
			this.buttonCreate.Text = "作成";
			this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(155, 80);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "閉じる";
			// 
			// DebugDataCreateForm
			// 
			this.AcceptButton = this.buttonCreate;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(244, 115);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonCreate);
			this.Controls.Add(this.numericUpDownCount);
			this.Controls.Add(this.labelCount);
			this.Controls.Add(this.comboBoxTable);
			this.Controls.Add(this.labelTable);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DebugDataCreateForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ＤＢデータ作成";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelTable;
		private System.Windows.Forms.ComboBox comboBoxTable;
		private System.Windows.Forms.Label labelCount;
		private System.Windows.Forms.NumericUpDown numericUpDownCount;
		private System.Windows.Forms.Button buttonCreate;
		private System.Windows.Forms.Button buttonClose;
	}
}
