/*
 * Runs an update check as a dialog: after the user confirms, it downloads a version-information
 * XML file into an Update folder beside the executing assembly, gives its path to a ProgramFiles
 * object, and, if program files are needed, has ProgramFiles download them through a second
 * WebClient. Every phase change goes through StopModeButtonSetting, which records the current
 * MessageType and rewrites the status label, both buttons and their tooltips. The _webClient field
 * doubles as a flag: it is set during a download stage and cleared in every end phase, so the
 * cancel button either aborts the transfer or closes the form. Proxy credentials typed into the
 * proxy dialog are kept for the life of the form and reused by both downloads.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using Hand.Fendevio.Lambda;
using System.Net;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.BeltaRio {
    public partial class FormDownload : Form {
        // ダウンロードコンポーネントの取得
        private WebClient _webClient;
        // バージョンXMLファイルダウンロード完了フラグ
        private bool isVersionXMLDownloaded;
        // Version取得デリゲート
        public delegate string InvokeGetVersion(string moduleName_);
        public InvokeGetVersion GetVersion;

        /// <summary>
        /// Phases of the form: the first two are in-progress states, where the cancel button aborts
        /// the transfer. The rest are end states, where it closes the form, except that ダウンロード完了
        /// turns it into an アップデート button with an OK result.
        /// </summary>
        public enum MessageType {
            バージョン確認中,
            ダウンロード中,
            バージョン確認失敗,
            ダウンロード失敗,
            バージョン確認キャンセル,
            ダウンロードキャンセル,
            すでに最新,
            ダウンロード完了
        }
        /// <summary>
        /// Last phase passed to StopModeButtonSetting; buttonCancel_Click and buttonRetry_Click
        /// branch on it.
        /// </summary>
        private MessageType messageType;


        // ダウンロードサーバーURL
        private string serverURL = "http://updates.example/";
        // 新規にダウンロードされるバージョンUP情報ファイルへのパス
        private string downloadedVersionUpInfoPath = "";
        // ダウンロードしたプログラムファイルを保存するフォルダへのパス
        private string downloadSystemPath = "";
        // システムフォルダへのパス
        private string systemPath = "";
        // バージョンアップ情報除法が記載されたXMLファイル名
        private string versionXMLFileName = "";

        /// <summary>
        /// An empty string is ignored, so the default stays. versionXMLDownloadProc joins this URL
        /// to the XML file name by plain concatenation, so it needs its trailing slash.
        /// ProgramFiles received the value the field held when the constructor ran.
        /// </summary>
        public string ServerURL {
            get { return serverURL; }
            set { if (value != "") serverURL = value; }
        }
        /// <summary>
        /// Used both as the last part of the download URL and as the local file name under the
        /// Update folder; it is read when the check starts from Load.
        /// </summary>
        public string VersionXMLFileName {
            get { return versionXMLFileName; }
            set { versionXMLFileName = value; }
        }

        private ProgramFiles programFiles;
        /// <summary>
        /// Replaces the instance built in the constructor; both download stages read the field when
        /// they run.
        /// </summary>
        public ProgramFiles ProgramFiles {
            get { return programFiles; }
            set { programFiles = value; }
        }
        /// <summary>
        /// Empty until the proxy dialog returns OK after a 407 response; both download procedures
        /// pass them as proxy credentials whenever the config enables a proxy server.
        /// </summary>
        private string proxyUserName = "";
        private string proxyPassword = "";
        private bool isAthena;
        public bool IsAthena {
            get { return isAthena; }
            set { isAthena = value; }
        }

        /// <summary>
        /// Takes the title colors from LambdaMainProperty over the ones set in InitializeComponent,
        /// then derives systemPath as the executing assembly's folder and downloadSystemPath as its
        /// Update subfolder. ProgramFiles gets the grid, the total progress bar, the URL and both
        /// paths.
        /// </summary>
        public FormDownload()
        {
            InitializeComponent();
            ultraLabel1.Appearance.BackColor = LambdaMainProperty.MainColor;
            ultraLabel1.Appearance.BackColor2 = LambdaMainProperty.SubColor;

            systemPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            downloadSystemPath = Path.Combine(systemPath, "Update");

            programFiles = new ProgramFiles(this, ultraGrid1, ultraProgressBarTotal, serverURL, systemPath, downloadSystemPath);
        }
                
        /// <summary>
        /// Shows the VM01 message set up in InitializeComponent; only the VM01OK answer starts the
        /// version check, and any other answer closes the form before anything is downloaded.
        /// </summary>
        private void FormDownload_Load(object sender, EventArgs e) {
            // バージョン情報を調べるか？
            if (messageManager1.MessageShow("VM01") == "VM01OK") {
                versionXMLDownloadProc();
            } else {
                // キャンセルならフォームを閉じる
                Close();
            }
        }

        /// <summary>
        /// buttonCancel is shown in every phase. In the two in-progress phases its DialogResult is
        /// None, so a click goes to buttonCancel_Click as an abort request; each end phase clears
        /// _webClient, so the same click closes the form.
        /// </summary>
        public void StopModeButtonSetting(MessageType messageType_) {
            messageType = messageType_;
            UltraToolTipInfo cancelButtonToolTip = ultraToolTipManager1.GetUltraToolTip(buttonCancel);
            UltraToolTipInfo retryButtonToolTip = ultraToolTipManager1.GetUltraToolTip(buttonRetry);

            buttonCancel.Visible = true;
            switch (messageType) {
                case MessageType.バージョン確認中:
                    label1.Text = "インターネットで最新バージョンを確認中．．．";
                    buttonCancel.Text = "キャンセル";
                    buttonCancel.DialogResult = DialogResult.None;
                    buttonRetry.Visible = false;
                    cancelButtonToolTip.ToolTipText = "最新バージョンの確認を中断します";
                    break;
                case MessageType.ダウンロード中:
                    label1.Text = "プログラムをダウンロード中．．．";
                    buttonCancel.Text = "キャンセル";
                    buttonCancel.DialogResult = DialogResult.None;
                    buttonRetry.Visible = false;
                    cancelButtonToolTip.ToolTipText = "プログラムのダウンロードを中断します";
                    break;
                case MessageType.バージョン確認失敗:
                    _webClient = null;
                    label1.Text = "バージョン確認できませんでした\r\n　　このまま起動するには「閉じる」を\r\n　　再度最新バージョンの確認を行うには「再試行」を押してください。";
                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;
                    cancelButtonToolTip.ToolTipText = "バージョンチェックをせずにこのまま魔法陣を起動します";
                    retryButtonToolTip.ToolTipText = "再度最新バージョンの確認を行います";
                    break;
                case MessageType.ダウンロード失敗:
                    _webClient = null;
                    label1.Text = "プログラムのダウンロードに失敗しました\r\n　　このまま起動するには「閉じる」を\r\n　　再度ダウンロードを行うには「再試行」を押してください。";
                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;
                    cancelButtonToolTip.ToolTipText = "最新のプログラムをダウンロードせずにこのまま魔法陣を起動します";
                    retryButtonToolTip.ToolTipText = "再度プログラムのダウンロードを行います";
                    break;
                case MessageType.バージョン確認キャンセル:
                    _webClient = null;
                    label1.Text = "バージョン確認をキャンセルしました\r\n　　このまま起動するには「閉じる」を\r\n　　再度最新バージョンの確認を行うには「再試行」を押してください。";
                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;
                    cancelButtonToolTip.ToolTipText = "バージョンチェックをせずにこのまま魔法陣を起動します";
                    retryButtonToolTip.ToolTipText = "再度最新バージョンの確認を行います";
                    break;
                case MessageType.ダウンロードキャンセル:
                    _webClient = null;
                    label1.Text = "プログラムのダウンロードをキャンセルしました\r\n　　このまま起動するには「閉じる」を\r\n　　再度ダウンロードを行うには「再試行」を押してください。";
                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;
                    cancelButtonToolTip.ToolTipText = "最新のプログラムをダウンロードせずにこのまま魔法陣を起動します";
                    retryButtonToolTip.ToolTipText = "再度プログラムのダウンロードを行います";
                    break;
                case MessageType.すでに最新:
                    _webClient = null;
                    label1.Text = "新しいプログラムはありませんでした";
                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Visible = false;
                    cancelButtonToolTip.ToolTipText = "魔法陣を起動します";
                    break;
                // Here the buttons swap roles: buttonCancel becomes アップデート with an OK result, and
                // buttonRetry becomes the close button, which buttonRetry_Click routes to
                // buttonCancel_Click.
                case MessageType.ダウンロード完了:
                    _webClient = null;
                    label1.Text = "プログラムのダウンロードが完了しました\r\n　　ただし、アップデートは管理者ユーザーでないと実行できません。\r\n　　管理者ユーザーでない場合は、「閉じる」を押して、\r\n　　管理者ユーザーでログインしなおしてアップデートを行って下さい。";
                    buttonCancel.Text = "アップデート";
                    buttonCancel.DialogResult = DialogResult.OK;
                    cancelButtonToolTip.ToolTipText = "アップデートを開始します";
                    buttonRetry.Visible = true;
                    buttonRetry.Text = "閉じる(&C)";
                    retryButtonToolTip.ToolTipText = "アップデートをキャンセルします";
                    break;
            }
            // Tooltip titles reuse the button text without the mnemonic marker, e.g. "閉じる(&C)"
            // becomes "閉じる(C)".
            cancelButtonToolTip.ToolTipTitle = buttonCancel.Text.Replace("&", "");
            retryButtonToolTip.ToolTipTitle = buttonRetry.Text.Replace("&", "");
        }

        // バージョンアップ情報XMLファイルダウンロード
        private void versionXMLDownloadProc() {
            // Clears rows from an earlier attempt so a retry starts with an empty grid; each call
            // builds a fresh WebClient with its own handlers.
            try {
                ultraDataSource2.Rows.Clear();
                _webClient = new WebClient();
                // With a proxy enabled in config, the system default proxy is used with the stored
                // credentials; otherwise an empty proxy sends the request directly.
                _webClient.Proxy = ConfigManager.GetInstance().Setting.IsUseProxyServer ?
                    WebProxy.GetDefaultProxy() : System.Net.GlobalProxySelection.GetEmptyWebProxy();
                if (ConfigManager.GetInstance().Setting.IsUseProxyServer) {
                    _webClient.Proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
                }
                _webClient.DownloadFileCompleted +=
                    new AsyncCompletedEventHandler(downloadClient_DownloadFileCompleted);
                _webClient.DownloadProgressChanged +=
                    new DownloadProgressChangedEventHandler(downloadClient_DownloadProgressChanged);

                // ダウンロードフォルダが存在しなかったら作っておく
                DirectoryInfo di = new DirectoryInfo(downloadSystemPath);
                if (!di.Exists) {
                    di.Create();
                }

                downloadedVersionUpInfoPath = Path.Combine(downloadSystemPath, VersionXMLFileName);

                // The download runs in the background and ends in
                // downloadClient_DownloadFileCompleted. The in-progress phase is set only after
                // this call returns, so a throw here, such as a malformed URI, leaves the form in
                // バージョン確認失敗.
                _webClient.DownloadFileAsync(new Uri(serverURL + VersionXMLFileName), downloadedVersionUpInfoPath);

                StopModeButtonSetting(MessageType.バージョン確認中);
            } catch (Exception) {
                StopModeButtonSetting(MessageType.バージョン確認失敗);
            }
        }

        // バージョンアップ情報ダウンロード完了
        void downloadClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e) {
            // Errors are checked before cancellation. Only a WebException with ProtocolError
            // status shows a message box; any other failure goes straight to バージョン確認失敗 without a
            // message.
            if (e.Error != null) {
                // 接続先で何かエラーが発生
                if (e.Error is WebException)
                {
                    WebException ex = e.Error as WebException;
                    if (ex.Status == WebExceptionStatus.ProtocolError)
                    {
                        // プロキシ認証に失敗
                        if (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                        {
                            using (DialogProxyPassword dProxy = new DialogProxyPassword())
                            {
                                dProxy.UserName = proxyUserName;
                                dProxy.Password = "";
                                if (dProxy.ShowDialog() == DialogResult.OK)
                                {
                                    proxyUserName = dProxy.UserName;
                                    proxyPassword = dProxy.Password;
                                    // 再度バージョンをチェック
                                    versionXMLDownloadProc();
                                    return;
                                }
                            }
                            // Reached when the proxy dialog closes without OK; the failure phase
                            // follows.
                            MessageManager.SimpleMessageShow("認証エラー",
                                                "ユーザー認証に失敗しました" + Environment.NewLine +
                                                "設定画面でユーザー名・パスワードの入力を確認してください",
                                                "ご使用のプロキシサーバーはユーザー認証が必要です。",
                                                "UM01", MessageIconType.Error);
                        }
                        else
                        {
                            // Any other HTTP error status; the exception text is appended to the
                            // detail message.
                            MessageManager.SimpleMessageShow("接続エラー",
                                                "インターネットの接続でエラーが発生しました",
                                                "インターネットの接続でエラーが発生したため、アップデートプログラムの確認ができませんでした" + Environment.NewLine +
                                                Environment.NewLine + e.Error.Message,
                                                "UM02", MessageIconType.Error);
                        }
                    }
                }
                StopModeButtonSetting(MessageType.バージョン確認失敗);
            } else if (e.Cancelled) {
                StopModeButtonSetting(MessageType.バージョン確認キャンセル);
            } else {
                // ダウンロード成功
                isVersionXMLDownloaded = true;
                try {
                    // BeginUpdate holds grid painting while ProgramFiles takes the file and the
                    // columns are sized. The inner finally runs EndUpdate even if that throws,
                    // before the outer catch sets ダウンロード失敗.
                    ultraGrid1.BeginUpdate();
                    try {
                        // バージョン情報のダウンロードが正しく出来たのでPathをセットして実行
                        programFiles.VersionUpInfomationFile = downloadedVersionUpInfoPath;

                        foreach (var column in ultraGrid1.DisplayLayout.Bands[0].Columns) {
                            // Each column of the first band is sized to fit the content of the
                            // visible rows.
                            column.Width = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
                        }

                    } finally {
                        ultraGrid1.EndUpdate();
                    }
                    // IsNeedDownloadFiles chooses between the second download stage and the すでに最新
                    // phase.
                    if (programFiles.IsNeedDownloadFiles) { // ダウンロードの必要ありか
                        // プログラムのダウンロード開始
                        ProgramFilesDownloadProc();
                    } else {
                        // ダウンロードの必要なしでダウンロードコンポーネントの結果を消す
                        StopModeButtonSetting(MessageType.すでに最新);
                    }
                } catch (Exception) {
                    StopModeButtonSetting(MessageType.ダウンロード失敗);
                }
            }
            // バージョンアップ情報XMLファイル削除
            try {
                // The XML is deleted after every outcome except the proxy retry above, and delete
                // errors are ignored. The file is therefore only on disk until this point, after
                // ProgramFiles has been given its path.
                File.Delete(downloadedVersionUpInfoPath);
            } catch (Exception) {
            }
        }

        // プログラムファイルをダウンロードする
        private void ProgramFilesDownloadProc() {
            try {
                // Reset to true before each attempt; programFilesDownloadComplete reads it to
                // choose between ダウンロード完了 and ダウンロード失敗.
                programFiles.IsDownloadSuccess = true;
                _webClient = new WebClient();
                _webClient.Proxy = ConfigManager.GetInstance().Setting.IsUseProxyServer ?
                    WebProxy.GetDefaultProxy() : System.Net.GlobalProxySelection.GetEmptyWebProxy();
                if (ConfigManager.GetInstance().Setting.IsUseProxyServer) {
                    _webClient.Proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
                }
                // This client's completion and progress events go to ProgramFiles; this form's own
                // download handlers are not attached to it.
                _webClient.DownloadFileCompleted +=
                    new AsyncCompletedEventHandler(programFiles.programFile_DownloadFileCompleted);
                _webClient.DownloadProgressChanged +=
                    new DownloadProgressChangedEventHandler(programFiles.programFiles_DownloadProgressChanged);
                // The phase is set before DownloadStart, so if DownloadStart throws, the ダウンロード失敗
                // set in the catch is the last phase applied.
                StopModeButtonSetting(MessageType.ダウンロード中);
                programFiles.DownloadStart(_webClient);
            } catch (Exception) {
                StopModeButtonSetting(MessageType.ダウンロード失敗);
            }
        }

        // プログラムファイルをすべてダウンロードし終わったら呼び出される関数
        public void programFilesDownloadComplete() {
            // Fills the total bar and picks the end phase. If IsDownloadSuccess is still true from
            // ProgramFilesDownloadProc, the phase becomes ダウンロード完了 and buttonCancel turns into
            // アップデート.
            ultraProgressBarTotal.Value = 100;
            StopModeButtonSetting((programFiles.IsDownloadSuccess) ? MessageType.ダウンロード完了 : MessageType.ダウンロード失敗);
        }

        private void downloadClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
        }

        /// <summary>
        /// buttonCancel is the form's CancelButton, so Esc also reaches this handler.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The Update folder is deleted when the sender is buttonRetry, which happens only
            // through buttonRetry_Click in ダウンロード完了, or in any end phase other than ダウンロード完了.
            // Clicking アップデート keeps the downloaded files; an abort during a transfer keeps them
            // until the form is closed from the end phase that follows.
            bool isDeleteDirectoryInStopTime = sender == buttonRetry;
            switch (messageType)
            {
                case MessageType.バージョン確認失敗:
                case MessageType.ダウンロード失敗:
                case MessageType.バージョン確認キャンセル:
                case MessageType.ダウンロードキャンセル:
                case MessageType.すでに最新:
                    isDeleteDirectoryInStopTime = true;
                    break;
            }
            if (isDeleteDirectoryInStopTime) {
                try {
                    Directory.Delete(downloadSystemPath, true);
                } catch (Exception) {
                }
            }
            // In end phases _webClient is null and the form closes. During a transfer only
            // CancelAsync is requested, and the form stays open until a completion event moves it
            // to an end phase.
            if (_webClient == null) {
                Close();
            } else {
                _webClient.CancelAsync();
            }
        }

        /// <summary>
        /// In ダウンロード完了 this button reads 閉じる, so it calls buttonCancel_Click with itself as sender,
        /// which deletes the Update folder and closes. In every other phase where it is visible it
        /// restarts from the version XML, so even a failed program download begins again with a
        /// fresh version check.
        /// </summary>
        private void buttonRetry_Click(object sender, EventArgs e) {
            // ダウンロード完了時ならOKの処理をする
            if (messageType == MessageType.ダウンロード完了) {
                buttonCancel_Click(buttonRetry, null);
                return;
            }
            // 再試行処理
            StopModeButtonSetting(MessageType.バージョン確認中);
            versionXMLDownloadProc();
        }

        // ウィンドウサイズ調整終了時の処理
        private void FormDownload_ResizeEnd(object sender, EventArgs e) {
            // ResizeEnd fires once when the user finishes resizing, not at every intermediate
            // size.
            Utility.FormSizeAdjust(this);
        }

    }
}
