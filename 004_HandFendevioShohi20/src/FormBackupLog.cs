using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// バックアップ・リストアの履歴（消費税）。一覧の印刷は FormBackupLog.Print.cs（帳票 LOGLST）。
	/// </summary>
	public partial class FormBackupLog : FormBackupLogBase
	{
		public FormBackupLog()
		{
			InitializeComponent();
		}

		#region "InitializeComponent"
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormBackupLog
			// 
			this.Name = "FormBackupLog";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
