using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Management;
using Hand.Fendevio.BeltaRio;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Microsoft.VisualBasic.FileIO;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// FormMainBase の概要の説明です。
	/// </summary>
	public partial class FormMainBase : System.Windows.Forms.Form
	{
        /// <summary>
        /// 解像度チェック
        /// </summary>
        /// <returns></returns>
        private bool ResolutionCheck()
        {
            try
            {
                Rectangle bounds = Screen.PrimaryScreen.Bounds;
                float dpix = Graphics.FromHwnd(this.Handle).DpiX;

                bool check = false;
                if (dpix == 96f)                // 100%表示
                {
                    check = (bounds.Width < 800 | bounds.Height < 600);
                }
                else if (dpix == 120f)          // 125%表示
                {
                    check = (bounds.Width < 1024 | bounds.Height < 768);
                }
                else
                {
                    check = true;
                }

                if (check)
                {
                    string dr = messageManagerLambda.MessageShow("M02");

                    if (dr == "M02Cancel")
                    {
                        Close();
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
            }

            return true;
        }
        /// <summary>
        /// ドライブのチェック
        /// </summary>
        /// <returns></returns>
        private bool DriveCheck()
        {
            try
            {
#if !(NODRIVECHECK)
                if (Application.StartupPath[0] == '\\')
                {
                    messageManagerLambda.MessageShow("M03");
                    Close();
                    return false;
                }
                else
                {
                    if (new DriveInfo(Application.StartupPath[0].ToString()).DriveType != DriveType.Fixed)
                    {
                        messageManagerLambda.MessageShow("M03");
                        Close();
                        return false;
                    }
                }
#endif

            }
            catch (Exception ex)
            {
            }
            return true;
        }
        /// <summary>
        /// ログイン済みチェック
        /// </summary>
        /// <returns></returns>
        private bool LoginUserCheck()
        {
            try
            {
                System.Security.Principal.WindowsIdentity winII = System.Security.Principal.WindowsIdentity.GetCurrent();
                if (!winII.IsAuthenticated)
                {
                    messageManagerLambda.MessageShow("M83");
                    Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
            }

            return true;
        }
        protected virtual void ToolBarVersionUp()
        {
        }
        /// <summary>
        /// AppStyle読み込み
        /// </summary>
        private void AppStyleLoad()
        {
            System.Drawing.Text.InstalledFontCollection MyFont = new System.Drawing.Text.InstalledFontCollection();
            FontFamily[] ff = MyFont.Families;
            bool fontInstalled = false;
            foreach (FontFamily fonttmp in ff)
            {
                if (fonttmp.IsStyleAvailable(System.Drawing.FontStyle.Regular) && fonttmp.Name == "メイリオ")
                {
                    fontInstalled = true;
                    break;
                }
            }

            MemoryStream stylestream = new MemoryStream(fontInstalled ? Hand.Fendevio.Lambda.Properties.Resources.FendevioOriginalStyle : Hand.Fendevio.Lambda.Properties.Resources.FendevioOriginalStyleMSG);

            Infragistics.Win.AppStyling.StyleManager.Load(stylestream);
        }
        /// <summary>
        /// アップデート表示処理
        /// </summary>
        private void FendevioUpdateShow(bool isManualUpdate_)
        {
            if (isNoUpdate)
            {
                messageManagerLambda.MessageShow("M86", new string[] { "" });
                isNoUpdate = false;
                return;
            }

            if (configManager.Setting.IsUpdatePageShow | isManualUpdate_)
            {
                string zipPat = "";
                string updbat = "";
                string updps = "";
                #region アップデートファイルダウンロード
                try
                {
                    ProgramFiles newPf = DownloadPageShow();
                    zipPat = SearchUpdateFile(newPf);

                    updbat = Path.Combine(Path.Combine(Application.StartupPath, "Update"), "FendevioUpdate.exe");
                    updps = Path.Combine(Application.StartupPath, "FendevioUpdate.exe");

                    FileInfo updbatInfo = new FileInfo(updbat);
                    if (updbatInfo.Exists)
                    {
                        updbatInfo.CopyTo(updps, true);
                        updbatInfo.Delete();
                    }
                }
                catch (Exception ex)
                {
                    messageManagerLambda.MessageShow("M90");
                    Close();
                }
                #endregion

                if (zipPat != string.Empty && File.Exists(updps))
                {
                    try
                    {
                        ShellExecute(IntPtr.Zero, "open", "FendevioUpdate.exe", "\"" + Application.ExecutablePath + "\" " + zipPat, null, 5);
                    }
                    catch (Exception ex)
                    {
                        messageManagerLambda.MessageShow("M90");
                    }
                    Close();
                }
            }
        }
        /// <summary>
        /// パスワードの確認
        /// </summary>
        /// <returns></returns>
        private bool PasswordCheck()
        {
            if (configManager.Setting.Password != "")
            {
                using (FormPassword f = new FormPassword())
                {
                    f.MessageMan = messageManagerLambda;
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        Close();
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 法人情報ツールバーの初期化
        /// </summary>
        private void DataInfomationToolbarInitialize()
        {
            ultraToolbarsManager1.Tools["法人名"].SharedProps.Caption = LambdaMainProperty.NameCaption;
            ultraToolbarsManager1.Tools["法人No"].SharedProps.Caption = LambdaMainProperty.NumberCaption;
            ultraToolbarsManager1.Tools["区分"].SharedProps.Caption = LambdaMainProperty.SinkokuKubunCaption;
            ultraToolbarsManager1.Tools["申告の種類"].SharedProps.Caption = LambdaMainProperty.SinkokuKindCaption;
            ultraToolbarsManager1.Tools["事業年度"].SharedProps.Caption = LambdaMainProperty.JigyoNendoCaption;
        }
        /// <summary>
        /// 最近開いたデータの個別条件設定
        /// </summary>
        protected virtual void RecentDataListKobetuSetting()
        {
        }
        /// <summary>
        /// 最近開いたデータリストの初期化
        /// </summary>
        private void RecentDataListInitialize()
        {
            try
            {
                UCDataListRecentOpen.Storage = this.lambdaStorage;

                UCDataListRecentOpen.Check.IsUse = false;
                UCDataListRecentOpen.FullPathName.IsUse = true;
                UCDataListRecentOpen.FullPathName.IsDefaultVisible = true;
                UCDataListRecentOpen.HojinNo.DefaultSort = SortIndicator.None;

                RecentDataListKobetuSetting();

                UCDataListRecentOpen.InitializeProc();

                ultraToolbarsManager1.Tools["最近開いたデータ"].Control = UCDataListRecentOpen;
                ultraToolbarsManager1.Tools["最近開いたデータ"].Control.Dock = DockStyle.Fill;

                configManager.Setting.OpenFileLogListUp();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// データリカバリ処理
        /// </summary>
        private void DataRecoveryProc()
        {
            string recoveryFileName = _dataManager.RecoveryData();

            if (recoveryFileName != "")
            {
                using (DialogDataRecovery f = new DialogDataRecovery())
                {
                    try
                    {
                        f.RecoveryFileName = recoveryFileName;
                    }
                    catch (System.Exception ex)
                    {
                        this.messageManagerLambda.MessageShow("M35");
                        return;
                    }
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        _dataManager.StorageForLoad = this.lambdaStorage;
                        _dataManager.LoadDBType = DBType.dbXML;
                        _dataManager.SaveDBType = DBType.dbXML;
                        _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.データ復活;
                        try
                        {
                            if (!OpenProc(recoveryFileName, true))
                                return;

                            string filepath = _dataManager["X_FileName"].S;
                            if (string.IsNullOrEmpty(filepath))
                                filepath = _dataManager.FilePath;
                            _dataManager.FilePath = filepath;
                            _dataManager.Modified = true;
                            configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                            _dataManager.IsSaveSameDirectory = string.IsNullOrEmpty(_dataManager["X_FileName"].S) ? CurrentDirecotryConfirmType.一回だけ確認する : CurrentDirecotryConfirmType.確認なし;
                        }
                        catch (System.Exception ex)
                        {
                            this.messageManagerLambda.MessageShow("M35");
                        }
                    }
                    else
                    {
                        try
                        {
                            _dataManager.RecoveryDataDelete();
                        }
                        catch (System.Exception ex)
                        {

                        }
                    }
                }
            }

            MenuEnableSet();
        }
        /// <summary>
        /// データの新規作成
        /// </summary>
        private void NewDataProc()
        {
            #region 新規作成を開始する前に現在開いているデータは保存または閉じる

            if (!DataCloseProc("01", "データを新規作成する"))
                return;

            #endregion

            #region データの新規作成
            try
            {
                DataClearProc();

                DataRefleshProc();

                _dataManager.StorageForLoad = this.lambdaStorage;
                _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.一回だけ確認する;

                LoadMenu();
                MenuEnableSet();

                DefaultValueSet();
            }
            catch (System.Exception)
            {
                // 新規作成を中止
                throw;
            }
            #endregion
        }

        /// <summary>
        /// データ終結のための処理
        /// </summary>
        /// <returns></returns>
        protected bool DataCloseProc(string SubID_, string ProcessString_)
        {
            try
            {
                #region データを終結

                if (!CloseMdiChild())
                {
                    return false;
                }

                if (_dataManager.IsDataAlive && !_dataManager.Modified)
                {
                    if (!CloseWithConfirm(SubID_, ProcessString_))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!SaveWithConfirm(SubID_, ProcessString_))
                    {
                        return false;
                    }
                }

                DataClearProc();
                MenuEnableSet();
                MenuInitialize();
                #endregion
            }
            catch (System.Exception ex)
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// データ更新処理
        /// </summary>
        protected void DataRefleshProc()
        {
            try
            {	// テーブルをすべて消し去る
                _dataManager.New();
                DataTableCollection dtc = _dataManager.T.Tables;
                dtc.Remove("MainMenu");

                dtc.Add(mainMenuDataSet.Tables["MainMenu"].Copy() );	// メインメニュー情報を追加する

                AfterDataRefleshProc();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// データクリア処理
        /// </summary>
        protected void DataClearProc()
        {
            try
            {
                _dataManager.Clear();

                // リカバリーファイルを消去する。
                _dataManager.RecoveryDataDelete();

                DataTableCollection dtc = _dataManager.T.Tables;
                if (dtc.Contains("MainMenuBK") && dtc.CanRemove(dtc["MainMenuBK"]))
                    dtc.Remove("MainMenuBK");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// データ更新後のアクション
        /// </summary>
        protected virtual void AfterDataRefleshProc()
        {
        }

        /// <summary>
        /// ファイル保存の際のエラー処理
        /// </summary>
        /// <param name="ex_">LambdaExceptionオブジェクト</param>
        private void ExceptionProcAtSave(LambdaException ex_)
        {
            if (ex_.IsContainMessageID("M12"))
            {
                this.messageManagerLambda.MessageShow("M12", new string[]{LambdaMainProperty.MustInputFieldCaption});
            }
            else
            {
                string judgmentMessageID = ex_.JudgmentException(ExceptionSituation.Save);
                if (judgmentMessageID != string.Empty)
                {
                    if (judgmentMessageID == "M17")
                    {
                        this.messageManagerLambda.MessageShow(judgmentMessageID, new string[]{"", ex_.GetExceptionDetailString()});
                        Application.Exit();
                    }
                    else
                    {
                        this.messageManagerLambda.MessageShow(judgmentMessageID, new string[]{ex_.GetExceptionDetailString()});
                    }
                }
            }
        }

        /// <summary>
        /// 自動保存の際のエラー時処理
        /// </summary>
        /// <param name="ex_">LambdaExceptionオブジェクト</param>
        private void ExceptionProcAtAutoSave(LambdaException ex_)
        {
            string judgmentMessageID = ex_.JudgmentException(ExceptionSituation.Save);
            if (judgmentMessageID != string.Empty)
            {
                if (judgmentMessageID == "M17")
                {
                    this.messageManagerLambda.MessageShow(judgmentMessageID, new string[]{"自動", ex_.GetExceptionDetailString()});
                    Application.Exit();
                }
                else
                {
                    this.messageManagerLambda.MessageShow("M25",new string[]{ex_.GetExceptionDetailString()});
                }
            }
        }

        /// <summary>
        /// 法人基本情報表のＭＤＩ子ウインドウを開く(プロダクトが法人の場合に限り開く)
        /// </summary>
        protected virtual void ShowKihonJohoTable()
        {
        }

        /// <summary>
        /// メニューのドッキング・ウインドウの可視化プロパティです。
        /// </summary>
        /// <remarks>
        /// メニューのドッキング・ウインドウが可視状態にあるかどうかを判定する。
        /// 表示する場合はデータ保存ダイアログでデータの保存先設定ダイアログをPinした時と同じ位置に
        /// Pinするのに利用される。
        /// </remarks>
        public bool DockVisible
        {
            get { return dockVisible; }
            set { dockVisible = value; }
        }
    
        /// <summary>
        /// ファイル表示処理
        /// </summary>
        /// <param name="openForm_">ファイルを開くための専用ウインドウ</param>
        /// <param name="dialogProperty_">表示プロパティ設定用ダイアログ</param>
        /// <returns></returns>
        protected bool FormOpenShowProc(FormOpenBase openForm_, DialogPropertyEditBase dialogProperty_)
        {
            bool ret = false;
            bool messageVisible = true;
            try
            {
                DockVisible = GetMainPane()!=null ? mainPane.IsVisible : true;
                if (!CloseMdiChild())
                {
                    return false;
                }

                if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, this.messageManagerLambda))
                {
                    configManager.Setting.WorkDirectoryReset();
                }
                _dataManager.StorageForLoad = this.lambdaStorage;
                _dataManager.LoadDBType = DBType.dbXML;     // 精査のときはXML
                _dataManager.SaveDBType = DBType.dbXML;

                //パラメータの設定
                dialogProperty_.MessageMan = messageManagerLambda;
                openForm_.DataManager = _dataManager;
                openForm_.MessageMan = messageManagerLambda;
                openForm_.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
                openForm_.WorkDirectory = configManager.Setting.WorkDirectory;
                openForm_.PropertyDialog = dialogProperty_;
                openForm_.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(UltraSettingReset);
                openForm_.OptionSet = new FormOpenBase.InvokeOptionSet(AfterOptionSetProc);

                //ダイアログ表示
                if (openForm_.ShowDialog() == DialogResult.OK)
                {
                    messageVisible = false;
                    if( openForm_.SelectDatas.Count==1)
                    {
                        string fileName = openForm_.SelectDatas[0];

                        #region データを終結

                        if (!SaveWithConfirm("02", "データを開く"))
                        {
                            ret = false;
                            messageVisible = true;
                            throw new System.Exception();
                        }

                        DataClearProc();
                        MenuEnableSet();

                        #endregion
                        try
                        {
                            // データを開く
                            if (!OpenProc(fileName, false))
                            {
                                return false;
                            }

                            this.configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                            ret = true;

                            _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
                        }
                        catch (LambdaException e)
                        {
                            ret = false;
                            this.messageManagerLambda.MessageShow("M36", new string[] { e.GetExceptionDetailString() });
                        }
                        catch (System.Exception e)
                        {
                            ret = false;
                            this.messageManagerLambda.MessageShow("M36", new string[] { new LambdaException("",e).GetExceptionDetailString() });
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ret = false;
            }
            finally
            {
                RepareDockPin();
                MenuEnableSet();
            }

            if (!ret && !messageVisible)
            {
                DataClearProc();
                MenuEnableSet();
                MenuInitialize();
            }
            return ret;
        }
        private void RepareDockPin()
        {
            Infragistics.Win.UltraWinDock.DockAreaPane dap2 = null;
            try
            {
                foreach (Infragistics.Win.UltraWinDock.DockAreaPane dp in this.ultraDockManager1.DockAreas)
                {
                    if (dp.DockedLocation == Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft && dp.IsVisible)
                        return;
                    if (dp.DockedLocation != Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft && !dp.Closed)
                        dap2 = dp;
                }
                if (dap2 == null)
                    return;
                dap2.ShowChildPanes(true);
                if (DockVisible)
                    dap2.Pin();
                else
                    dap2.Unpin();
            }
            catch
            {
            }
        }
        /// <summary>
        /// メニューのドッキング・ウインドウ(MainPane)を取得する
        /// </summary>
        /// <returns>メニューのドッキング・ウインドウ(MainPane)</returns>
        private Infragistics.Win.UltraWinDock.DockAreaPane GetMainPane()
        {
            mainPane = null;
            foreach (Infragistics.Win.UltraWinDock.DockAreaPane dp in this.ultraDockManager1.DockAreas )
            {
                if (dp.Panes.Count > 0)
                    mainPane = dp;
            }

            return mainPane;
        }
        /// <summary>
        /// 指定したファイルを開く
        /// </summary>
        /// <param name="fileName_"></param>
        protected void FileOpenProc(string fileName_)
        {
            #region データを終結
            if (!CloseMdiChild())
            {
                return;
            }
            #endregion
            _dataManager.StorageForLoad = this.lambdaStorage;
            _dataManager.LoadDBType = DBType.dbXML;		// 精査のときはXML
            _dataManager.SaveDBType = DBType.dbXML;
            _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
            try
            {
                // データを開く
                if (!OpenProc(fileName_, false))
                {
                    return;
                }

                this.configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);

                MenuEnableSet();
            }
            catch (LambdaException e)
            {
                this.messageManagerLambda.MessageShow("M36", new string[]{e.GetExceptionDetailString()});
            }
            catch (System.Exception e)
            {
                this.messageManagerLambda.MessageShow("M36", new string[]{new LambdaException("",e).GetExceptionDetailString()});
            }
        }

        protected bool FormKurikoshiShowProc(FormOpenBase kurikoshiForm_, Hand.Fendevio.Lambda.DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_)
        {
            string successKeisanSyokiFileList = "";
            string failedKeisanSyokiFileList = "";
            string latestSucceedPath = "";

            bool ret = true;

            try
            {
                DockVisible = GetMainPane() != null ? mainPane.IsVisible : true;
                #region データを終結
                if (!DataCloseProc(SubID_, "「" + kurikoshiForm_.Text + "」ダイアログを表示する"))
                {
                    return false;
                }
                #endregion

                StopControlEvnet();

                if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, this.messageManagerLambda)) { configManager.Setting.WorkDirectoryReset(); }
                _dataManager.StorageForLoad = this.lambdaStorage;
                _dataManager.StorageForSave = this.lambdaStorage;
                _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認する;

                //パラメータの設定
                dialogProperty_.MessageMan = this.messageManagerLambda;
                kurikoshiForm_.MessageMan = this.messageManagerLambda;
                kurikoshiForm_.DataManager = _dataManager;
                kurikoshiForm_.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
                kurikoshiForm_.WorkDirectory = configManager.Setting.WorkDirectory;
                kurikoshiForm_.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(UltraSettingReset);
                kurikoshiForm_.OptionSet = new FormOpenBase.InvokeOptionSet(AfterOptionSetProc);
                kurikoshiForm_.PropertyDialog = dialogProperty_;

                //ダイアログ表示
                if (kurikoshiForm_.ShowDialog() == DialogResult.OK)
                {
                    int selectCount = 0;

                    #region 指定した業務データ群の存在チェック後、指定フォルダにコピーし引継ぎ処理

                    _dataManager.LoadDBType = DBType.dbXML;		// 精査のときはXML
                    _dataManager.SaveDBType = DBType.dbXML;

                    List<string> SelectDatas = kurikoshiForm_.SelectDatas;
                    selectCount = SelectDatas.Count;
                    if (selectCount > 0)            // 対象ファイルが無いと処理なし
                    {
                        using (DialogProgress2 dialog = new DialogProgress2())
                        {
                            int count = 0;

                            _dataManager.ProgressDialog2 = dialog;
                            dialog.Text = kurikoshiForm_.Text;
                            dialog.AutoProgress = 150;
                            count = 0;
                            dialog.SetCopyCount(count + "/" + selectCount + "ファイル中");
                            dialog.SetCopySize("");

                            foreach (string fileName in SelectDatas)
                            {
					            if (Utility.IsInUseFile(fileName))
						        {
							        failedKeisanSyokiFileList += "　　" + System.IO.Path.GetFileName(fileName) + Environment.NewLine;
						            continue;
					            }

                                FileInfo fi = new FileInfo(fileName);
                                if (!fi.Exists)
                                {
                                    failedKeisanSyokiFileList += "　　" + System.IO.Path.GetFileName(fileName) + Environment.NewLine;
                                    continue;
                                }
                                else
                                {
                                    bool cancelFlag = false;

                                    string prevData = "";
                                    try
                                    {
                                        _dataManager.ConvertPreOpen(fileName);
                                        if (!_dataManager.ConfirmSavePath(this, true, kurikoshiForm_.GetFendevioData(fileName)))
                                        {
                                            ret = false;
                                            break;
                                        }
                                        prevData = _dataManager.FilePath;
                                    }
                                    catch (LambdaException)
                                    {
                                        failedKeisanSyokiFileList += "　　" + System.IO.Path.GetFileName(fileName) + Environment.NewLine;
                                        continue;
                                    }

                                    dialog.Worker = new ParameterizedThreadStart(
                                        delegate(Object o)
                                        {
                                            try
                                            {
                                                count++;
                                                dialog.SetCopyCount(count + @"/" + selectCount + "ファイル中");
                                                dialog.SetCopySize(System.IO.Path.GetFileName(fileName));
                                                _dataManager.Convert(convertProc_, fileName, dialog);
                                            }
                                            catch (LambdaCancelException e)
                                            {
                                                cancelFlag = true;
                                                dialog.CancelNow();
                                                dialog.SetSubString("中断");
                                            }
                                            catch (LambdaException e)
                                            {
                                                dialog.Threadexception = e;
                                            }
                                        });

                                    ret &= (dialog.ShowDialog(this) == DialogResult.Cancel) ? false : true;

                                    _dataManager.TemporaryFileDelete();

                                    if (ret == false)
                                    {
                                        try
                                        {
                                            if (File.Exists(prevData))
                                                File.Delete(prevData);
                                        }
                                        catch (Exception ex) { }

                                        break;                          // 各処理終了
                                    }

                                    if (dialog.Threadexception != null)
                                    {
                                        failedKeisanSyokiFileList += "　　" + System.IO.Path.GetFileName(fileName) + Environment.NewLine;
                                        dialog.Threadexception = null;
                                    }
                                    else
                                    {
                                        if (!cancelFlag)
                                        {
                                            successKeisanSyokiFileList += "　　" + System.IO.Path.GetFileName(fileName) + Environment.NewLine;
                                            latestSucceedPath = _dataManager.FilePath;
                                        }
                                    }
                                }
                            }

                            if (latestSucceedPath == "")
                            {
                                ret = false;
                            }
                            else if (_dataManager.FilePath != latestSucceedPath)
                            {
                                // 最後に処理を行ったファイルを開きなおす
                                try
                                {
                                    _dataManager.Open(latestSucceedPath, false);
                                    ret = true;
                                }
                                catch (System.Exception ex)
                                {
                                    ret = false;
                                }
                            }

                            string latestFileDescribe = ret ?
                                "現在最後に作成したデータ" + System.Environment.NewLine +
                                "「" + System.IO.Path.GetFileName(latestSucceedPath) + "」" + System.Environment.NewLine +
                                "を開いています"
                                : "";

                            #region メッセージを表示(結果)
                            if (failedKeisanSyokiFileList == "")
                            {
                                if (successKeisanSyokiFileList != "")
                                {
                                    messageManagerLambda.MessageShow("M65", new string[] { ProcessCaption_, latestFileDescribe, successKeisanSyokiFileList });
                                }
                            }
                            else
                            {
                                if (successKeisanSyokiFileList == "")
                                {
                                    messageManagerLambda.MessageShow("M69", new string[] { ProcessCaption_, failedKeisanSyokiFileList });
                                }
                                else
                                {
                                    messageManagerLambda.MessageShow("M66", new string[] { ProcessCaption_, latestFileDescribe, successKeisanSyokiFileList, failedKeisanSyokiFileList });
                                }
                            }
                            #endregion
                        }

                        _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;

                        if (ret)
                        {
                            this.configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                            LoadMenu();
							ShowKihonJohoTable();
                            ret = true;
                        }
                        else
                        {
                            DataClearProc();
                            MenuEnableSet();
                            MenuInitialize();
                        }
                    }
                    #endregion
                }

            }
            catch (System.Exception ex)
            {
                this.messageManagerLambda.MessageShow("M40", new string[] { ProcessCaption_, new LambdaException("", ex).GetExceptionDetailString() });
                ret = false;
            }
            finally
            {
                RepareDockPin();
                _dataManager.TemporaryFileDelete();
                _dataManager.ProgressDialog2 = null;
                ReStartControlEvnet();
            }

            MenuEnableSet();

            return ret;
        }

        /// <summary>
        /// 旧形式のフォルダーに属するファイルが他のパソコンからオープンされているかどうかを判定する
        /// </summary>
        /// <param name="d_">DataManagerオブジェクト</param>
        /// <param name="directoryName_">スキャンするフォルダー名</param>
        /// <returns>オープンされている場合はtrue を返す</returns>
        public static bool OldFendevioDataIsInUse(DataManager d_, string directoryName_)
        {
            bool ret = true;

            string checkFilePath = System.IO.Path.Combine(directoryName_, LambdaMainProperty.ExclusionCheckFileName);

            if (d_.Product != ProductType.ptHojin && d_.Product != ProductType.ptSozoku)
            {
                if (!File.Exists(checkFilePath))
                    ret = false;
            }
            else
            {
                try
                {
                    // 法人税(hjn),相続税(szk)系フォルダは判定条件を強化する。
                    if (!File.Exists(checkFilePath))
                        ret = false;
                    else
                        ret = Utility.IsInUseFile(checkFilePath);
                }
                catch (Exception ex)
                { }
            }

            return ret;
        }
    }
}
