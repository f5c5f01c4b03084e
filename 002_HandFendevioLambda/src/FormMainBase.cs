/*
 * Builds the main window's shared behaviour for derived forms. The constructor connects a
 * DataManager to this form's auto-save, save-state and recalc-state handlers, subscribes to
 * Windows session ending, and reads UPDATEFINISH and ServerURL arguments from the command line.
 * Startup is split across two events in a fixed order: Load runs the resolution, drive and login
 * checks and then restores toolbars, configuration, lists and window size, and Shown runs the
 * password check, update display, data recovery and dock layout. Closing goes through
 * SaveWithConfirm, FormClosed writes layouts, settings and lists back to disk, and one toolbar
 * handler dispatches every command by its tool key.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Microsoft.Win32;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win;
using Hand.Fendevio.BeltaRio;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Lambda {
    /// <summary>
    /// ラムダのメインフォーム基底クラス
    /// </summary>
    public partial class FormMainBase : Form {
        #region 設定に使用
        protected MainMenuDataSet mainMenuDataSet = new MainMenuDataSet();

        /// <summary>
        /// 開始チェック結果
        /// </summary>
        protected bool _isStartCheckOK = true;
        /// <summary>
        /// 初期サイズ
        /// </summary>
        const int defaultFormWidth = 780;
        /// <summary>
        /// MainForm_Load passes 780 and 580 to Utility.FormSizeChange before the saved form
        /// settings are loaded, so they are only the starting size that LoadFormSetting can
        /// replace.
        /// </summary>
        const int defaultFormHeight = 580;
        #endregion 設定に使用

        #region マネージャ系
        /// <summary>
        /// データーマネージャ
        /// </summary>
        protected DataManager _dataManager;
        /// <summary>
        /// 計算管理
        /// </summary>
        protected CalcManager _calcManager;
        /// <summary>
        /// 保存管理
        /// </summary>
        protected LambdaStorage lambdaStorage;
        /// <summary>
        /// 設定管理
        /// </summary>
        protected ConfigManager configManager;
        /// <summary>
        /// MainForm_Load sets this to null once the one-time ini step has either run or been
        /// skipped.
        /// </summary>
        protected Stream iniMappingsStream;
        /// <summary>
        /// MainForm_Load sets this to null once the one-time list step has either run or been
        /// skipped.
        /// </summary>
        protected Stream listMappingsStream;
        #endregion マネージャ系

        #region フィールド系
        /// <summary>
        /// Stays empty unless a command-line argument contains ServerURL, and is passed to the
        /// download form's ServerURL.
        /// </summary>
        private string serverURL ="";
        #endregion フィールド系

        /// <summary>
        /// Both names are combined with Application.StartupPath. ToolbarSettingSave writes these
        /// files, and the load methods fall back to the component's designer settings when a file
        /// is missing or shorter than 100 bytes.
        /// </summary>
        private const string TOOLBARSETTING = "ToolbarSetting.xml";
        private const string DOCKSETTING_MAIN = "DockSetting_Main.xml";

        #region プロパティ系
        /// <summary>
        /// ツールバーマネージャ
        /// </summary>
        private UltraToolbarsManager toolbars;
        /// <summary>
        /// Browsable(false) keeps this read-only accessor out of the designer's property grid. It
        /// returns the toolbar manager that the constructor copies from ultraToolbarsManager1.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public UltraToolbarsManager Toolbars {
            get {
                return this.toolbars;
            }
        }
        /// <summary>
        /// 帳票左メニュー
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.FendevioTree treeTyohyo;
        /// <summary>
        /// Browsable(false) hides it from the designer's property grid. It returns the tree that
        /// the constructor copies from ultraTreeTyohyoMenu.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Hand.Fendevio.Lambda.Controls.FendevioTree TreeTyohyo {
            get {
                return treeTyohyo;
            }
        }
        /// <summary>
        /// 左メニューのツールチップ
        /// </summary>
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipInfo treeToolTipInfo;
        /// <summary>
        /// アップデートないとき
        /// </summary>
        private bool isNoUpdate = false;
        #endregion プロパティ系

        private bool dockVisible = true;

        #region API
        [DllImport("shell32.dll")]
        private static extern IntPtr ShellExecute(IntPtr hWnd, string lpVerb, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        [DllImport("USER32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
        #endregion

        #region フォーム処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMainBase() {
            // Must run first, because the lines below read designer-created fields such as
            // messageManagerLambda, ultraToolbarsManager1 and ultraTreeTyohyoMenu.
            InitializeComponent();

            this._dataManager = new DataManager();
            // The data manager calls back into AutoSaveProc and raises its save and recalc state
            // events, which ChangeSaveState and ChangeRecalcState on this form receive.
            this._dataManager.AutoSaveProcedure = new DataManager.AutoSaveProc(this.AutoSaveProc);
            this._dataManager.MessageMan = this.messageManagerLambda;
            this._dataManager.ChangeSaveState += new DataManager.InvokeChangeSaveState(this.ChangeSaveState);
            this._dataManager.ChangeRecalcState += new DataManager.InvokeChangeRecalcState(this.ChangeRecalcState);

            this.toolbars = this.ultraToolbarsManager1;
            this.treeTyohyo = this.ultraTreeTyohyoMenu;

            // SessionEnding is a static event, so this subscription holds a reference to the form
            // until MainForm_FormClosed removes it.
            SystemEvents.SessionEnding += new SessionEndingEventHandler(SystemEvents_SessionEnding);

            //アップデートなしのオプション、サーバーアドレス
            string[] args = Environment.GetCommandLineArgs();
            // Every argument is checked, including the executable path at index 0. Only an exact
            // UPDATEFINISH sets isNoUpdate, while any argument containing ServerURL anywhere in
            // its text is split.
            foreach (string s in args) {
                if (s == "UPDATEFINISH") {
                    isNoUpdate = true;
                }
                if (s.IndexOf("ServerURL") >= 0) {
                    try {
                        // Takes only the piece after the first '=', so "ServerURL=abc=def" gives
                        // "abc". With no '=' the index throws, the exception is swallowed and
                        // serverURL keeps its previous value.
                        serverURL = s.Split('=')[1];
                    } catch {
                    }
                }
            }
        }

        /// <summary>
        /// ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e) {
            // Each check stores its result in _isStartCheckOK and returns early on failure, which
            // leaves all of the setup below undone. FormMainBase_Shown still fires afterwards and
            // overwrites the flag with PasswordCheck's result.
            try {
                //解像度チェック
                this._isStartCheckOK = this.ResolutionCheck();
                if (!this._isStartCheckOK) {
                    return;
                }
                //使用ドライブチェック
                this._isStartCheckOK = this.DriveCheck();
                if (!this._isStartCheckOK) {
                    return;
                }
                //ログイン情報チェック
                this._isStartCheckOK = this.LoginUserCheck();
                if (!this._isStartCheckOK) {
                    return;
                }
                Utility.FormMinimumSizeChange(this);

                Utility.FormSizeChange(this, new Size(defaultFormWidth, defaultFormHeight));

                // BeginUpdate batches all toolbar changes made during loading. The finally block
                // pairs it with EndUpdate even when a step throws, and this happens before the
                // outer catch reports the error.
                this.ultraToolbarsManager1.BeginUpdate();
                try {
                    //ツールバー情報
                    this.ToolbarSettingLoad();
                    // Runs after ToolbarSettingLoad, so it acts on whichever layout was restored,
                    // whether from the user's file or from the designer settings.
                    this.ToolBarVersionUp();
                    this.AppStyleLoad();
                    this.Icon = LambdaMainProperty.ProgramIcon;
                    // Raises ResizeEnd once at startup, before any user resize, so that handlers
                    // such as the status bar sizing run on the initial width.
                    this.OnResizeEnd(e);

                    this.UCDataListRecentOpen.DataManager = this._dataManager;

                    // GetInstance returns a shared ConfigManager. Load must run before Setting is
                    // read on the following lines.
                    this.configManager = ConfigManager.GetInstance();
                    configManager.Load();
                    // IniFileMove runs only while IsIniMoveDone is false, and the flag is then set
                    // so that later starts skip the step. The flag reaches disk only when
                    // configManager.Save runs in MainForm_FormClosed.
                    if (!configManager.Setting.IsIniMoveDone) {
                        this.IniFileMove();
                        configManager.Setting.IsIniMoveDone = true;
                    }
                    //iniのストリームは削除
                    this.iniMappingsStream = null;

                    // The list data is loaded before the one-time list step, which is guarded by
                    // IsListMoveDone in the same way as the ini step.
                    ListManager.Load();

                    if (!configManager.Setting.IsListMoveDone) {
                        this.OldListMove();
                        configManager.Setting.IsListMoveDone = true;
                    }
                    //listのストリームは削除
                    this.listMappingsStream = null;

                    Utility.FormSizeChange(this);
                    // Restores the saved window settings with true as the second argument;
                    // DownloadPageShow passes false for its dialog.
                    configManager.Setting.LoadFormSetting(this, true);
                    
                    this.CenterToScreen();
                    this.DataInfomationToolbarInitialize();

                    this.RecentDataListInitialize();
                    this.AfterOptionSetProc();

                    this.MenuEnableSet();
                    //とりあえず初期表示
                    this.ChangeCellEditState(new CellEditState());
                    // mainPane is used only when GetMainPane returns non-null. It is capped at
                    // half the working area's width and at its full height, so a 1920 by 1040 area
                    // gives a maximum of 960 by 1040.
                    if (this.GetMainPane() != null) {
                        this.mainPane.MaximumSize = new Size(Screen.GetWorkingArea(this).Width / 2, Screen.GetWorkingArea(this).Height);
                    }

                    // The デバッグ tool is shown only in debug mode, and only then are the data
                    // manager's flags read from their toggles: IsCompress is the inverse of 非圧縮,
                    // and IsHenkanMode follows 繰越変換モード. Outside debug mode both flags keep the
                    // data manager's own values.
                    this.Toolbars.Tools["デバッグ"].SharedProps.Visible = this.configManager.Setting.IsDebugMode;
                    if (this.configManager.Setting.IsDebugMode) {
                        this._dataManager.IsCompress = !(this.Toolbars.Tools["非圧縮"] as StateButtonTool).Checked;
                        this._dataManager.IsHenkanMode = (this.Toolbars.Tools["繰越変換モード"] as StateButtonTool).Checked;
                    }
                    this.Toolbars.Toolbars["ページ変更ツールバー"].Visible = false;
                }
                finally {
                    this.ultraToolbarsManager1.EndUpdate();
                }
            } catch (Exception exp) {
                // In design mode the exception is swallowed. At runtime, message M85 is shown with
                // the exception text and the form is closed.
                if (!this.DesignMode) {
                    this.messageManagerLambda.MessageShow("M85", exp.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// アップデートファイルをチェックする
        /// </summary>
        /// <returns></returns>
        private string SearchUpdateFile(ProgramFiles programFiles_) {
            // Returns the files in .\Update whose names match a program in programFiles_, each
            // followed by '|', so finding a.dll and b.exe gives "a.dll|b.exe|". Null input returns
            // an empty string.
            if (programFiles_ == null) {
                return string.Empty;
            }
            string result = string.Empty;
            List<string> localList = new List<string>();

            try {
                foreach (ProgramFile programFile in programFiles_.Programs) {
                    localList.Add(programFile.FileName);
                }
                // The relative path .\Update is resolved against the process's current directory,
                // not Application.StartupPath. If the folder is missing, the exception is
                // swallowed and the text built so far is returned.
                foreach (string file in Directory.GetFiles(@".\Update")) {
                    // List.IndexOf uses exact, case-sensitive string equality, so A.DLL in the
                    // folder does not match a.dll in the list.
                    if (localList.IndexOf(Path.GetFileName(file)) != -1) {
                        result = result + Path.GetFileName(file) + "|";
                    }
                }
            } catch (Exception exp) {
                
            }
            return result;
        }

        /// <summary>
        /// フォーム表示完了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMainBase_Shown(object sender, EventArgs e) {
            // Hands the data manager whatever lambdaStorage holds by the time Shown fires. This
            // class never assigns that field itself.
            this._dataManager.StorageForSave = this.lambdaStorage;

            // Runs before DockSettingLoad, so a newly written default dock file captures the
            // designer layout rather than the user's saved layout.
            this.MakeDefaultSettingXml();

            //起動中スプラッシュを閉じる
            this.SplashClose();

            try {
                // When the password check fails, only the rest of this try is skipped. Data
                // recovery, dock loading and showing the dock and tree still run after the catch.
                this._isStartCheckOK = this.PasswordCheck();
                if (!this._isStartCheckOK) {
                    return;
                }

                // Passes false here, whereas the Update toolbar command passes true.
                this.FendevioUpdateShow(false);

                configManager.Setting.OpenFileLogDataListControl = this.UCDataListRecentOpen;


            } catch (Exception exp) {
            }

            // Runs even when an exception above was swallowed.
            this.DataRecoveryProc();
            //ドックの設定を読む
            this.DockSettingLoad();

            // The dock manager and the tree are made visible only after the saved dock layout has
            // been applied.
            this.ultraDockManager1.Visible = true;
            this.ultraTreeTyohyoMenu.Visible = true;

        }

        /// <summary>
        /// クローズ処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
            // All steps share one try, so an exception from one step skips the steps after it, and
            // nothing is reported to the user.
            try {
                //起動中スプラッシュを閉じる
                this.SplashClose();

                //SystemEventを設定から削除
                SystemEvents.SessionEnding -= new SessionEndingEventHandler(SystemEvents_SessionEnding);

                this.ToolbarSettingSave();
                configManager.Setting.SaveFormSetting(this);
                // Saving runs after SaveFormSetting, so the window position just captured is
                // written to disk along with the migration flags.
                configManager.Save();
                ListManager.Save();
                this._dataManager.CloseProcess();

            } catch (Exception exp) {
            }
        }

        /// <summary>
        /// フォームクローズ時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMainBase_FormClosing(object sender, FormClosingEventArgs e) {

            //シャットダウン処理
            if (e.CloseReason == CloseReason.WindowsShutDown) {
                // Every close caused by a Windows shutdown is cancelled after message M94 is
                // shown.
                this.messageManagerLambda.MessageShow("M94");
                e.Cancel = true;
                return;
            }

            // SaveWithConfirm returns false when closing should not go ahead, and in that case the
            // close is cancelled.
            bool isClosing = this.SaveWithConfirm("03", "プログラムを終了する");

            if (!isClosing) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Windowsシャットダウン時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemEvents_SessionEnding(object sender, SessionEndingEventArgs e) {
            //シャットダウン処理
            if (e.Reason == SessionEndReasons.SystemShutdown || e.Reason == SessionEndReasons.Logoff) {
                // Setting Cancel asks Windows not to end the session. Logoff and shutdown both get
                // message M94 and the same cancellation.
                this.messageManagerLambda.MessageShow("M94");
                e.Cancel = true;
                return;
            }

            bool isClosing = this.SaveWithConfirm("03", "プログラムを終了する");

            if (!isClosing) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 状態の読み込み
        /// </summary>
        private void ToolbarSettingLoad() {
            string filename = Path.Combine(Application.StartupPath, TOOLBARSETTING);
            try {
                FileInfo fileInfo = new FileInfo(filename);
                // A file under 100 bytes is treated like a missing one, so an empty or truncated
                // file falls back to the designer settings. Any exception is swallowed, and the
                // toolbar keeps its current layout.
                if (!fileInfo.Exists || fileInfo.Length < 100) {
                    this.ultraToolbarsManager1.LoadComponentSettings();
                } else {
                    this.ultraToolbarsManager1.LoadFromXml(filename);
                }
            } catch (Exception exp) {
            }
        }

        /// <summary>
        /// ドックの設定読み込み
        /// </summary>
        private void DockSettingLoad() {
            string filename = Path.Combine(Application.StartupPath, DOCKSETTING_MAIN);
            try {
                FileInfo fileInfo = new FileInfo(filename);
                if (!fileInfo.Exists || fileInfo.Length < 100) {
                    this.ultraDockManager1.LoadComponentSettings();
                } else {
                    this.ultraDockManager1.LoadFromXML(filename);
                }
                // DockVisible follows the main pane's visibility as loaded from the layout, and
                // defaults to true when there is no main pane.
                this.DockVisible = this.GetMainPane() != null ? this.mainPane.IsVisible : true;

                // Any pane whose tab text contains the &Y form of the menu title is renamed to the
                // &A form, so a loaded layout shows the access key Alt+A.
                foreach (DockAreaPane dockAreaPane in this.ultraDockManager1.DockAreas) {
                    foreach (DockablePaneBase paneBase in dockAreaPane.Panes) {
                        if (paneBase.TextTab.IndexOf("帳票メニュー(&Y)") >= 0) {
                            paneBase.TextTab = "帳票メニュー(&A)";
                        }
                    }
                }
            } catch (Exception exp) {
            }
        }

        /// <summary>
        /// 状態の書き込み
        /// </summary>
        private void ToolbarSettingSave() {
            // Both saves share one try, so if the toolbar save throws, the dock layout is not
            // written.
            try {
                //ツールバー
                this.ultraToolbarsManager1.SaveAsXml(Path.Combine(Application.StartupPath, TOOLBARSETTING), true);
                //ドック
                this.ultraDockManager1.SaveAsXML(Path.Combine(Application.StartupPath, DOCKSETTING_MAIN));
            } catch (Exception exp) {
            }
        }

        /// <summary>
        /// デフォルトでの設定ファイルが無い時に作成する。
        /// </summary>
        private void MakeDefaultSettingXml( ) {
            // UltraSettingReset が読む出荷状態のレイアウト
            try {
                string filename = Path.Combine(Application.StartupPath, "ultraToolbarsManagerDefault.xml");
                // Each default file is written only when it is absent, so the layout captured on
                // the first run is kept on later starts.
                if (!File.Exists(filename)) {
                    this.ultraToolbarsManager1.SaveAsXml(filename, true);
                }
                filename = Path.Combine(Application.StartupPath, "ultraDockManagerDefault.xml");
                if (!File.Exists(filename)) {
                    this.ultraDockManager1.SaveAsXML(filename);
                }
            } catch (Exception exp) {
            }
        }

        /// <summary>
        /// スプラッシュが残っていたら閉じる。
        /// </summary>
        private void SplashClose() {
            try {
                Process[] procs = Process.GetProcesses();
                foreach (Process p in procs) {
                    // Matches every process named Splash on the machine. CloseMainWindow returns
                    // false when there is no main window to close, and the process is then killed.
                    // Errors such as access denied are swallowed.
                    if (p.ProcessName == "Splash") {
                        if (!p.CloseMainWindow()) {
                            p.Kill();
                        }
                    }
                }
            } catch (Exception exp) {
            }
        }

        #region 帳票メニュー表示、機能選択の表示
        /// <summary>
        /// 帳票ツリーメニュー作成
        /// </summary>
        protected virtual void MenuInitialize() {
        }

        #region バージョン更新
        /// <summary>
        /// ダウンロードプログラムを表示する
        /// </summary>
        private ProgramFiles DownloadPageShow() {
            // Any exception, including one from the dialog, returns null, and SearchUpdateFile
            // turns null into an empty string.
            try {
                using (FormDownload form = new FormDownload()) {
                    configManager.Setting.LoadFormSetting(form,false);

                    //サポートファイルのメインバージョンファイルを指定する
                    form.VersionXMLFileName = Path.ChangeExtension(Path.GetFileName(Application.ExecutablePath), ".xml");
                    form.Icon = LambdaMainProperty.ProgramIcon;
                    //アップデートリストデータ取得依存メソッドの登録
                    form.GetVersion = new FormDownload.InvokeGetVersion(GetVersion);

                    //アップデートサーバーアドレスがある時
                    form.ServerURL = this.serverURL;

                    form.ShowDialog();
                    configManager.Setting.SaveFormSetting(form);

                    // Window settings are saved after ShowDialog returns, and ProgramFiles is read
                    // before the using block disposes the form.
                    return form.ProgramFiles;
                 }
            } catch (Exception exp) {
                return null;
            }
        }
        #endregion バージョン更新

        /// <summary>
        /// メニュー読み込み
        /// </summary>
        protected virtual void LoadMenu() {
            // Passes null sender and args, so JohoBarChange must accept nulls.
            this.JohoBarChange(null, null);
        }
        #endregion 帳票メニュー表示、機能選択の表示

        #region MDI

        /// <summary>
        /// mdi子フォームを作る処理
        /// これだけは各派生クラスに行ってもらう
        /// </summary>
        /// <param name="id_">入力帳票の場合は行番号、それ以外は名称のまま</param>
        /// <param name="kubun_">入力帳票は入力帳票、集計帳票名、管理帳票のいずれか、外部データの場合は外部データ</param>
        protected virtual void MakeMdiChild(string id_, string kubun_, string text_) {
        }

        #endregion

        #region 帳票ウインドウへの処理

        #region MainFormから子への操作
        /// <summary>
        /// 計算マネージャはデータ変更でのメソッドの呼び出し、デバッグでの数値ウォッチャーの更新に利用する
        /// </summary>
        protected CalcManager InstanceOfCalcManager {
            set {
                // Every assignment adds one more ReDraw and JohoBarChange subscription to
                // DataChange. Set calls and StopControlEvnet calls must therefore pair up for each
                // handler to run once per change.
                _calcManager = value;
                //両方メッセージを送信するマネージャなので、どちらでも使用できます
                this._dataManager.DataChange += new EventHandler<EventArgs>(ReDraw);
                this._dataManager.DataChange += new EventHandler<EventArgs>(JohoBarChange);

                _calcManager.MessageMan = this.messageManagerLambda;
            }
        }

        /// <summary>
        /// テンプレートだけを開いているときにデータ操作の処理が起こったときに
        /// 再帳票の処理でのデータマネージャのロードに反応しないようにしてあげる
        /// </summary>
        protected void StopControlEvnet( ) {
            // Removing a handler that is not subscribed has no effect. Each later
            // ReStartControlEvnet adds one subscription of each handler back.
            _dataManager.DataChange -= new EventHandler<EventArgs>(ReDraw);
            _dataManager.DataChange -= new EventHandler<EventArgs>(JohoBarChange);
        }

        protected void ReStartControlEvnet( ) {
            _dataManager.DataChange += new EventHandler<EventArgs>(ReDraw);
            _dataManager.DataChange += new EventHandler<EventArgs>(JohoBarChange);
        }

        /// <summary>
        /// 画面再描画呼び出し
        /// </summary>
        /// <param name="sender_"></param>
        /// <param name="eventArgs_"></param>
        protected virtual void ReDraw(object sender_, EventArgs eventArgs_) {
            // Derived forms can override this to redraw more than the MDI children.
            this.RedrawMDIChildren();
        }
        #endregion MainFormから子への操作
        #endregion 帳票ウインドウへの処理

        #region 共通処理
        private void MainForm_ResizeEnd(object sender, EventArgs e) {
            // The MDIList panel gets the form width minus the StatusText panel and a 20-pixel
            // margin. A 780-wide form with a 200-wide StatusText panel leaves 560.
            this.ultraStatusBar1.Panels["MDIList"].Width = this.Width - this.ultraStatusBar1.Panels["StatusText"].Width - 20;
            Utility.FormSizeAdjust(this);
        }
        #endregion 共通処理

        #endregion フォーム処理

        protected void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            try {
                // When there is no active child this is null, and the clipboard and row commands
                // below receive null. A child that is not a FormMDIBase throws here, and the outer
                // catch reports it, so no command runs.
                FormMDIBase activeMDIBase = (FormMDIBase)this.ActiveMdiChild;

                // The pending cell edit is committed only when a child with a current row is
                // active. The four clipboard and overwrite keys skip this step.
                if (activeMDIBase != null && activeMDIBase.Row != null) {
                    switch (e.Tool.Key) {
                    case "切り取り":
                    case "コピー":
                    case "貼り付け":
                    case "上書き":
                        break;
                    default:
                        //独自にセルの値確定する
                        //これをするとF9上書きでの新規行の追加が上手くいかない233
                        activeMDIBase.Row.ExecuteLeaveCellEx();
                        break;
                    }

                }

                // These five keys first call this handler with the 再計算 tool, which recalculates.
                // They then match no case in the next switch, so they reach the default case and
                // TyouhyouShow.
                switch (e.Tool.Key) {
                case "印刷プレビュー":
                case "白紙印刷":
                case "OCR印刷":
                case "あて名印刷":
                case "設定":
                    this.ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(this.Toolbars.Tools["再計算"], null));
                    break;
                }

                switch (e.Tool.Key) {
                case "再計算":
                    this.RecalculationProc();
                    break;

                case "新規作成":
                    this.NewDataProc();
                    break;
                case "保存":
                    this.SaveProc(false);
                    break;
                case "別名で保存する":
                    this.SaveAsProc();
                    break;

                case "切り取り":
                    this.CellCut(activeMDIBase);
                    break;
                case "コピー":
                    this.CellCopy(activeMDIBase);
                    break;
                case "貼り付け":
                    this.CellPaste(activeMDIBase);
                    break;
                case "上書き":
                    // ExecuteF9 runs only while the 上書き tool is enabled.
                    if (!e.Tool.SharedProps.Enabled) {
                        break;
                    }

                    this.ExecuteF9();
                    break;

                case "タブ表示":
                    // The form is hidden and stretched to the whole working area while tabbed MDI
                    // is switched, and its original size is restored in the finally block.
                    Size orgSize = this.Size;
                    this.SuspendLayout();
                    this.Hide();
                    this.Size = Screen.GetWorkingArea(this).Size;
                    try {
                        ultraTabbedMdiManager1.Enabled = (e.Tool as StateButtonTool).Checked;
                        // This break sits inside try, so the finally block below still runs before
                        // control leaves the switch. If the cast to StateButtonTool yields null,
                        // the finally block still restores the layout, and the outer catch
                        // reports the exception.
                        break;
                    } finally {
                        this.Size = orgSize;
                        // With tabbed MDI turned off, the children are tiled while the form is
                        // hidden and cascaded once it is shown again.
                        if (!ultraTabbedMdiManager1.Enabled) {
                            this.LayoutMdi(MdiLayout.TileHorizontal);
                        }
                        this.ResumeLayout();
                        this.Show();
                        if (!ultraTabbedMdiManager1.Enabled) {
                            this.LayoutMdi(MdiLayout.Cascade);
                        }
                        //おまじない
                        this.Refresh();
                        // Changing the width by one pixel and back forces a further resize and
                        // layout pass, and leaves the size unchanged.
                        this.Width++;
                        this.Width--;
                        // A maximized form in tabbed mode is minimized and maximized again to
                        // force another relayout.
                        if (WindowState == FormWindowState.Maximized && ultraTabbedMdiManager1.Enabled) {
                            WindowState = FormWindowState.Minimized;
                            WindowState = FormWindowState.Maximized;
                        }
                        // Activating each child in order leaves the last entry of MdiChildren as
                        // the active child.
                        foreach (Form child in this.MdiChildren) {
                            child.Activate();
                        }
                        //1つだけの場合
                        try {
                            // A single child is hidden and shown again to make it repaint. Any
                            // exception here is swallowed, so the handler carries on.
                            if (this.MdiChildren.Length == 1) {
                                this.MdiChildren[0].Visible = false;
                                this.MdiChildren[0].Visible = true;
                                this.MdiChildren[0].Refresh();
                            }
                        } catch { }
                    }

                case "トップページ":
                    // Process.Start with an address opens it through the shell's default handler.
                    System.Diagnostics.Process.Start("http://www.vendor.example/");
                    break;
                case "QA":
                    System.Diagnostics.Process.Start("http://www.vendor.example/qa.html");
                    break;

                case "Update":
                    this.FendevioUpdateShow(true);
                    break;
                case "項目の編集":
                    this.ListEditFormShowProc();
                    break;
                // ここから
                case "行のコピー":
                case "列のコピー":
                    this.RowEdit(activeMDIBase, DBEditType.コピー);
                    break;
                case "行の貼付け":
                case "列の貼付け":
                    this.RowEdit(activeMDIBase, DBEditType.貼付け);
                    break;
                case "行の挿入":
                case "列の挿入":
                    this.RowEdit(activeMDIBase, DBEditType.挿入);
                    break;
                case "行の削除":
                case "列の削除":
                    this.RowEdit(activeMDIBase, DBEditType.削除);
                    break;
                case "上へ移動":
                case "左へ移動":
                    this.RowEdit(activeMDIBase, DBEditType.上へ移動);
                    break;
                case "下へ移動":
                case "右へ移動":
                    this.RowEdit(activeMDIBase, DBEditType.下へ移動);
                    break;
                // ここまで
                case "DBPrev":
                    this.PrevPageChange();
                    break;
                case "DBNext":
                    this.NextPageChange();
                    break;

                case "閉じる":
                    if (this.ActiveMdiChild == null) {
                        break;
                    }
                    this.ActiveMdiChild.Close();
                    break;
                case "すべて閉じる":
                    // With two or more children, message M70 shows their count, and any answer
                    // other than M70OK returns before a window is closed. A single child closes
                    // without a prompt.
                    if (this.MdiChildren.Length > 1) {
                        if (messageManagerLambda.MessageShow("M70", this.MdiChildren.Length.ToString()) != "M70OK") {
                            return;
                        }
                    }
                    foreach (Form form in this.MdiChildren) {
                        form.Close();
                    }
                    break;


                case "非圧縮":
                    // IsCompress is the inverse of the 非圧縮 toggle, as in MainForm_Load.
                    _dataManager.IsCompress = !((e.Tool as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked);
                    break;

                case "ログ":
                    using (FormDebugLog formDebugLog = new FormDebugLog()) {
                        formDebugLog.ShowDialog();
                    }
                    break;
                case "MessageTest":
                    using (MessageTester formMessageTester = new MessageTester()) {
                        formMessageTester.MessageMan = this.messageManagerLambda;
                        formMessageTester.ShowDialog();
                    }
                    break;
                case "繰越変換モード":
                    // Throws if the clicked tool is not a StateButtonTool, and the catch below
                    // then reports the exception.
                    this._dataManager.IsHenkanMode = (e.Tool as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked;
                    break;
                case "データウォッチャー":
                    using (FormDebugDataWatcher formDebugDataWatcher = new FormDebugDataWatcher(this._dataManager)) {
                        formDebugDataWatcher.ShowDialog();
                    }
                    break;
                case "終了":
                    this.Close();
                    break;
                default:
                    //メニュークリックは別処理にしてある。
                    this.TyouhyouShow(e.Tool.Key, e.Tool.SharedProps.Caption);
                    this.MenuEnableSet();
                    break;
                }
            } catch (Exception exp) {
                // Any exception from a command is shown in an error message box captioned with the
                // form's title.
                MessageBox.Show(this, exp.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This runs after a reported exception too, but not after the return in すべて閉じる.
            this.Invalidate();
        }
    }
}
