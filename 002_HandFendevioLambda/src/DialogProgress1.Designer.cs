namespace Hand.Fendevio.Lambda
{
	partial class DialogProgress1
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
			this.labelFileName = new System.Windows.Forms.Label();
			this.labelCopySize = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.progressBarAuto = new System.Windows.Forms.ProgressBar();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelFileName
			// 
			this.labelFileName.Location = new System.Drawing.Point(12, 9);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(400, 44);
			// 
			// labelCopySize
			// 
			this.labelCopySize.Location = new System.Drawing.Point(12, 56);
			this.labelCopySize.Name = "labelCopySize";
			this.labelCopySize.Size = new System.Drawing.Size(400, 18);
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(12, 78);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(400, 18);
			// 
			// progressBarAuto
			// 
			this.progressBarAuto.Location = new System.Drawing.Point(12, 102);
			this.progressBarAuto.Name = "progressBarAuto";
			this.progressBarAuto.Size = new System.Drawing.Size(400, 8);
			this.progressBarAuto.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(312, 118);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(100, 26);
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// DialogProgress1
			// 
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 154);
			this.ControlBox = false;
			this.Controls.Add(this.labelFileName);
			this.Controls.Add(this.labelCopySize);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.progressBarAuto);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "DialogProgress1";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Shown += new System.EventHandler(this.DialogProgress_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogProgress_FormClosed);
			this.ResumeLayout(false);
		}

		protected System.Windows.Forms.Label labelFileName;
		protected System.Windows.Forms.Label labelCopySize;
		protected System.Windows.Forms.ProgressBar progressBar;
		protected System.Windows.Forms.ProgressBar progressBarAuto;
		private System.Windows.Forms.Button buttonCancel;
	}
}
