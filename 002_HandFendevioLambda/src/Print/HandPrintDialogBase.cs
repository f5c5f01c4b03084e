/*
 * A Windows Forms dialog base that lets the user pick an installed printer, set a copy count, and
 * edit page, header/footer and OCR option settings on tabs, then prints by calling the overridable
 * OnPrintOut once or several times. Setting PrintMode must come first: it creates the
 * PrinterManager, fills the printer combo and passes the mode to the three settings pages, and the
 * printer handlers rely on that manager. The IsChange flag is shared by the printer handlers and
 * SaveConfigValue, and when the dialog closes with an OK result it decides whether the dialog
 * returns OK or Cancel. When a printer is invalid or printing fails, DefaultPrinter falls back to
 * the system default printer, or closes the dialog with Abort if that printer is not in the list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

using CopyPicture = Hand.Fendevio.Lambda.Properties.Resources;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 標準印刷ダイアログのベースクラスです。
    /// </summary>
    public class HandPrintDialogBase : FormBase
    {
        #region 印刷結果コード
        /// <summary>印刷キャンセル</summary>
        public const int    PRINT_ABORT = -1;
        /// <summary>割り込みジョブなし</summary>
        public const int    PRINT_NONE  = -2;
        /// <summary>印刷正常終了</summary>
        public const int    PRINT_OK    = 0;
        #endregion

        #region private変数
        /// <summary>データ管理オブジェクト</summary>
        private DataManager             dataManager;
        /// <summary>帳票印刷かリストか</summary>
        private PrintMode               printMode;
        /// <summary>プリンタ管理オブジェクト</summary>
        private PrinterManager          pmPrinter;
        /// <summary>印刷を行うDLL</summary>
        private string                  printDataDll;
        /// <summary>設定を変更したか</summary>
        private bool                    IsChange;
        /// <summary>最終印刷処理か</summary>
        private bool                    isCheckOff;
        #endregion

        #region コントロール
        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent here never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the print, page settings, header/footer and option tabs; its SelectedTabChanged
        /// event shows the print button only while the print tab is selected.
        /// </summary>
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrint;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel labelPort;
        private Infragistics.Win.Misc.UltraLabel labelName;
        private Infragistics.Win.Misc.UltraLabel labelStatus;
        private Infragistics.Win.Misc.UltraButton buttonAdjust;
        private System.Windows.Forms.ComboBox comboBoxPrinters;
        private Infragistics.Win.Misc.UltraButton buttonProperty;
        private System.Windows.Forms.PictureBox pictureBoxCopies;
        /// <summary>
        /// Starts checked. When checked, the print click runs one single-copy pass per requested
        /// copy instead of asking the driver for several copies.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxUnit;
        /// <summary>
        /// The designer limits the value to 1 through 999 and starts it at 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownCopies;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageLayout;
        /// <summary>
        /// Receives PrintMode in SetPrintMode; SaveConfigValue saves it only when its own IsChange
        /// is set.
        /// </summary>
        private HandPageSettings PageSettings;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOption;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageHeaderFooter;
        private HandHeaderFooter HeaderFooter;
        /// <summary>
        /// Shown selects this tab, and tabPrint_SelectedTabChanged compares the selected tab
        /// against its Tab.
        /// </summary>
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePrint;
        protected Infragistics.Win.Misc.UltraButton buttonPrintOut;
        protected System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrintList;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        /// <summary>
        /// Its DialogResult is OK and it is also the form's CancelButton, so both clicking it and
        /// pressing Escape close the form through the OK branch of FormClosing.
        /// </summary>
        protected Infragistics.Win.Misc.UltraButton buttonClose;
        private HandOCROption OCROption;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxButtons;
        protected Infragistics.Win.Misc.UltraButton buttonAllSelect;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        protected Infragistics.Win.Misc.UltraGroupBox groupBoxCopies;
        #endregion

        /// <summary>
        /// データマネージャを取得または設定します。
        /// </summary>
        public DataManager DataManager
        {
            get
            {
                return dataManager;
            }
            set
            {
                // The field is stored even when the value is null, but MessageMan is copied only
                // from a non-null manager. The error handlers below all show messages through
                // MessageMan, so it must be set before the user can trigger them.
                dataManager = value;

                // メッセージマン設定(2004.05.16)
                if (dataManager != null)
                {
                    this.MessageMan = dataManager.MessageMan;
                }
            }
        }

        /// <summary>
        /// 印刷する帳票が消費税設定項目を含むかどうかを設定します（初期値は true）
        /// </summary>
        public bool IsZeirishi
        {
            // Write-only; the value goes straight to the header/footer page. The designer
            // initialises that page with true.
            set { this.HeaderFooter.IsZeirishi = value; }
        }

        /// <summary>
        /// 印刷モードを取得または設定します。
        /// </summary>
        /// <value>
        /// <see cref="Print.PrintMode" />値
        /// </value>
        /// <exception cref="Exception" />
        public PrintMode PrintMode
        {
            get
            {
                return printMode;
            }
            set
            {
                // Assigning the mode also replaces the printer manager and refills the printer
                // list; see SetPrintMode.
                this.SetPrintMode(value);
            }
        }

        /// <summary>
        /// プリンタ管理オブジェクトを取得または設定します。
        /// </summary>
        public PrinterManager Printer
        {
            get
            {
                return pmPrinter;
            }
            set
            {
                // Only stores the reference; SetPrintMode overwrites it with a new manager on
                // every mode assignment.
                pmPrinter = value;
            }
        }

        /// <summary>
        /// 印刷を行うDLLを取得または設定します。
        /// </summary>
        protected string PRINTDATADLL
        {
            get { return printDataDll; }
            set { printDataDll = value; }
        }

        /// <summary>
        /// 最終印刷処理かどうかを取得または設定します。
        /// </summary>
        protected bool IsCheckOff
        {
            // buttonPrintOut_Click sets this before each OnPrintOut call; it is true only for the
            // last of the repeated print passes.
            get { return isCheckOff; }
            set { isCheckOff = value; }
        }

        /// <summary>
        /// 標準印刷ダイアログ クラスのインスタンスを初期化します。
        /// </summary>
        public HandPrintDialogBase()
        {
            // InitializeComponent leaves the form with a wait cursor; the Shown handler resets it
            // to the default cursor.
            InitializeComponent();
        }

        #region イベント処理
        /// <summary>
        /// 印刷モード設定
        /// </summary>
        /// <param name="value_">印刷モード</param>
        private void SetPrintMode(PrintMode value_)
        {
            try
            {
                // The form stays disabled while the printer list and labels are filled. The
                // finally block re-enables and activates it even if a step throws.
                this.Enabled = false;
                try
                {
                    printMode       = value_;
                    // The new manager's PrinterName picks the combo's initial text, and its
                    // status, driver and port fill the three labels.
                    this.Printer    = new PrinterManager(value_);

                    // コンボボックスへアイテムの追加
                    foreach (string name_ in PrinterSettings.InstalledPrinters)
                    {
                        this.comboBoxPrinters.Items.Add(name_);
                    }

                    // プリンタ名の設定
                    this.comboBoxPrinters.Text = this.Printer.PrinterName;

                    // プリンタのステータス表示
                    labelStatus.Text = "状態　 ： " + this.Printer.PrinterStatus;
                    labelName.Text   = "種類　 ： " + this.Printer.PrinterDriver;
                    labelPort.Text   = "場所　 ： " + this.Printer.PrinterPort;

                    // 変更時の有効性チェックを行わないためにタグを使用
                    this.comboBoxPrinters.Tag = this.comboBoxPrinters.SelectedIndex;

                    // タブページに印刷方法を与える
                    this.PageSettings.PrintMode = this.PrintMode;
                    // All three settings pages get the same mode, read back from the field
                    // assigned above.
                    this.HeaderFooter.PrintMode = this.PrintMode;
                    this.OCROption.PrintMode    = this.PrintMode;
                }
                finally
                {
                    this.Enabled = true;
                    // Re-activating brings the dialog back to the front after it was disabled.
                    this.Activate();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ダイアログが読み込まれる前に発生します。
        /// </summary>
        /// <param name="sender">イベント引数</param>
        /// <param name="e">イベント情報</param>
        private void HandPrintDialogBase_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ダイアログが最初に表示されたときに発生します。
        /// </summary>
        /// <param name="sender">イベント引数</param>
        /// <param name="e">イベント情報</param>
        private void HandPrintDialogBase_Shown(object sender, EventArgs e)
        {
            // 印刷タグを表示
            this.tabPrint.SelectedTab = this.tabPagePrint.Tab;
            // Clears the wait cursor that InitializeComponent set on the form.
            this.Cursor = Cursors.Default;
            this.Activate();

            // 初期フォーカスを印刷ボタンへ
            this.buttonPrintOut.Select();
        }
        #endregion

        #region 印刷ダイアログ処理
        /// <summary>
        /// 印刷ダイアログ クラスのインスタンスを破棄するときに発生します。
        /// </summary>
        /// <param name="sender">イベント引数</param>
        /// <param name="e">イベント情報</param>
        private void HandPrintDialogBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 「印刷」ボタンが押下された場合
            if (this.DialogResult.Equals(DialogResult.OK))
            {
                // Only the OK result saves anything. That result comes from the close button, from
                // Escape through CancelButton, and not from DefaultPrinter's Abort.
                this.Cursor = Cursors.WaitCursor;

                // The printer is saved under the combo text before the sections. If either step
                // throws, the remaining sections are skipped, M73 is shown, and the form still
                // closes with OK.
                try
                {
                    // プリンタ情報の保存
                    this.Printer.Save(this.comboBoxPrinters.Text);

                    // 各設定セクション情報の保存
                    this.SaveConfigValue();

                    // 設定の変更を伝える
                    DialogResult = (IsChange ? DialogResult.OK : DialogResult.Cancel);
                }
                catch
                {
                    this.MessageMan.MessageShow("M73");
                }
            }
        }

        /// <summary>
        /// 「閉じる」ボタンが押下されたときに発生します。
        /// </summary>
        /// <param name="sender">イベント引数</param>
        /// <param name="e">イベント情報</param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 各設定セクションの情報を保存します。
        /// </summary>
        private void SaveConfigValue()
        {
            // ページ設定
            if (this.PageSettings.IsChange)
            {
                // Each section is saved only when its own IsChange is set. The class-level
                // IsChange is set here but never cleared, so once true it stays true for the
                // dialog's lifetime. This method also runs before each print.
                this.PageSettings.Save();
                IsChange = true;
            }

            // ヘッダフッダ
            if (this.HeaderFooter.IsChange)
            {
                this.HeaderFooter.Save();
                IsChange = true;
            }

            // OCRオプション
            if (this.OCROption.IsChange)
            {
                this.OCROption.Save();
                IsChange = true;
            }
        }
        #endregion

        #region プリンタ処理
        /// <summary>
        /// デフォルトの（通常使う）プリンタを設定します。
        /// </summary>
        /// <exception cref="System.Exception" />
        private void DefaultPrinter()
        {
            try
            {
                // A new PrinterSettings instance carries the system default printer's name.
                PrinterSettings ps = new PrinterSettings();

                // デフォルトプリンタなしの場合（"Microsoft Document Imaging Writer"のみ）
                foreach (string item in comboBoxPrinters.Items)
                {
                    // The default is accepted only if it is one of the names listed in the combo.
                    if (item.Equals(ps.PrinterName))
                    {
                        // The manager and the combo text are updated, but the status labels and
                        // the combo Tag keep their previous values.
                        this.Printer.PrinterName = ps.PrinterName;
                        comboBoxPrinters.Text    = ps.PrinterName;
                        return;
                    }
                }
                // No match: this exception goes to the catch below, which ends the dialog.
                throw new Exception("デフォルトプリンタがありません。");
            }
            catch
            {
                // With Abort as the result, FormClosing skips saving. The handler that called
                // DefaultPrinter still runs to the end after Close returns.
                DialogResult = DialogResult.Abort;
                this.Close();
            }
        }

        /// <summary>
        /// コンボボックスアイテム選択が変わったときに発生します。
        /// </summary>
        /// <param name="sender">プリンタ</param>
        /// <param name="e">引数</param>
        private void comboBoxPrinters_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The finally block restores the default cursor on every path.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // This event fires for choices the user commits, not when code sets the combo
                // text, so the selected index points at a real item.
                System.String name = comboBoxPrinters.Items[comboBoxPrinters.SelectedIndex].ToString();
                // Re-selecting the printer already in use does nothing and records no change.
                if (Printer.PrinterName != name)
                {
                    // プリンタの利用可能性のチェック
                    try
                    {
                        // A false result is turned into an exception so that it takes the same
                        // path as a failing IsValid call: show M74, then fall back to the default
                        // printer.
                        if (Printer.IsValid(name))
                        {
                            Printer.PrinterName = name;
                            labelStatus.Text = "状態　 ： " + Printer.PrinterStatus;
                            labelName.Text = "種類　 ： " + Printer.PrinterDriver;
                            labelPort.Text = "場所　 ： " + Printer.PrinterPort;

                            // 変更時の有効性チェックを行わないためにタグを使用
                            comboBoxPrinters.Tag = comboBoxPrinters.SelectedIndex;

                            // 状態変化をセット
                            IsChange = true;
                        }
                        else
                        {
                            // 無効なプリンタ
                            throw new Exception("プリンタ無効");
                        }
                    }
                    catch
                    {
                        MessageMan.MessageShow("M74");
                        this.DefaultPrinter();
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 「プロパティ」ボタンが押下されたときに発生します。
        /// </summary>
        /// <param name="sender">イベント引数</param>
        /// <param name="e">イベント情報</param>
        private void buttonProperty_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                try
                {
                    // The form handle is passed as the owner window. A true result counts as a
                    // settings change; an exception shows M74 and falls back to the default
                    // printer.
                    if (Printer.ShowProperty(Handle, comboBoxPrinters.Text))
                    {
                        this.IsChange = true;
                    }
                }
                catch
                {
                    MessageMan.MessageShow("M74");
                    this.DefaultPrinter();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 「印字位置調整」ボタンが押下されたときに発生します。
        /// </summary>
        /// <param name="sender">イベント引数</param>
        /// <param name="e">イベント情報</param>
        private void buttonAdjust_Click(object sender, EventArgs e)
        {
            try
            {
                // The check uses the combo text, not the manager's current PrinterName.
                if (Printer.IsValid(this.comboBoxPrinters.Text))
                {
                    // Copies is set to 1 before the adjust dialog opens and stays at 1 afterwards.
                    Printer.Copies = 1;

                    // ダイアログ表示
                    using (HandPrinterAdjustDialog dialog = new HandPrinterAdjustDialog())
                    {
                        // The adjust dialog gets this same manager instance, so it works on the
                        // manager this form holds.
                        dialog.Printer      = Printer;
                        dialog.MessageMan   = MessageMan;

                        // 設定の変更
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            this.IsChange = true;
                        }
                    }
                }
                else
                {
                    // 無効なプリンタ
                    throw new Exception("プリンタ無効");
                }
            }
            catch
            {
                this.MessageMan.MessageShow("M74");
                this.DefaultPrinter();
            }
        }
        #endregion

        #region 印刷
        /// <summary>
        /// 「印刷」ボタンが押下されたときに発生します。
        /// </summary>
        /// <param name="sender">イベント引数</param>
        /// <param name="e">イベント情報</param>
        private void buttonPrintOut_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // 印刷中に操作できないように
            this.tabPrint.Enabled = this.groupBoxButtons.Enabled = false;

            // プリンタ設定情報
            short   copies;     // 部数
            // Copies and collate hold the driver settings as they were before printing, and are
            // written back after the pass loop.
            bool    collate;    // 部単位

            try
            {
                // プリンタの利用可能性のチェック
                if (Printer.IsValid(this.comboBoxPrinters.Text))
                {
                    // 設定情報の取得
                    copies  = Printer.PrinterSettings.Copies;
                    collate = Printer.PrinterSettings.Collate;

                    // 部数の処理（100部は印刷に失敗する為）
                    int nBujuuRetry = 1;
                    // When checked, the driver gets one copy and the loop repeats the requested
                    // count. For example, 3 copies checked gives Copies=1 and 3 passes; unchecked
                    // gives Copies=3 and a single pass.
                    if (checkBoxUnit.Checked == true)
                    {
                        Printer.PrinterSettings.Copies = 1;
                        nBujuuRetry = (int)numericUpDownCopies.Value;
                    }
                    else
                    {
                        Printer.PrinterSettings.Copies = (short)numericUpDownCopies.Value;
                    }

                    // Collation is turned off at the driver in both modes. Settings are then saved
                    // before the first pass so that OnPrintOut sees them.
                    Printer.PrinterSettings.Collate = false;

                    // 情報保存
                    this.SaveConfigValue();

                    // 印刷の処理
                    for (int i = 0; i < nBujuuRetry; i++)
                    {
                        int result;

                        //最終印刷かどうかのチェック
                        this.IsCheckOff = ((i + 1) == nBujuuRetry ? true : false);

                        // A return value other than the three constants shows no message, but it
                        // still stops the loop below.
                        result = OnPrintOut();
                        switch (result)
                        {
                            // キャンセル
                            case PRINT_ABORT:
                                this.MessageMan.MessageShow("M91");
                                break;

                            // 何もしない
                            case PRINT_NONE:
                                this.MessageMan.MessageShow("M92");
                                break;

                            // 印刷正常終了
                            case PRINT_OK:
                                break;
                        }

                        // Any result other than PRINT_OK skips the remaining passes; for example,
                        // an abort on pass 2 of 3 means pass 3 never runs.
                        if (result != PRINT_OK)
                        {
                            break;
                        }
                    }

                    // 設定情報の復元
                    Printer.PrinterSettings.Collate = collate;
                    // Writes back the Copies and Collate values captured before the loop.
                    Printer.PrinterSettings.Copies  = copies;

                }
                else
                {
                    // 無効なプリンタ
                    throw new Exception("プリンタ無効");
                }
            }
            catch
            {
                // An invalid printer or an exception from printing shows M75, then falls back to
                // the default printer.
                this.MessageMan.MessageShow("M75");
                this.DefaultPrinter();
            }
            finally
            {
                // ダイアログに触れるように
                this.tabPrint.Enabled = this.groupBoxButtons.Enabled = true;
                // フォーカスを「閉じる」へ
                this.buttonClose.Select();

                this.Cursor = Cursors.Default;

            }
        }

        /// <summary>
        /// プリンタ変更とは別に印刷ボタンが押されたときに発生します。
        /// </summary>
        protected virtual int OnPrintOut()
        {
            // The base implementation returns PRINT_OK, so it prints nothing and every pass
            // completes. Derived dialogs override it and return PRINT_OK, PRINT_ABORT or
            // PRINT_NONE.
            return 0;
        }

        /// <summary>
        /// プリンタが利用可能かどうかを調べます。
        /// </summary>
        /// <returns>利用可能：true 利用不可能：false</returns>
        protected bool PrinterIsValid()
        {
            // Checks the printer named in the combo text, the same check the button handlers make.
            if (Printer.IsValid(comboBoxPrinters.Text))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 印刷タブが切り替わったときに発生します。
        /// </summary>
        /// <param name="sender">イベント引数</param>
        /// <param name="e">イベント情報</param>
        private void tabPrint_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // The print button exists only for the print tab and is hidden on the settings tabs.
            this.buttonPrintOut.Visible = (this.tabPrint.SelectedTab == this.tabPagePrint.Tab);
        }
        #endregion


        #region 印刷
        /// <summary>
        /// 「印刷部数」を「部単位」にチェックを付けたか外したか
        /// </summary>
        /// <param name="sender">イベント引数</param>
        /// <param name="e">イベント情報</param>
        private void checkBoxUnit_CheckedChanged(object sender, EventArgs e)
        {
            // The image currently shown is disposed before the other picture is assigned. Checked
            // shows copy1, which matches the designer's initial checked state and image.
            this.pictureBoxCopies.Image.Dispose();

            // 部単位
            if (checkBoxUnit.Checked == true)
            {
                this.pictureBoxCopies.Image = CopyPicture.copy1;
            }
            // 部数
            else
            {
                this.pictureBoxCopies.Image = CopyPicture.copy2;
            }
        }
        #endregion


        /// <summary>
        /// ヘルプ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void buttonHelp_Click(object sender, System.EventArgs e)
        {
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("プリンタの設定を行います", Infragistics.Win.ToolTipImage.Default, "プリンタプロパティ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandPrintDialogBase));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            this.tabPagePrint = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelPort = new Infragistics.Win.Misc.UltraLabel();
            this.labelName = new Infragistics.Win.Misc.UltraLabel();
            this.labelStatus = new Infragistics.Win.Misc.UltraLabel();
            this.buttonAdjust = new Infragistics.Win.Misc.UltraButton();
            this.comboBoxPrinters = new System.Windows.Forms.ComboBox();
            this.buttonProperty = new Infragistics.Win.Misc.UltraButton();
            this.groupBoxCopies = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBoxCopies = new System.Windows.Forms.PictureBox();
            this.checkBoxUnit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numericUpDownCopies = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPageLayout = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.PageSettings = new HandPageSettings();
            this.tabPageHeaderFooter = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.HeaderFooter = new HandHeaderFooter();
            this.tabPageOption = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.OCROption = new HandOCROption();
            this.tabPrint = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.buttonPrintOut = new Infragistics.Win.Misc.UltraButton();
            this.buttonClose = new Infragistics.Win.Misc.UltraButton();
            this.tabPrintList = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonAllSelect = new Infragistics.Win.Misc.UltraButton();
            this.tabPagePrint.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.groupBoxCopies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).BeginInit();
            this.tabPageLayout.SuspendLayout();
            this.tabPageHeaderFooter.SuspendLayout();
            this.tabPageOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).BeginInit();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Controls.Add(this.panel3);
            this.tabPagePrint.Controls.Add(this.panel2);
            this.tabPagePrint.Location = new System.Drawing.Point(119, 1);
            this.tabPagePrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPagePrint.Name = "tabPagePrint";
            this.tabPagePrint.Padding = new System.Windows.Forms.Padding(2);
            this.tabPagePrint.Size = new System.Drawing.Size(644, 491);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 167);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 322);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.ultraGroupBox2);
            this.panel2.Controls.Add(this.groupBoxCopies);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Size = new System.Drawing.Size(640, 165);
            this.panel2.TabIndex = 0;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.labelPort);
            this.ultraGroupBox2.Controls.Add(this.labelName);
            this.ultraGroupBox2.Controls.Add(this.labelStatus);
            this.ultraGroupBox2.Controls.Add(this.buttonAdjust);
            this.ultraGroupBox2.Controls.Add(this.comboBoxPrinters);
            this.ultraGroupBox2.Controls.Add(this.buttonProperty);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(487, 161);
            this.ultraGroupBox2.TabIndex = 0;
            this.ultraGroupBox2.Text = "使用するプリンタ";
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // labelPort
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.labelPort.Appearance = appearance1;
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(10, 137);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(55, 17);
            this.labelPort.TabIndex = 1;
            this.labelPort.Text = "場所　 ：";
            this.labelPort.UseAppStyling = false;
            // 
            // labelName
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.labelName.Appearance = appearance2;
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(10, 116);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(55, 17);
            this.labelName.TabIndex = 5;
            this.labelName.Text = "種類　 ：";
            this.labelName.UseAppStyling = false;
            // 
            // labelStatus
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Appearance = appearance3;
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(10, 95);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(55, 17);
            this.labelStatus.TabIndex = 4;
            this.labelStatus.Text = "状態　 ： ";
            this.labelStatus.UseAppStyling = false;
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdjust.Location = new System.Drawing.Point(7, 61);
            this.buttonAdjust.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAdjust.Name = "buttonAdjust";
            this.buttonAdjust.Size = new System.Drawing.Size(364, 30);
            this.buttonAdjust.TabIndex = 3;
            this.buttonAdjust.Text = "プリンタの印字位置を調整する";
            ultraToolTipInfo1.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo1.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo1);
            this.buttonAdjust.Click += new System.EventHandler(this.buttonAdjust_Click);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrinters.FormattingEnabled = true;
            this.comboBoxPrinters.Location = new System.Drawing.Point(7, 29);
            this.comboBoxPrinters.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxPrinters.Name = "comboBoxPrinters";
            this.comboBoxPrinters.Size = new System.Drawing.Size(365, 24);
            this.comboBoxPrinters.TabIndex = 1;
            ultraToolTipInfo2.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo2.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo2);
            this.comboBoxPrinters.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPrinters_SelectionChangeCommitted);
            // 
            // buttonProperty
            // 
            this.buttonProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProperty.Location = new System.Drawing.Point(376, 26);
            this.buttonProperty.Margin = new System.Windows.Forms.Padding(0);
            this.buttonProperty.Name = "buttonProperty";
            this.buttonProperty.Size = new System.Drawing.Size(105, 30);
            this.buttonProperty.TabIndex = 2;
            this.buttonProperty.Text = "プロパティ(&R)...";
            ultraToolTipInfo3.ToolTipText = "プリンタの設定を行います";
            ultraToolTipInfo3.ToolTipTitle = "プリンタプロパティ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonProperty, ultraToolTipInfo3);
            this.buttonProperty.Click += new System.EventHandler(this.buttonProperty_Click);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Controls.Add(this.pictureBoxCopies);
            this.groupBoxCopies.Controls.Add(this.checkBoxUnit);
            this.groupBoxCopies.Controls.Add(this.numericUpDownCopies);
            this.groupBoxCopies.Controls.Add(this.ultraLabel5);
            this.groupBoxCopies.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxCopies.Location = new System.Drawing.Point(487, 0);
            this.groupBoxCopies.Name = "groupBoxCopies";
            this.groupBoxCopies.Size = new System.Drawing.Size(153, 161);
            this.groupBoxCopies.TabIndex = 1;
            this.groupBoxCopies.Text = "印刷部数";
            this.groupBoxCopies.UseAppStyling = false;
            // 
            // pictureBoxCopies
            // 
            this.pictureBoxCopies.Image = CopyPicture.copy1;
            this.pictureBoxCopies.Location = new System.Drawing.Point(19, 84);
            this.pictureBoxCopies.Name = "pictureBoxCopies";
            this.pictureBoxCopies.Size = new System.Drawing.Size(126, 69);
            this.pictureBoxCopies.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCopies.TabIndex = 18;
            this.pictureBoxCopies.TabStop = false;
            // 
            // checkBoxUnit
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUnit.Appearance = appearance4;
            this.checkBoxUnit.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUnit.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkBoxUnit.Checked = true;
            this.checkBoxUnit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnit.Location = new System.Drawing.Point(9, 59);
            this.checkBoxUnit.Name = "checkBoxUnit";
            this.checkBoxUnit.Size = new System.Drawing.Size(141, 20);
            this.checkBoxUnit.TabIndex = 2;
            this.checkBoxUnit.Text = "部単位で印刷";
            this.checkBoxUnit.UseAppStyling = false;
            this.checkBoxUnit.CheckedChanged += new System.EventHandler(this.checkBoxUnit_CheckedChanged);
            // 
            // numericUpDownCopies
            // 
            this.numericUpDownCopies.Location = new System.Drawing.Point(75, 30);
            this.numericUpDownCopies.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDownCopies.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCopies.Name = "numericUpDownCopies";
            this.numericUpDownCopies.Size = new System.Drawing.Size(70, 22);
            this.numericUpDownCopies.TabIndex = 1;
            this.numericUpDownCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCopies.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(34, 17);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "部数";
            this.ultraLabel5.UseAppStyling = false;
            // 
            // tabPageLayout
            // 
            this.tabPageLayout.Controls.Add(this.PageSettings);
            this.tabPageLayout.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageLayout.Name = "tabPageLayout";
            this.tabPageLayout.Size = new System.Drawing.Size(644, 491);
            // 
            // PageSettings
            // 
            this.PageSettings.BackColor = System.Drawing.Color.Transparent;
            this.PageSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.PageSettings.Location = new System.Drawing.Point(0, 0);
            this.PageSettings.Margin = new System.Windows.Forms.Padding(0);
            this.PageSettings.Name = "PageSettings";
            this.PageSettings.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.PageSettings.PageLocation = ((System.Drawing.PointF)(resources.GetObject("PageSettings.PageLocation")));
            this.PageSettings.PageScale = new decimal(new int[] { 100, 0, 0, 0 });
            this.PageSettings.Size = new System.Drawing.Size(644, 491);
            this.PageSettings.TabIndex = 0;
            // 
            // tabPageHeaderFooter
            // 
            this.tabPageHeaderFooter.Controls.Add(this.HeaderFooter);
            this.tabPageHeaderFooter.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageHeaderFooter.Name = "tabPageHeaderFooter";
            this.tabPageHeaderFooter.Size = new System.Drawing.Size(644, 491);
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.BackColor = System.Drawing.Color.Transparent;
            this.HeaderFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.HeaderFooter.FooterAlign = System.Drawing.StringAlignment.Far;
            this.HeaderFooter.FooterText = "";
            this.HeaderFooter.HeaderAlign = System.Drawing.StringAlignment.Far;
            this.HeaderFooter.HeaderText = "";
            this.HeaderFooter.IsFooter = false;
            this.HeaderFooter.IsHeader = false;
            this.HeaderFooter.IsZeirishi = true;
            this.HeaderFooter.Location = new System.Drawing.Point(0, 0);
            this.HeaderFooter.Margin = new System.Windows.Forms.Padding(4);
            this.HeaderFooter.Name = "HeaderFooter";
            this.HeaderFooter.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.HeaderFooter.Size = new System.Drawing.Size(644, 491);
            this.HeaderFooter.TabIndex = 0;
            // 
            // tabPageOption
            // 
            this.tabPageOption.Controls.Add(this.OCROption);
            this.tabPageOption.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageOption.Name = "tabPageOption";
            this.tabPageOption.Size = new System.Drawing.Size(644, 491);
            // 
            // OCROption
            // 
            this.OCROption.BackColor = System.Drawing.Color.Transparent;
            this.OCROption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OCROption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.OCROption.Location = new System.Drawing.Point(0, 0);
            this.OCROption.Margin = new System.Windows.Forms.Padding(4);
            this.OCROption.Name = "OCROption";
            this.OCROption.OcrFontName = "ＭＳ ゴシック";
            this.OCROption.OcrMinusSign = "△";
            this.OCROption.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.OCROption.Size = new System.Drawing.Size(644, 491);
            this.OCROption.TabIndex = 0;
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabPrint.Controls.Add(this.tabPagePrint);
            this.tabPrint.Controls.Add(this.tabPageLayout);
            this.tabPrint.Controls.Add(this.tabPageOption);
            this.tabPrint.Controls.Add(this.tabPageHeaderFooter);
            this.tabPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrint.Location = new System.Drawing.Point(0, 0);
            this.tabPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabPrint.Size = new System.Drawing.Size(764, 493);
            this.tabPrint.TabIndex = 1;
            this.tabPrint.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            this.tabPrint.TabPadding = new System.Drawing.Size(5, 1);
            appearance6.BackColor = System.Drawing.Color.Navy;
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = System.Drawing.Color.White;
            ultraTab1.ActiveAppearance = appearance6;
            ultraTab1.TabPage = this.tabPagePrint;
            ultraTab1.Text = "印刷   ";
            appearance7.BackColor = System.Drawing.Color.Navy;
            appearance7.FontData.BoldAsString = "True";
            appearance7.ForeColor = System.Drawing.Color.White;
            ultraTab2.ActiveAppearance = appearance7;
            ultraTab2.TabPage = this.tabPageLayout;
            ultraTab2.Text = "ページ設定";
            appearance8.BackColor = System.Drawing.Color.Navy;
            appearance8.FontData.BoldAsString = "True";
            appearance8.ForeColor = System.Drawing.Color.White;
            ultraTab3.ActiveAppearance = appearance8;
            ultraTab3.TabPage = this.tabPageHeaderFooter;
            ultraTab3.Text = "ヘッダー／フッター";
            appearance9.BackColor = System.Drawing.Color.Navy;
            appearance9.FontData.BoldAsString = "True";
            appearance9.ForeColor = System.Drawing.Color.White;
            ultraTab4.ActiveAppearance = appearance9;
            ultraTab4.TabPage = this.tabPageOption;
            ultraTab4.Text = "オプション";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tabPrint.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            this.tabPrint.UseAppStyling = false;
            this.tabPrint.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(644, 491);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrintOut.Location = new System.Drawing.Point(536, 10);
            this.buttonPrintOut.Margin = new System.Windows.Forms.Padding(5);
            this.buttonPrintOut.Name = "buttonPrintOut";
            this.buttonPrintOut.Size = new System.Drawing.Size(105, 30);
            this.buttonPrintOut.TabIndex = 2;
            this.buttonPrintOut.Text = "印刷(&P)";
            this.buttonPrintOut.Click += new System.EventHandler(this.buttonPrintOut_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(651, 10);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(105, 30);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "閉じる(&C)";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // tabPrintList
            // 
            this.tabPrintList.Location = new System.Drawing.Point(0, 0);
            this.tabPrintList.Name = "tabPrintList";
            this.tabPrintList.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.tabPrintList.Size = new System.Drawing.Size(200, 100);
            this.tabPrintList.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(196, 77);
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.buttonHelp);
            this.groupBoxButtons.Controls.Add(this.buttonAllSelect);
            this.groupBoxButtons.Controls.Add(this.buttonPrintOut);
            this.groupBoxButtons.Controls.Add(this.buttonClose);
            this.groupBoxButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxButtons.Location = new System.Drawing.Point(0, 493);
            this.groupBoxButtons.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(764, 50);
            this.groupBoxButtons.TabIndex = 0;
            this.groupBoxButtons.UseAppStyling = false;
            // 
            // buttonHelp
            // 
            appearance10.ImageBackground = global::Hand.Fendevio.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance10;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance11.ImageBackground = global::Hand.Fendevio.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance11;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::Hand.Fendevio.Lambda.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 0;
            this.buttonHelp.TabStop = false;
            ultraToolTipInfo4.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo4.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo4);
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAllSelect.Location = new System.Drawing.Point(421, 10);
            this.buttonAllSelect.Margin = new System.Windows.Forms.Padding(5);
            this.buttonAllSelect.Name = "buttonAllSelect";
            this.buttonAllSelect.Size = new System.Drawing.Size(105, 30);
            this.buttonAllSelect.TabIndex = 1;
            this.buttonAllSelect.Text = "全選択(&A)";
            ultraToolTipInfo5.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo5.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo5);
            this.buttonAllSelect.Visible = false;
            // 
            // HandPrintDialogBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Controls.Add(this.tabPrint);
            this.Controls.Add(this.groupBoxButtons);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.MinimumSize = new System.Drawing.Size(620, 420);
            this.Name = "HandPrintDialogBase";
            this.Text = "PrintFormBase";
            this.Shown += new System.EventHandler(this.HandPrintDialogBase_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandPrintDialogBase_FormClosing);
            this.tabPagePrint.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.groupBoxCopies.ResumeLayout(false);
            this.groupBoxCopies.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).EndInit();
            this.tabPageLayout.ResumeLayout(false);
            this.tabPageHeaderFooter.ResumeLayout(false);
            this.tabPageOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).EndInit();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
