/*
 * Shows the backup and restore log read from BackupLog.xml in the program folder, and reads it
 * again every time the form becomes visible. ColumnsSet rebuilds the grid's single band from KEYS,
 * the captions and WIDTHS, applying any widths and positions saved under this form's Name. On
 * close, the current widths and positions are written back to the column setting file. The print
 * button hands the loaded log to an overridable preview.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// バックアップ・リストアの履歴（BackupManager が書く BackupLog.xml）の一覧。表示するたびに読み直す。
	/// 列の幅と並びは設定ファイルに記憶する。
	/// </summary>
	public partial class FormBackupLogBase : FormBase
	{
		/// <summary>履歴のファイル（プログラムのフォルダ）</summary>
		public const string BACKUPLOG_FILENAME = "BackupLog.xml";
		/// <summary>列の幅と並びの保存先</summary>
		public const string COLUMNSETTING_FILENAME = "BackupLogColumn.setting";

		/// <summary>
		/// KEYS, WIDTHS and the captions in ColumnsSet are parallel arrays: index i gives one
		/// column's key, default width and header text.
		/// </summary>
		private static readonly string[] KEYS = { "DATETIME", "SHUBETSU", "NO", "NAME", "KUBUN", "NENDO", "FILENAME", "SOURCE", "DESTINATION", "RESULT" };
		private static readonly int[] WIDTHS = { 140, 80, 90, 150, 80, 240, 140, 200, 200, 280 };

		private BackupLog backupLog;

		public FormBackupLogBase()
		{
			InitializeComponent();
		}

		/// <summary>列の幅と並びを既定に戻す</summary>
		public void SettingFileReset()
		{
			// Writes a newly built setting over the file, replacing the saved widths and
			// positions.
			ColumnSettingForSave setting = new ColumnSettingForSave();
			setting.FileName = COLUMNSETTING_FILENAME;
			setting.Save<ColumnSettingForSave>();
		}

		/// <summary>履歴の一覧を印刷プレビューする（製品のフォームで行う）</summary>
		protected virtual void DataListPreview(DataSet _dataSet)
		{
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible && !DesignMode)
			{
				// The log is read again with the configured maximum count on each show, so entries
				// written since the last show appear.
				backupLog = new BackupLog(ConfigManager.Setting.BackupLogMaxCount);
				backupLog.Read(Path.Combine(Application.StartupPath, BACKUPLOG_FILENAME));
				ColumnsSet();
				ultraGridLog.DataSource = backupLog.LogDB.LOGLST;
				((DataGridView)ultraGridLog).Columns["DATETIME"].DefaultCellStyle.Format = "yyyy/MM/dd HH:mm:ss";
			}
			base.OnVisibleChanged(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			ColumnSettingForSave saved = new ColumnSettingForSave();
			saved.FileName = COLUMNSETTING_FILENAME;
			// Each column is stored under this form's Name, which is the ListName that ColumnsSet
			// searches for.
			foreach (UltraGridColumn column in ultraGridLog.DisplayLayout.Bands[0].Columns)
			{
				ColumnSetting setting = new ColumnSetting();
				setting.ListName = Name;
				setting.Key = column.Key;
				setting.Width = column.Width;
				setting.VisiblePosition = ((DataGridView)ultraGridLog).Columns[column.Key].DisplayIndex;
				saved.Columns.Add(setting);
			}
			// A failed save is swallowed and the close continues.
			try
			{
				saved.Save<ColumnSettingForSave>();
			}
			catch (Exception)
			{
			}
			base.OnFormClosed(e);
		}

		/// <summary>見出しと、記憶した幅と並びの列を作る</summary>
		private void ColumnsSet()
		{
			string[] captions = { "日時", "種別", LambdaMainProperty.NumberCaption, LambdaMainProperty.NameCaption, LambdaMainProperty.SinkokuKubunCaption,
				LambdaMainProperty.JigyoNendoCaption, "ファイル名", "元のフォルダ", "先のフォルダ", "結果" };
			ColumnSettingForSave saved = new ColumnSettingForSave();
			saved.FileName = COLUMNSETTING_FILENAME;
			saved.Load(ref saved);
			// The data source is detached before the bands are replaced, and OnVisibleChanged
			// binds it again afterwards.
			ultraGridLog.DataSource = null;
			UltraGridBand band = new UltraGridBand("LOGLST", -1);
			for (int i = 0; i < KEYS.Length; i++)
			{
				UltraGridColumn column = new UltraGridColumn(KEYS[i]);
				column.Header.Caption = captions[i];
				ColumnSetting setting = saved.Columns.Find(s => s.ListName == Name && s.Key == column.Key);
				// A saved width is used only if it is above zero; otherwise the default applies.
				// For example, with nothing saved for NAME, index 3 gives width 150 and position
				// 3.
				column.Width = setting != null && setting.Width > 0 ? setting.Width : WIDTHS[i];
				column.Header.VisiblePosition = setting != null ? setting.VisiblePosition : i;
				band.Columns.AddRange(new object[] { column });
			}
			ultraGridLog.DisplayLayout.Bands.Clear();
			ultraGridLog.DisplayLayout.Bands.Add(band);
		}

		private void buttonPrint_Click(object sender, EventArgs e)
		{
			// Passes the whole loaded log data set to DataListPreview, which does nothing in this
			// class.
			DataListPreview(backupLog.LogDB);
		}
	}
}
