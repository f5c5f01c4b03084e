/*
 * Backup and restore history window. Its only addition to FormBackupLogBase is printing the
 * history list as report LOGLST.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// バックアップ・リストアの履歴（消費税）。一覧の印刷は帳票 LOGLST。
	/// </summary>
	public class FormBackupLog : FormBackupLogBase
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

		/// <summary>
		/// 履歴の一覧を印刷プレビューする
		/// </summary>
		protected override void DataListPreview(DataSet _dataSet)
		{
			// Hands the history DataSet and this form's MessageMan to PrintShohi, which previews
			// it with layout LOGLST.
			new PrintShohi(_dataSet, this.MessageMan).Preview("LOGLST", -1);
		}
	}
}
