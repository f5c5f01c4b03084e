namespace Hand.Fendevio.Lambda
{
	partial class MessageTester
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
			this.listBoxMessage = new System.Windows.Forms.ListBox();
			this.labelArgs = new System.Windows.Forms.Label();
			this.textBoxArgs = new System.Windows.Forms.TextBox();
			this.buttonShow = new System.Windows.Forms.Button();
			this.labelResult = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// listBoxMessage
			// 
			this.listBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxMessage.IntegralHeight = false;
			this.listBoxMessage.Location = new System.Drawing.Point(12, 12);
			this.listBoxMessage.Name = "listBoxMessage";
			this.listBoxMessage.Size = new System.Drawing.Size(400, 300);
			this.listBoxMessage.TabIndex = 0;
			this.listBoxMessage.DoubleClick += new System.EventHandler(this.buttonShow_Click);
			// 
			// labelArgs
			// 
			this.labelArgs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelArgs.AutoSize = true;
			this.labelArgs.Location = new System.Drawing.Point(12, 324);
			this.labelArgs.Name = "labelArgs";
			this.labelArgs.TabIndex = 1;
			this.labelArgs.Text = "引数（,区切り）";
			// 
			// textBoxArgs
			// 
			this.textBoxArgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxArgs.Location = new System.Drawing.Point(120, 320);
			this.textBoxArgs.Name = "textBoxArgs";
			this.textBoxArgs.Size = new System.Drawing.Size(186, 25);
			this.textBoxArgs.TabIndex = 2;
			// 
			// buttonShow
			// 
			this.buttonShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonShow.Location = new System.Drawing.Point(312, 318);
			this.buttonShow.Name = "buttonShow";
			this.buttonShow.Size = new System.Drawing.Size(100, 28);
			this.buttonShow.TabIndex = 3;
			this.buttonShow.Text = "表示";
			this.buttonShow.UseVisualStyleBackColor = true;
			this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
			// 
			// labelResult
			// 
			this.labelResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelResult.AutoSize = true;
			this.labelResult.Location = new System.Drawing.Point(12, 356);
			this.labelResult.Name = "labelResult";
			this.labelResult.TabIndex = 4;
			// 
			// MessageTester
			// 
			this.AcceptButton = this.buttonShow;
			this.ClientSize = new System.Drawing.Size(424, 384);
			this.Controls.Add(this.labelResult);
			this.Controls.Add(this.buttonShow);
			this.Controls.Add(this.textBoxArgs);
			this.Controls.Add(this.labelArgs);
			this.Controls.Add(this.listBoxMessage);
			this.Name = "MessageTester";
			this.ShowInTaskbar = false;
			this.Text = "MessageTest";
			this.Load += new System.EventHandler(this.MessageTester_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ListBox listBoxMessage;
		private System.Windows.Forms.Label labelArgs;
		private System.Windows.Forms.TextBox textBoxArgs;
		private System.Windows.Forms.Button buttonShow;
		private System.Windows.Forms.Label labelResult;
	}
}
