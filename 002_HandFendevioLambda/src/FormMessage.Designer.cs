namespace Hand.Fendevio.Lambda
{
	partial class FormMessage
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
			this.components = new System.ComponentModel.Container();
			this.panelMain = new System.Windows.Forms.Panel();
			this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
			this.labelMain = new System.Windows.Forms.Label();
			this.panelDetail = new System.Windows.Forms.Panel();
			this.textBoxDetail = new System.Windows.Forms.TextBox();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.buttonDetail = new System.Windows.Forms.Button();
			this.labelID = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
			this.panelDetail.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.pictureBoxIcon);
			this.panelMain.Controls.Add(this.labelMain);
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMain.Location = new System.Drawing.Point(0, 0);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(480, 56);
			this.panelMain.TabIndex = 0;
			// 
			// pictureBoxIcon
			// 
			this.pictureBoxIcon.Location = new System.Drawing.Point(12, 12);
			this.pictureBoxIcon.Name = "pictureBoxIcon";
			this.pictureBoxIcon.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBoxIcon.TabIndex = 0;
			this.pictureBoxIcon.TabStop = false;
			// 
			// labelMain
			// 
			this.labelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelMain.Location = new System.Drawing.Point(56, 12);
			this.labelMain.Name = "labelMain";
			this.labelMain.Size = new System.Drawing.Size(412, 32);
			this.labelMain.TabIndex = 1;
			// 
			// panelDetail
			// 
			this.panelDetail.Controls.Add(this.textBoxDetail);
			this.panelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDetail.Location = new System.Drawing.Point(0, 56);
			this.panelDetail.Name = "panelDetail";
			this.panelDetail.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.panelDetail.Size = new System.Drawing.Size(480, 150);
			this.panelDetail.TabIndex = 1;
			// 
			// textBoxDetail
			// 
			this.textBoxDetail.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxDetail.Location = new System.Drawing.Point(12, 0);
			this.textBoxDetail.Multiline = true;
			this.textBoxDetail.Name = "textBoxDetail";
			this.textBoxDetail.ReadOnly = true;
			this.textBoxDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxDetail.Size = new System.Drawing.Size(456, 150);
			this.textBoxDetail.TabIndex = 0;
			this.textBoxDetail.TabStop = false;
			// 
			// panelBottom
			// 
			this.panelBottom.Controls.Add(this.flowLayoutPanelButtons);
			this.panelBottom.Controls.Add(this.buttonDetail);
			this.panelBottom.Controls.Add(this.labelID);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(0, 206);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(480, 44);
			this.panelBottom.TabIndex = 2;
			// 
			// flowLayoutPanelButtons
			// 
			this.flowLayoutPanelButtons.AutoSize = true;
			this.flowLayoutPanelButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Right;
			this.flowLayoutPanelButtons.Location = new System.Drawing.Point(480, 0);
			this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
			this.flowLayoutPanelButtons.Padding = new System.Windows.Forms.Padding(0, 9, 6, 0);
			this.flowLayoutPanelButtons.Size = new System.Drawing.Size(6, 44);
			this.flowLayoutPanelButtons.TabIndex = 0;
			this.flowLayoutPanelButtons.WrapContents = false;
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(12, 10);
			this.buttonDetail.Name = "buttonDetail";
			this.buttonDetail.Size = new System.Drawing.Size(88, 25);
			this.buttonDetail.TabIndex = 1;
			this.buttonDetail.Text = "詳細(&D) >>";
			this.buttonDetail.UseVisualStyleBackColor = true;
			this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
			// 
			// labelID
			// 
			this.labelID.AutoSize = true;
			this.labelID.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelID.Location = new System.Drawing.Point(106, 16);
			this.labelID.Name = "labelID";
			this.labelID.Size = new System.Drawing.Size(0, 12);
			this.labelID.TabIndex = 2;
			// 
			// FormMessage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(480, 250);
			this.Controls.Add(this.panelDetail);
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.panelBottom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMessage";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Shown += new System.EventHandler(this.FormMessage_Shown);
			this.panelMain.ResumeLayout(false);
			this.panelMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
			this.panelDetail.ResumeLayout(false);
			this.panelDetail.PerformLayout();
			this.panelBottom.ResumeLayout(false);
			this.panelBottom.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.PictureBox pictureBoxIcon;
		private System.Windows.Forms.Label labelMain;
		private System.Windows.Forms.Panel panelDetail;
		private System.Windows.Forms.TextBox textBoxDetail;
		private System.Windows.Forms.Panel panelBottom;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
		private System.Windows.Forms.Button buttonDetail;
		private System.Windows.Forms.Label labelID;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
