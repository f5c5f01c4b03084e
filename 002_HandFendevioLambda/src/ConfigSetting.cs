using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// プログラムの設定（ConfigManager.Setting）。ConfigManager がプログラムのフォルダのファイルに保存する。
	/// </summary>
	public class ConfigSetting : SerializableClass
	{
		/// <summary>最近開いたデータの最大件数</summary>
		private const int OpenFileLogMaxCount = 10;

		private string workDirectory = "";
		private string oldFendevioDataDirectory = "";
		private bool isIniMoveDone;
		private bool isListMoveDone;
		private bool isDebugMode;
		private bool isUpdatePageShow = true;
		private bool isStartPageShow = true;
		private string password = "";
		private bool isRealTimeCalc = true;
		private int autoSaveInterval = 10;
		private LaColorIndex colorIndex = LaColorIndex.Cell;
		private bool isTyouhyouTreeUse = true;
		private bool isToolBarSmallIcon;
		private bool isBackupLog = true;
		private int backupLogMaxCount = 100;
		private BackupType replaceType = BackupType.毎回確認する;
		private decimal previewScale = 100m;
		private int previewColumn = 1;
		private bool isUseProxyServer;
		private List<FormSetting> formSettings = new List<FormSetting>();
		private List<string> openFileLog = new List<string>();
		private UserControlDataList openFileLogDataListControl;
		private List<Print.PrinterConfig> printerConfigs = new List<Print.PrinterConfig>();

		#region フォルダ
		/// <summary>作業フォルダ（データの保存先）</summary>
		public string WorkDirectory { get => workDirectory; set => workDirectory = value; }

		/// <summary>作業フォルダを既定（ドキュメント）に戻す</summary>
		public void WorkDirectoryReset()
		{
			workDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		}

		/// <summary>旧版データのフォルダ（データ繰越Old の参照先）</summary>
		public string OldFendevioDataDirectory { get => oldFendevioDataDirectory; set => oldFendevioDataDirectory = value; }

		/// <summary>旧版データのフォルダを既定（ドキュメント）に戻す</summary>
		public void OldFendevioDataDirectoryReset()
		{
			oldFendevioDataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		}
		#endregion

		#region 移行
		/// <summary>旧 ini ファイルの移行を済ませたか</summary>
		public bool IsIniMoveDone { get => isIniMoveDone; set => isIniMoveDone = value; }
		/// <summary>旧リストの移行を済ませたか</summary>
		public bool IsListMoveDone { get => isListMoveDone; set => isListMoveDone = value; }
		#endregion

		#region 起動・画面
		/// <summary>デバッグメニューを出すか</summary>
		public bool IsDebugMode { get => isDebugMode; set => isDebugMode = value; }
		/// <summary>起動時に更新の確認をするか</summary>
		public bool IsUpdatePageShow { get => isUpdatePageShow; set => isUpdatePageShow = value; }
		/// <summary>起動時にオープニングページを出すか</summary>
		public bool IsStartPageShow { get => isStartPageShow; set => isStartPageShow = value; }
		/// <summary>起動パスワード（空なら確認しない）</summary>
		public string Password { get => password; set => password = value; }
		/// <summary>入力のたびに計算するか</summary>
		public bool IsRealTimeCalc { get => isRealTimeCalc; set => isRealTimeCalc = value; }
		/// <summary>自動保存の間隔（分、0 で自動保存しない）</summary>
		public int AutoSaveInterval { get => autoSaveInterval; set => autoSaveInterval = value; }
		/// <summary>計算式で参照されているセルの色</summary>
		public LaColorIndex ColorIndex { get => colorIndex; set => colorIndex = value; }
		/// <summary>帳票ツリーを表示するか</summary>
		public bool IsTyouhyouTreeUse { get => isTyouhyouTreeUse; set => isTyouhyouTreeUse = value; }
		/// <summary>ツールバーを小さいアイコンにするか</summary>
		public bool IsToolBarSmallIcon { get => isToolBarSmallIcon; set => isToolBarSmallIcon = value; }
		#endregion

		#region バックアップ
		/// <summary>バックアップの履歴を残すか</summary>
		public bool IsBackupLog { get => isBackupLog; set => isBackupLog = value; }
		/// <summary>バックアップの履歴の最大件数</summary>
		public int BackupLogMaxCount { get => backupLogMaxCount; set => backupLogMaxCount = value; }
		/// <summary>同じ名前のデータがあるときの扱い</summary>
		public BackupType ReplaceType { get => replaceType; set => replaceType = value; }
		#endregion

		#region 印刷プレビュー
		/// <summary>表示倍率（％）</summary>
		public decimal PreviewScale { get => previewScale; set => previewScale = value; }
		/// <summary>横に並べるページ数</summary>
		public int PreviewColumn { get => previewColumn; set => previewColumn = value; }
		#endregion

		#region 印刷
		/// <summary>印刷の方法ごとのプリンタと印刷の設定（PrinterConfig が読み書きする）</summary>
		public List<Print.PrinterConfig> PrinterConfigs { get => printerConfigs; set => printerConfigs = value; }
		#endregion

		/// <summary>更新の確認にプロキシサーバーを使うか</summary>
		public bool IsUseProxyServer { get => isUseProxyServer; set => isUseProxyServer = value; }

		#region フォームの大きさ
		/// <summary>フォームごとの大きさと状態</summary>
		public List<FormSetting> FormSettings { get => formSettings; set => formSettings = value; }

		/// <summary>
		/// 保存したフォームの大きさを戻す（画面の作業領域に収める）。isWindowState_ なら最大化の状態も戻す。
		/// </summary>
		public void LoadFormSetting(Form form_, bool isWindowState_)
		{
			FormSetting formSetting = formSettings.Find(s => s.Name == form_.Name);
			if (formSetting == null)
			{
				return;
			}
			Utility.FormSizeChange(form_, new Size(formSetting.Width, formSetting.Height));
			if (isWindowState_ && formSetting.WindowState == FormWindowState.Maximized)
			{
				form_.WindowState = FormWindowState.Maximized;
			}
		}

		/// <summary>フォームの大きさ（最大化・最小化中は元の大きさ）と状態を保存する</summary>
		public void SaveFormSetting(Form form_)
		{
			FormSetting formSetting = formSettings.Find(s => s.Name == form_.Name);
			if (formSetting == null)
			{
				formSetting = new FormSetting();
				formSetting.Name = form_.Name;
				formSettings.Add(formSetting);
			}
			Rectangle bounds = form_.WindowState == FormWindowState.Normal ? form_.Bounds : form_.RestoreBounds;
			formSetting.Width = bounds.Width;
			formSetting.Height = bounds.Height;
			formSetting.WindowState = form_.WindowState == FormWindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal;
		}
		#endregion

		#region 最近開いたデータ
		/// <summary>最近開いたデータのパス（新しい順）</summary>
		public List<string> OpenFileLog { get => openFileLog; set => openFileLog = value; }

		/// <summary>パスを先頭に加える。同じパスは前のものを除き、最大件数を超えた古いものは捨てる。</summary>
		public void OpenFileLogAdd(string path_)
		{
			openFileLog.RemoveAll(p => p == path_);
			openFileLog.Insert(0, path_);
			if (openFileLog.Count > OpenFileLogMaxCount)
			{
				openFileLog.RemoveRange(OpenFileLogMaxCount, openFileLog.Count - OpenFileLogMaxCount);
			}
		}

		/// <summary>最近開いたデータを表示する一覧（保存しない）</summary>
		[XmlIgnore]
		public UserControlDataList OpenFileLogDataListControl { get => openFileLogDataListControl; set => openFileLogDataListControl = value; }

		/// <summary>最近開いたデータを一覧に表示する</summary>
		public void OpenFileLogListUp()
		{
			if (openFileLogDataListControl != null)
			{
				openFileLogDataListControl.FileListUp(openFileLog);
			}
		}
		#endregion
	}
}
