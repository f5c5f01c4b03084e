namespace Hand.Fendevio.Lambda.Controls
{
	partial class RowDebugForm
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
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.columnField = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnAttribute = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.columnField,
			this.columnLine,
			this.columnKind,
			this.columnValue,
			this.columnAttribute});
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.TabIndex = 0;
			// 
			// columnField
			// 
			this.columnField.HeaderText = "項目名";
			this.columnField.Name = "columnField";
			this.columnField.Width = 180;
			// 
			// columnLine
			// 
			this.columnLine.HeaderText = "行";
			this.columnLine.Name = "columnLine";
			this.columnLine.Width = 40;
			// 
			// columnKind
			// 
			this.columnKind.HeaderText = "種類";
			this.columnKind.Name = "columnKind";
			this.columnKind.Width = 50;
			// 
			// columnValue
			// 
			this.columnValue.HeaderText = "値";
			this.columnValue.Name = "columnValue";
			this.columnValue.Width = 200;
			// 
			// columnAttribute
			// 
			this.columnAttribute.HeaderText = "属性";
			this.columnAttribute.Name = "columnAttribute";
			this.columnAttribute.Width = 60;
			// 
			// RowDebugForm
			// 
			this.ClientSize = new System.Drawing.Size(600, 500);
			this.Controls.Add(this.dataGridView1);
			this.Name = "RowDebugForm";
			this.ShowInTaskbar = false;
			this.Text = "行モニター";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnField;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnLine;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnKind;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnAttribute;
	}
}
