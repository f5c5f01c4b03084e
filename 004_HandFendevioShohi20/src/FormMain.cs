/*
 * Main MDI window of a consumption-tax program built on Lambda.FormMainBase. The constructor
 * configures the shared _dataManager with product, edition, version, callbacks and storage.
 * FormMain_Load then loads the embedded menu XML and the form schema and copies the MainMenu table
 * into _dataManager.T, but only after the start check has passed. The visibility of the 申告書 menu
 * is recomputed in SetMenuList from values held in _dataManager, switching each toolbar tool
 * together with its TreeTyohyo node. Tool clicks reach ultraToolbarsManager1_ToolClick, which
 * calls the base handler first and then opens dialogs, printing or help. Form keys shaped
 * "ID_KUBUN" go through TyouhyouShow to MakeMdiChild, which creates or re-activates one child
 * window per key.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Hand.Fendevio.Shohi20
{
    public partial class FormMain : Lambda.FormMainBase
    {
        
        #region 初期化
        /// <summary>
        /// Prepares _dataManager before any dialog or child form uses it. The menu XML and the
        /// schema are not read here; FormMain_Load reads them later.
        /// </summary>
        public FormMain()
        {
            // InitializeComponent must run first: it creates every MessageSetting and
            // MessageButton and adds them to messageManagerKobetu and messageManagerLambda, which
            // later code hands to child forms and dialogs.
            InitializeComponent();

            Text = "魔法陣 消費税 平成20年改訂版";            
            // Routes clicks from the shared toolbar manager to this form's handler, which calls
            // the base handler itself before its own switch.
            Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

            // The product type is set both on the static LambdaMainProperty and on this form's
            // data manager.
            LambdaMainProperty.ProductType = ProductType.SHOHIZEI;
            _dataManager.Product = ProductType.SHOHIZEI;


            _dataManager.Edition = 2008;
            _dataManager.Version = FormVersionInfo.ProgramVersion;
            // Ban "20" is also used in FormMain_Load to build the help file name: "Shohi" + "20" +
            // ".PDF" gives "Shohi20.PDF".
            _dataManager.Ban = "20";


            // These delegates let the shared data manager call back into product code for list
            // names, for list items to keep, for the step after a list delete and for a full
            // recalculation. NotDeleteListItems returns an empty list for every field.
            _dataManager.getListNameProc = CalculateMain.GetListName;
            _dataManager.notDeleteListItems = NotDeleteListItems;
            _dataManager.listDeleteClickAfter = CalculateMain.ListDeleteClickAfter;
            _dataManager.calculateAllExecute = CalculateMain.AllExecute;


            // One LambdaStorage instance serves both for saving and, in OpeningPageShow, for
            // loading. The old-data carryover replaces the load storage for the length of that
            // dialog.
            lambdaStorage = new LambdaStorage();
            _dataManager.StorageForSave = lambdaStorage;
            Assembly asm = Assembly.GetExecutingAssembly();
            // The embedded IniMappings.xml stream is not read or closed here; it is handed over
            // open through iniMappingsStream.
            Stream stm = asm.GetManifestResourceStream("Hand.Fendevio.Shohi20.IniMappings.xml");
            iniMappingsStream = stm;

            // For the recent-open list, SyohiKazeiKikan is switched on and JigyoNendo off.
            UCDataListRecentOpen.SyohiKazeiKikan.IsUse = true;
            UCDataListRecentOpen.JigyoNendo.IsUse = false;
        }

        /// <summary>
        /// Returns at once when _isStartCheckOK is false. In that case the config values, the
        /// calculation manager, the toolbar setup, the menu data and the schema all stay unset.
        /// </summary>
        private void FormMain_Load(object sender, System.EventArgs e)
        {
            if (!_isStartCheckOK)
                return;
            
            configManager.ProductType = ProductType.SHOHIZEI;
            configManager.Ban = "20";
            // The calculation manager wraps the same _dataManager the constructor configured, so
            // both work on one data set.
            InstanceOfCalcManager = new Hand.Fendevio.Shohi20.CalculateMain(_dataManager);

            // Drawing of the toolbar and the tree is suspended while tools are hidden and renamed.
            // The finally block resumes drawing even if ToolBarInitialize throws.
            Toolbars.BeginUpdate();
            TreeTyohyo.BeginUpdate();
            try
            {
                ToolBarInitialize();
            }
            finally
            {
                Toolbars.EndUpdate();
                TreeTyohyo.EndUpdate();
            }

            Assembly asm = Assembly.GetExecutingAssembly();
            Stream stm = asm.GetManifestResourceStream("Hand.Fendevio.Shohi20.MenuData.xml");
            // Code page 65001 is UTF-8; the menu definition is read from this reader into
            // mainMenuDataSet.
            StreamReader sr = new StreamReader(stm, Encoding.GetEncoding(65001));

            mainMenuDataSet.ReadXml(sr);

            stm = asm.GetManifestResourceStream("Hand.Fendevio.Shohi20.Shohi2008.xsd");
            sr = new StreamReader(stm, Encoding.GetEncoding(65001));

            // The schema goes into _dataManager.T first. DBChangeEventEntry runs right after it,
            // before the MainMenu table joins the set.
            _dataManager.T.ReadXmlSchema(sr);
            _dataManager.DBChangeEventEntry();

            // Copy is required because a DataTable can belong to only one DataSet, and the
            // original already belongs to mainMenuDataSet. DefaultValueSet later finds this copy
            // by the name "MainMenu".
            _dataManager.T.Tables.Add(mainMenuDataSet.Tables["MainMenu"].Copy());
            
            // With Ban "20" this yields "Shohi20.PDF", the help file used by the 目次 tool.
            ShowHelp.pdfName = "Shohi" + _dataManager.Ban + ".PDF";
        }
        
        /// <summary>
        /// Fills defaults for new data in three steps: the base defaults, then product defaults for
        /// every form marked visible in the MainMenu table, then a rebuild of the 申告書 menu. The
        /// rebuild comes last so the menu reflects values DefaultValueSetProc has just written,
        /// such as K01000_T_1_1_27.
        /// </summary>
        protected override void DefaultValueSet()
        {
            base.DefaultValueSet();

            DefaultValueSetProc(_dataManager.T.Tables["MainMenu"]);

            SetMenuList("SINKOKU", "申告書");


        }

        #region 起動イベント

        /// <summary>
        /// The toolbars are only made visible once the form is shown. The opening page is skipped
        /// when the IsStartPageShow setting is off or the form is already disposed.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            Toolbars.Visible = true;
            if (configManager.Setting.IsStartPageShow && !IsDisposed) OpeningPageShow();
        }

        /// <summary>
        /// Shows the opening dialog only when no file is open, that is when FilePath is null or
        /// empty.
        /// </summary>
        private void OpeningPageShow()
        {
            // A non-empty FilePath means data is already loaded, so the opening page is not shown
            // over it.
            if (!string.IsNullOrEmpty(this._dataManager.FilePath)) return;

            // Any exception from the dialog or from opening the chosen file is caught and ignored,
            // and the main window stays up without data.
            try
            {
                using (FormOpening openingPage = new FormOpening())
                {
                    // The dialog loads through the same storage object the data manager saves
                    // with.
                    this._dataManager.StorageForLoad = lambdaStorage;
                    openingPage.DataManager = this._dataManager;
                    openingPage.ShowDialog();

                    // The dialog's FileName selects the next step. "New" replays a click on the
                    // 新規作成 tool, any other non-empty value is opened as a file, and an empty value
                    // does nothing.
                    if (openingPage.FileName == "New")
                    {
                        // Going through the tool-click handler runs the base handler and then
                        // ShowKihonJohoTable, the same as a real click on the tool.
                        this.ultraToolbarsManager1_ToolClick(this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(this.Toolbars.Tools["新規作成"], null));
                        return;
                    }
                    else if (openingPage.FileName != "")
                    {
                        FileOpenProc(openingPage.FileName);
                        return;
                    }
                    else
                        return;
                }
            }
            catch (Exception)
            {
            }            
        }

        #endregion


        //モードに合わせたツールバーの初期化作業
        private void ToolBarInitialize()
        {

            // Called once from FormMain_Load while drawing is suspended. It hides tools this
            // product does not use, renames the carryover tools, sets the four category tabs and
            // starts with every editing command disabled.
            this.ultraButtonMenuSet.Visible = false;

            //不要なメニューを非表示
            Toolbars.Tools["帳票メニューの設定"].SharedProps.Visible = false;
            Toolbars.Tools["申告の種類"].SharedProps.Visible = false;
            Toolbars.Tools["予定申告データ作成"].SharedProps.Visible = false;
            Toolbars.Tools["納付書伝送ファイル作成"].SharedProps.Visible = false;
            Toolbars.Tools["データ変換"].SharedProps.Visible = false;
            Toolbars.Tools["あて名印刷"].SharedProps.Visible = false;

            Toolbars.Tools["行の編集"].SharedProps.Visible = false;

            //帳票名編集ツールバーを非表示
            Toolbars.Tools["帳票名の編集"].SharedProps.Visible = false;
            Toolbars.Tools["小計の設定"].SharedProps.Visible = false;
            Toolbars.Tools["テキストファイルの読込・出力"].SharedProps.Visible = false;
            Toolbars.Tools["処理選択"].SharedProps.Visible = false;
            try
            {
                // Any exception from looking up or removing Gyo_Edit_ToolBar is ignored, so the
                // setup continues with the context-menu entry below.
                Toolbars.Toolbars.Remove(Toolbars.Toolbars["Gyo_Edit_ToolBar"]);
            }
            catch { }
            //行の編集ポップアップを非表示
            contextMenuStrip1.Items["行の編集toolStripMenuItem"].Visible = false;

            //ツールチップとキャプション設定
            Toolbars.Tools["データ繰越Old"].SharedProps.Caption = "データ繰越(平成16年改訂版データ)";
            // Both carryover tools stay visible, and their captions tell apart the data set each
            // one carries over.
            Toolbars.Tools["データ繰越New"].SharedProps.Caption = "データ繰越(平成20年改訂版データ)";
            Toolbars.Tools["データ繰越Old"].SharedProps.ToolTipText = "平成16年改訂版データを繰越します";
            // This starting state is overwritten by MenuEnableSet, which enables 印字設定 only for the
            // child forms that GetProcessSelectToolEnable accepts.
            Toolbars.Tools["印字設定"].SharedProps.Enabled = true;

            this.ultraGroupBox1.Visible = false;

            //メニュータブ名変更
            AddToolPopup((int)MAIN_INDEX.基本情報, "基本情報", "(&1)基本情報", true);
            // Each category tab is set from its MAIN_INDEX position, key and caption. The "(&n)"
            // prefix gives the caption its access key.
            AddToolPopup((int)MAIN_INDEX.申告書, "申告書", "(&2)申告書", true);
            AddToolPopup((int)MAIN_INDEX.届出書, "届出書", "(&3)届出書", true);
            AddToolPopup((int)MAIN_INDEX.電子申告, "電子申告", "(&6)電子申告", true);

            //編集ボタンをすべて無効にする
            MenuEnableSetSub("上書き", false);
            MenuEnableSetSub("項目の編集", false);
            MenuEnableSetSub("切り取り", false);
            MenuEnableSetSub("コピー", false);
            MenuEnableSetSub("貼り付け", false);

            // The row-editing commands are disabled along with the other editing commands,
            // matching the hidden 行の編集 tool and menu item above.
            MenuEnableSetSub("行の編集", false);
            MenuEnableSetSub("行の挿入", false);
            MenuEnableSetSub("行の削除", false);

            MenuEnableSetSub("行のコピー", false);
            MenuEnableSetSub("行の貼付け", false);

            MenuEnableSetSub("上へ移動", false);
            MenuEnableSetSub("下へ移動", false);

        }
        protected override void ReDraw(object sender_, System.EventArgs eventArgs_)
        {
            base.ReDraw(sender_, eventArgs_);
        }

        //メニューを初期化
        protected override void MenuInitialize()
        {
            // Clears the four category menus by kubun and parent key. LoadMenu calls this before
            // refilling them. Any exception is ignored, so the refill still runs after a failed
            // clear.
            try
            {

                //メニュー
                MenuClear("KIHON", "基本情報");
                MenuClear("SINKOKU", "申告書");
                MenuClear("TODOKE", "届出書");
                MenuClear("DENSHI", "電子申告");
            }
            catch (Exception)
            {

            }
        }

        //メニューリストの読み込み
        protected override void LoadMenu()
        {
            // The base load runs first. The four menus are then cleared and refilled inside one
            // suspended-drawing block, so drawing resumes only once, after all four are filled.
            base.LoadMenu();
            //描画停止--------------
            Toolbars.BeginUpdate();
            TreeTyohyo.BeginUpdate();
            try
            {
                MenuInitialize();
                SetMenuList("KIHON", "基本情報");
                SetMenuList("SINKOKU", "申告書");
                SetMenuList("TODOKE", "届出書");
                SetMenuList("DENSHI", "電子申告");
            }
            finally
            {
                //描画再開--------------
                Toolbars.EndUpdate();
                TreeTyohyo.EndUpdate();
            }
        }
        /// <summary>
        /// Lets the base fill the list first, then sets the visibility of the 申告書 forms from four
        /// values in _dataManager: K01000_T_1_1_26, _27, _28 and _29. Each form's toolbar tool and
        /// its TreeTyohyo node under 申告書 are always switched together, so the menu and the tree
        /// agree. Any exception, such as one from a key missing in Tools or Nodes, ends the
        /// remaining changes without being reported.
        /// </summary>
        public override void SetMenuList(String kubun_, String ParentKey_)
        {
            base.SetMenuList(kubun_, ParentKey_);
            try
            {
                // Only the 申告書 list has product-specific visibility; other kubun and parent-key
                // pairs get the base behaviour only.
                if (kubun_ == "SINKOKU" && ParentKey_ == "申告書")
                {
                    // Example: when _26 has C 0 and _27 has C 0, the forms shown are M01000,
                    // M02000, S01000, H01000 and H02200, and M03000, S02000, H02000, H04000,
                    // H05000 and H05200 are hidden.
                    if (_dataManager[HENSU.K01000_T_1_1_26].C != 1)
                    {
                        Toolbars.Tools["M01000_SINKOKU"].SharedProps.Visible = true;
                        TreeTyohyo.Nodes["申告書"].Nodes["M01000_SINKOKU"].Visible = true;
                        Toolbars.Tools["M02000_SINKOKU"].SharedProps.Visible = true;
                        TreeTyohyo.Nodes["申告書"].Nodes["M02000_SINKOKU"].Visible = true;
                        Toolbars.Tools["M03000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["M03000_SINKOKU"].Visible = false;

                        Toolbars.Tools["S01000_SINKOKU"].SharedProps.Visible = true;
                        TreeTyohyo.Nodes["申告書"].Nodes["S01000_SINKOKU"].Visible = true;
                        Toolbars.Tools["S02000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["S02000_SINKOKU"].Visible = false;

                        // Within this branch _27 chooses between H01000 with H02200 (C is 0) and
                        // H02000 alone (any other C).
                        if (_dataManager[HENSU.K01000_T_1_1_27].C == 0)
                        {

                            Toolbars.Tools["H01000_SINKOKU"].SharedProps.Visible = true;
                            TreeTyohyo.Nodes["申告書"].Nodes["H01000_SINKOKU"].Visible = true;
                            Toolbars.Tools["H02000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["H02000_SINKOKU"].Visible = false;

                            Toolbars.Tools["H02200_SINKOKU"].SharedProps.Visible = true;
                            TreeTyohyo.Nodes["申告書"].Nodes["H02200_SINKOKU"].Visible = true;

                        }
                        else
                        {

                            Toolbars.Tools["H01000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["H01000_SINKOKU"].Visible = false;
                            Toolbars.Tools["H02000_SINKOKU"].SharedProps.Visible = true;
                            TreeTyohyo.Nodes["申告書"].Nodes["H02000_SINKOKU"].Visible = true;

                            Toolbars.Tools["H02200_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["H02200_SINKOKU"].Visible = false;
                        }

                        // While _26's C is not 1, the H04000, H05000 and H05200 forms are always
                        // hidden.
                        Toolbars.Tools["H04000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["H04000_SINKOKU"].Visible = false;
                        Toolbars.Tools["H05000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["H05000_SINKOKU"].Visible = false;

                        Toolbars.Tools["H05200_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["H05200_SINKOKU"].Visible = false;
                    }
                    else
                    {
                        // When _26's C is exactly 1, M03000 and S02000 take the place of M01000,
                        // M02000 and S01000. H01000, H02000 and H02200 are all hidden.
                        Toolbars.Tools["M01000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["M01000_SINKOKU"].Visible = false;
                        Toolbars.Tools["M02000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["M02000_SINKOKU"].Visible = false;
                        Toolbars.Tools["M03000_SINKOKU"].SharedProps.Visible = true;
                        TreeTyohyo.Nodes["申告書"].Nodes["M03000_SINKOKU"].Visible = true;

                        Toolbars.Tools["S01000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["S01000_SINKOKU"].Visible = false;
                        Toolbars.Tools["S02000_SINKOKU"].SharedProps.Visible = true;
                        TreeTyohyo.Nodes["申告書"].Nodes["S02000_SINKOKU"].Visible = true;

                        Toolbars.Tools["H01000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["H01000_SINKOKU"].Visible = false;
                        Toolbars.Tools["H02000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["H02000_SINKOKU"].Visible = false;
                        Toolbars.Tools["H02200_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["H02200_SINKOKU"].Visible = false;



                        // The same _27 test as in the first branch, here choosing between H04000
                        // with H05200 (C is 0) and H05000 alone.
                        if (_dataManager[HENSU.K01000_T_1_1_27].C == 0)
                        {
                            Toolbars.Tools["H04000_SINKOKU"].SharedProps.Visible = true;
                            TreeTyohyo.Nodes["申告書"].Nodes["H04000_SINKOKU"].Visible = true;
                            Toolbars.Tools["H05000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["H05000_SINKOKU"].Visible = false;

                            Toolbars.Tools["H05200_SINKOKU"].SharedProps.Visible = true;
                            TreeTyohyo.Nodes["申告書"].Nodes["H05200_SINKOKU"].Visible = true;


                        }
                        else
                        {

                            Toolbars.Tools["H04000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["H04000_SINKOKU"].Visible = false;
                            Toolbars.Tools["H05000_SINKOKU"].SharedProps.Visible = true;
                            TreeTyohyo.Nodes["申告書"].Nodes["H05000_SINKOKU"].Visible = true;

                            Toolbars.Tools["H05200_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["H05200_SINKOKU"].Visible = false;

                        }
                    }
                    // _28 alone decides the pair: M05000 when its C is 1, otherwise M04000.
                    if (_dataManager[HENSU.K01000_T_1_1_28].C != 1)
                    {
                        Toolbars.Tools["M04000_SINKOKU"].SharedProps.Visible = true;
                        TreeTyohyo.Nodes["申告書"].Nodes["M04000_SINKOKU"].Visible = true;
                        Toolbars.Tools["M05000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["M05000_SINKOKU"].Visible = false;

                    }
                    else
                    {
                        Toolbars.Tools["M04000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["M04000_SINKOKU"].Visible = false;
                        Toolbars.Tools["M05000_SINKOKU"].SharedProps.Visible = true;
                        TreeTyohyo.Nodes["申告書"].Nodes["M05000_SINKOKU"].Visible = true;
                    }


                    // M06000 to M14000 depend on _27 and _29 together. With _27 at 0 and _29 at 1,
                    // only M07000, M09000, M12000 and M14000 of these nine are shown.
                    if (_dataManager[HENSU.K01000_T_1_1_27].C == 0 && _dataManager[HENSU.K01000_T_1_1_29].C == 1)
                    {
                        Toolbars.Tools["M06000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["M06000_SINKOKU"].Visible = false;
                        Toolbars.Tools["M07000_SINKOKU"].SharedProps.Visible = true;
                        TreeTyohyo.Nodes["申告書"].Nodes["M07000_SINKOKU"].Visible = true;
                        Toolbars.Tools["M08000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["M08000_SINKOKU"].Visible = false;
                        Toolbars.Tools["M09000_SINKOKU"].SharedProps.Visible = true;
                        TreeTyohyo.Nodes["申告書"].Nodes["M09000_SINKOKU"].Visible = true;
                        Toolbars.Tools["M10000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["M10000_SINKOKU"].Visible = false;
                        Toolbars.Tools["M11000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["M11000_SINKOKU"].Visible = false;
                        Toolbars.Tools["M12000_SINKOKU"].SharedProps.Visible = true;
                        TreeTyohyo.Nodes["申告書"].Nodes["M12000_SINKOKU"].Visible = true;
                        Toolbars.Tools["M13000_SINKOKU"].SharedProps.Visible = false;
                        TreeTyohyo.Nodes["申告書"].Nodes["M13000_SINKOKU"].Visible = false;
                        Toolbars.Tools["M14000_SINKOKU"].SharedProps.Visible = true;
                        TreeTyohyo.Nodes["申告書"].Nodes["M14000_SINKOKU"].Visible = true;

                    }
                    else
                        if (_dataManager[HENSU.K01000_T_1_1_27].C == 1 && _dataManager[HENSU.K01000_T_1_1_29].C == 1)
                        {
                            // With both _27 and _29 at 1, the other five are shown: M06000,
                            // M08000, M10000, M11000 and M13000.
                            Toolbars.Tools["M06000_SINKOKU"].SharedProps.Visible = true;
                            TreeTyohyo.Nodes["申告書"].Nodes["M06000_SINKOKU"].Visible = true;
                            Toolbars.Tools["M07000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M07000_SINKOKU"].Visible = false;
                            Toolbars.Tools["M08000_SINKOKU"].SharedProps.Visible = true;
                            TreeTyohyo.Nodes["申告書"].Nodes["M08000_SINKOKU"].Visible = true;
                            Toolbars.Tools["M09000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M09000_SINKOKU"].Visible = false;
                            Toolbars.Tools["M10000_SINKOKU"].SharedProps.Visible = true;
                            TreeTyohyo.Nodes["申告書"].Nodes["M10000_SINKOKU"].Visible = true;
                            Toolbars.Tools["M11000_SINKOKU"].SharedProps.Visible = true;
                            TreeTyohyo.Nodes["申告書"].Nodes["M11000_SINKOKU"].Visible = true;
                            Toolbars.Tools["M12000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M12000_SINKOKU"].Visible = false;
                            Toolbars.Tools["M13000_SINKOKU"].SharedProps.Visible = true;
                            TreeTyohyo.Nodes["申告書"].Nodes["M13000_SINKOKU"].Visible = true;
                            Toolbars.Tools["M14000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M14000_SINKOKU"].Visible = false;

                        }
                        else
                        {
                            // Any other combination, for example _29 at 0 or _27 at 2, hides all
                            // nine forms.
                            Toolbars.Tools["M06000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M06000_SINKOKU"].Visible = false;
                            Toolbars.Tools["M07000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M07000_SINKOKU"].Visible = false;
                            Toolbars.Tools["M08000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M08000_SINKOKU"].Visible = false;
                            Toolbars.Tools["M09000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M09000_SINKOKU"].Visible = false;
                            Toolbars.Tools["M10000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M10000_SINKOKU"].Visible = false;
                            Toolbars.Tools["M11000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M11000_SINKOKU"].Visible = false;
                            Toolbars.Tools["M12000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M12000_SINKOKU"].Visible = false;
                            Toolbars.Tools["M13000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M13000_SINKOKU"].Visible = false;
                            Toolbars.Tools["M14000_SINKOKU"].SharedProps.Visible = false;
                            TreeTyohyo.Nodes["申告書"].Nodes["M14000_SINKOKU"].Visible = false;
                        }
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// Rebuilds only the 申告書 menu, and only when isSINKOKUChange_ is true. With false it just
        /// suspends and resumes drawing. Being public, it can be called from outside this form.
        /// </summary>
        public void LoadMenuEx(bool isSINKOKUChange_)
        {
            //描画停止--------------
            Toolbars.BeginUpdate();
            TreeTyohyo.BeginUpdate();
            try
            {
                if (isSINKOKUChange_)
                {
                    // The menu is cleared before SetMenuList refills it, in the same order
                    // LoadMenu uses through MenuInitialize.
                    MenuClear("SINKOKU", "申告書");
                    SetMenuList("SINKOKU", "申告書");
                }
                
            }
            finally
            {
                //描画再開--------------
                Toolbars.EndUpdate();
                TreeTyohyo.EndUpdate();
            }

        }

        #region 種類別メニュークリックイベント

        /// <summary>
        /// Handles every toolbar click. The base handler always runs first; the switch then adds
        /// this product's handling, and keys not listed get no further action here.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The wait cursor is reset in the finally block, so it also returns to normal when a
            // dialog, print job or help call throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                base.ultraToolbarsManager1_ToolClick(sender, e);
                switch (e.Tool.Key)
                    {
                        #region ファイルメニュー(土台)

                        case "新規作成":
                            // Opens the K01000 basic-information window after the base handler has
                            // run.
                            ShowKihonJohoTable();
                            break;
                        case "開く":

                            using (FormOpen formFileOpen = new FormOpen())
                            {
                                using (DialogPropertyEdit dialogPropertyEdit = new DialogPropertyEdit())
                                {
                                    // The basic-information window opens only when
                                    // FormOpenShowProc returns true.
                                    if (this.FormOpenShowProc(formFileOpen, dialogPropertyEdit))
                                    {
                                        ShowKihonJohoTable();
                                    }
                                }
                            }

                            break;
                        case "バックアップ":
                            // Backup and restore share FormBackup, with true for backup and false
                            // for restore. Each gets a search form and a log form that the using
                            // blocks dispose together with it, and messages go through
                            // messageManagerLambda.
                            using (FormBackup backup = new FormBackup(_dataManager, messageManagerLambda, true))
                            using (FormSearch search = new FormSearch())
                            using (FormBackupLog backupLog = new FormBackupLog())
                            {
                                backup.SearchForm = search;
                                backup.BackupLogForm = backupLog;

                                FormBackUpShowProc(backup, e.Tool.Key);
                            }

                            break;
                        case "リストア":

                            using (FormBackup restore = new FormBackup(_dataManager, messageManagerLambda, false))
                            using (FormSearch search = new FormSearch())
                            using (FormBackupLog backupLog = new FormBackupLog())
                            {
                                restore.SearchForm = search;
                                restore.BackupLogForm = backupLog;
                                FormBackUpShowProc(restore, e.Tool.Key);
                            }
                            break;

                        case "削除":
                            // Delete and status change share DeleteStatusFormShowProc, each with
                            // its own property-edit dialog disposed afterwards.
                            using (FormDelete formDelete = new FormDelete())
                            using (DialogPropertyEdit dialogPropertyEdit = new DialogPropertyEdit())
                            {
                                DeleteStatusFormShowProc(formDelete, dialogPropertyEdit);
                            }
                            break;
                        case "ステータス変更":

                            using (FormStatusEdit formStatus = new FormStatusEdit())
                            using (DialogPropertyEdit dialogPropertyEdit = new DialogPropertyEdit())
                            {
                                DeleteStatusFormShowProc(formStatus, dialogPropertyEdit);
                            }
                            break;
                        #endregion

                        #region 処理メニュー

                        case "データ繰越New":
                            // Carrying over current-format data goes through FormKurikoshiShowProc
                            // with ConvertMain.Kurikoshi as the conversion step.
                            using (FormKurikoshi formKurikoshi = new FormKurikoshi())
                            using (DialogPropertyEdit dialogPropertyEdit = new DialogPropertyEdit())
                                FormKurikoshiShowProc(formKurikoshi, ConvertMain.Kurikoshi, "データ繰越", "04-1", dialogPropertyEdit);
                            break;
                        case "データ繰越Old": 
                            using (FormOldKurikoshi formKurikoshi = new FormOldKurikoshi())
                            {
                                // Old-format carryover loads through a ShohiStorage instance.
                                // Afterwards the load storage is set to a new LambdaStorage, not
                                // to the lambdaStorage field.
                                this._dataManager.StorageForLoad = new Lambda.Legacy.ShohiStorage();
                                FormOldKurikoshiShowProc(formKurikoshi, ConvertMain.OldKurikoshi, "データ繰越", "04-2");
                                this._dataManager.StorageForLoad = new LambdaStorage();
                            }
                            break;
                        case "修正申告データ作成":
                            // Creating 修正申告 data reuses the carryover dialog flow with
                            // ConvertMain.Syusei as the conversion step.
                            using (FormSyusei formKurikoshi = new FormSyusei())
                            using (DialogPropertyEdit dialogPropertyEdit = new DialogPropertyEdit())
                                FormKurikoshiShowProc(formKurikoshi, ConvertMain.Syusei, "修正申告データ作成", "04-3", dialogPropertyEdit);
                            break;

                        #endregion

                        #region 印刷メニュー

                        case "白紙印刷":
                        case "OCR印刷":
                        case "印刷プレビュー":
                            // The static IsActived flag shares one guard across the three print
                            // kinds: while a job runs, further print clicks are ignored. The
                            // finally block clears the flag, so a failed job does not block later
                            // ones.
                            if (PrintShohi.IsActived)
                                break;

                            PrintShohi.IsActived = true;
                            try
                            {
                                PrintShohi print = new PrintShohi(_dataManager);

                                switch (e.Tool.Key)
                                {
                                    case "白紙印刷":
                                        print.Hakushi();
                                        break;
                                    case "OCR印刷":
                                        print.OCR();
                                        break;
                                    case "印刷プレビュー":
                                        // The form ID is the part of the active child's name
                                        // before '_'. "S01000_SINKOKU" gives "S01000", which is
                                        // passed to Preview with -1.
                                        string[] chkForm = this.ActiveMdiChild.Name.Split('_');
                                        print.Preview(chkForm[0], -1);
                                        break;
                                }
                            }
                            finally
                            {
                                PrintShohi.IsActived = false;
                            }
                            break;
                        #endregion

                        #region 設定メニュー

                        case "設定":
                            using (FormOptionSetting option = new FormOptionSetting())
                            {
                                OptionFormShowProc(option);
                            }
                            break;

                        case "印字設定":
                            // Uses the same name prefix as the preview. MenuEnableSet enables this
                            // tool only when S01000_SINKOKU or S02000_SINKOKU is the active child.
                            using (FormPrintSettingKobetu printSettingKobetu = new FormPrintSettingKobetu(this.ActiveMdiChild.Name.Split('_')[0], _dataManager))
                                printSettingKobetu.ShowDialog();
                            break;

                        #endregion

                        #region デバッグ用ツールメニュー
                        case "RowDataMonitor":
                            // The row monitor needs an active child that is a FormMDIBase;
                            // otherwise the click does nothing.
                            if (this.ActiveMdiChild == null) break;
                            if (!(this.ActiveMdiChild is Lambda.FormMDIBase)) break;

                            using (Lambda.Controls.RowDebugForm rowMonitor = new Lambda.Controls.RowDebugForm((Lambda.FormMDIBase)this.ActiveMdiChild))
                            {
                                rowMonitor.ShowDialog();
                            }

                            break;
                        case "ＤＢデータ作成":
                            using (Lambda.Controls.DebugDataCreateForm dataCreate = new Lambda.Controls.DebugDataCreateForm(this._dataManager))
                            {
                                dataCreate.ShowDialog();
                                // Open child windows are redrawn after the dialog closes, so data
                                // it created shows up in them.
                                RedrawMDIChildren();
                            }
                            break;

                        #endregion

                        #region ヘルプメニュー

                        case "バージョン情報":

                            using (FormVersionInfo Syohin = new FormVersionInfo())
                            {
                                Syohin.ShowDialog();
                            }
                            break;
                        case "SystemInfo":
                            // Builds a report of "name,value" lines: program and library versions,
                            // then OS and runtime, then processors, then screen. A blank line
                            // separates the groups.
                            string systemInfoWork = "Shohi20.exe," + FormVersionInfo.ProgramVersion + System.Environment.NewLine;
                            systemInfoWork += "Lambda.dll," + FormVersionInfo.LambdaDLLVersion + System.Environment.NewLine;
                            systemInfoWork += "Print.dll," + FormVersionInfo.PrintDLLVersion + System.Environment.NewLine;
                            systemInfoWork += "BeltaRio.dll," + FormVersionInfo.BeltaRioDLLVersion + System.Environment.NewLine;
                            
                            systemInfoWork += "Master.xml, -" + System.Environment.NewLine;
                            systemInfoWork += System.Environment.NewLine;

                            systemInfoWork += "Windows," + System.Environment.OSVersion.VersionString + System.Environment.NewLine;
                            systemInfoWork += ".Net Framework," + System.Environment.Version.ToString() + System.Environment.NewLine;
                            systemInfoWork += System.Environment.NewLine;
                           
                            // Queries WMI class Win32_Processor and adds one name line and one
                            // clock line for each instance returned.
                            ManagementClass processor = new ManagementClass("Win32_Processor");
                            ManagementObjectCollection mc = processor.GetInstances();
                            foreach (ManagementObject mo in mc)
                            {
                                systemInfoWork += "Processor Name," + mo["Name"].ToString() + System.Environment.NewLine;
                                systemInfoWork += "Processor ClockSpeed," + mo["MaxClockSpeed"].ToString() + System.Environment.NewLine;
                            }
                            systemInfoWork += System.Environment.NewLine;

                            systemInfoWork += "Resolution," + Screen.PrimaryScreen.Bounds.Width + "×" + Screen.PrimaryScreen.Bounds.Height + System.Environment.NewLine;
                            // The DPI is the horizontal DPI of a Graphics created from the main
                            // window's handle.
                            systemInfoWork += "DPI," + Graphics.FromHwnd(this.Handle).DpiX.ToString();

                            // In the clipboard copy each NewLine becomes "&br;", so the copy is
                            // one line. The message box shows the text with its original line
                            // breaks.
                            string text = systemInfoWork.Replace(Environment.NewLine, "&br;");
                            Clipboard.SetText(text);

                            Lambda.MessageManager.SimpleMessageShow("システム情報", "システム情報", systemInfoWork, "", MessageIconType.QUESTION);
                            break;
                        case "目次":
                            // Passes 0 to ShowPDFHelp; the PDF name was set in FormMain_Load.
                            int Count = 0;
                            ShowHelp.ShowPDFHelp(Count);
                            break;

                        #endregion
                    }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        ///<summary>帳票のShow</summary>
        ///<param name="Key_">帳票を表示させるためのキー(ID_区分)</param>
        ///<param name="Text_">帳票に表示させる文字列</param>
        protected override void TyouhyouShow(String Key_, String Text_)
        {
            // Acts only on keys that contain one of the four category suffixes; other keys are
            // ignored. IndexOf finds the suffix anywhere in the key, not just at its end.
            if (Key_.IndexOf("_KIHON") >= 0
                || Key_.IndexOf("_SINKOKU") >= 0
                || Key_.IndexOf("_TODOKE") >= 0
                || Key_.IndexOf("_DENSHI") >= 0)
            {
                string[] chkKey;
                chkKey = Key_.Split('_');

                // The key is split at '_': "M01000_SINKOKU" becomes id "M01000" and kubun
                // "SINKOKU".
                MakeMdiChild(chkKey[0], chkKey[1], Text_);
            }
        }

        //基本情報Show
        protected override void ShowKihonJohoTable()
        {
            // Opens, or brings forward, the child named "K01000_KIHON".
            MakeMdiChild("K01000", "KIHON", "基本情報");
        }
        /// <summary>
        /// Keeps at most one child per "id_kubun" name. An existing one is activated; otherwise the
        /// switch builds the table form for id_, passing it the shared _dataManager.
        /// </summary>
        protected override void MakeMdiChild(string id_, string kubun_, string text_)
        {
            FormMDIBase mdi = null;

            // Existence is checked by the same "id_kubun" string that SettingMdi stores in the
            // child's Name.
            if (!IsMdiChildExistence(id_ + "_" + kubun_))
            {
                switch (id_)
                {
                    case "K01000": mdi = new Hand.Fendevio.Shohi20.Table_K01000(_dataManager);
                        break;
                    case "KZKIHO": mdi = new Hand.Fendevio.Shohi20.Table_KZKIHO(_dataManager);
                        break;
                    case "KZDAIR": mdi = new Hand.Fendevio.Shohi20.Table_KZDAIR(_dataManager);
                        break;
                    case "KZTMP1": mdi = new Hand.Fendevio.Shohi20.Table_KZTMP1(_dataManager);
                        break;
                    case "KZTMP2": mdi = new Hand.Fendevio.Shohi20.Table_KZTMP2(_dataManager);
                        break;
                    case "S01000": mdi = new Hand.Fendevio.Shohi20.Table_S01000(_dataManager);
                        break;
                    case "S02000": mdi = new Hand.Fendevio.Shohi20.Table_S02000(_dataManager);
                        break;
                    case "H01000": mdi = new Hand.Fendevio.Shohi20.Table_H01000(_dataManager);
                        break;
                    case "H02000": mdi = new Hand.Fendevio.Shohi20.Table_H02000(_dataManager);
                        break;
                    case "H02200": mdi = new Hand.Fendevio.Shohi20.Table_H02200(_dataManager);
                        break;
                    case "H04000": mdi = new Hand.Fendevio.Shohi20.Table_H04000(_dataManager);
                        break;
                    case "H05000": mdi = new Hand.Fendevio.Shohi20.Table_H05000(_dataManager);
                        break;
                    case "H05200": mdi = new Hand.Fendevio.Shohi20.Table_H05200(_dataManager);
                        break;
                    case "H06000": mdi = new Hand.Fendevio.Shohi20.Table_H06000(_dataManager);
                        break;
                    case "M01000": mdi = new Hand.Fendevio.Shohi20.Table_M01000(_dataManager);
                        break;
                    case "M02000": mdi = new Hand.Fendevio.Shohi20.Table_M02000(_dataManager);
                        break;
                    case "M03000": mdi = new Hand.Fendevio.Shohi20.Table_M03000(_dataManager);
                        break;
                    case "M04000": mdi = new Hand.Fendevio.Shohi20.Table_M04000(_dataManager);
                        break;
                    case "M05000": mdi = new Hand.Fendevio.Shohi20.Table_M05000(_dataManager);
                        break;
                    case "M06000": mdi = new Hand.Fendevio.Shohi20.Table_M06000(_dataManager);
                        break;                                                                                                 
                    case "M07000": mdi = new Hand.Fendevio.Shohi20.Table_M07000(_dataManager);
                        break;                                                                                                 
                    case "M08000": mdi = new Hand.Fendevio.Shohi20.Table_M08000(_dataManager);
                        break;                                                                                                 
                    case "M09000": mdi = new Hand.Fendevio.Shohi20.Table_M09000(_dataManager);
                        break;
                    case "M10000": mdi = new Hand.Fendevio.Shohi20.Table_M10000(_dataManager);
                        break;
                    case "M11000": mdi = new Hand.Fendevio.Shohi20.Table_M11000(_dataManager);
                        break;
                    case "M12000": mdi = new Hand.Fendevio.Shohi20.Table_M12000(_dataManager);
                        break;
                    case "M13000": mdi = new Hand.Fendevio.Shohi20.Table_M13000(_dataManager);
                        break;
                    case "M14000": mdi = new Hand.Fendevio.Shohi20.Table_M14000(_dataManager);
                        break;
                    case "T01000": mdi = new Hand.Fendevio.Shohi20.Table_T01000(_dataManager);
                        break;
                    case "T02000": mdi = new Hand.Fendevio.Shohi20.Table_T02000(_dataManager);
                        break;
                    case "T03000": mdi = new Hand.Fendevio.Shohi20.Table_T03000(_dataManager);
                        break;
                    case "T04000": mdi = new Hand.Fendevio.Shohi20.Table_T04000(_dataManager);
                        break;
                    case "T05000": mdi = new Hand.Fendevio.Shohi20.Table_T05000(_dataManager);
                        break;
                    case "T06000": mdi = new Hand.Fendevio.Shohi20.Table_T06000(_dataManager);
                        break;
                    case "T07000": mdi = new Hand.Fendevio.Shohi20.Table_T07000(_dataManager);
                        break;
                    case "T08000": mdi = new Hand.Fendevio.Shohi20.Table_T08000(_dataManager);
                        break;
                    case "T10200": mdi = new Hand.Fendevio.Shohi20.Table_T10200(_dataManager);
                        break;
                    case "T11000": mdi = new Hand.Fendevio.Shohi20.Table_T11000(_dataManager);
                        break;
                    case "T12000": mdi = new Hand.Fendevio.Shohi20.Table_T12000(_dataManager);
                        break;
                    case "T13000": mdi = new Hand.Fendevio.Shohi20.Table_T13000(_dataManager);
                        break;
                    case "T14000": mdi = new Hand.Fendevio.Shohi20.Table_T14000(_dataManager);
                        break;
                    case "T22000": mdi = new Hand.Fendevio.Shohi20.Table_T22000(_dataManager);
                        break;
                    case "T23000": mdi = new Hand.Fendevio.Shohi20.Table_T23000(_dataManager);
                        break;
                    case "T24000": mdi = new Hand.Fendevio.Shohi20.Table_T24000(_dataManager);
                        break;
                    case "T25000": mdi = new Hand.Fendevio.Shohi20.Table_T25000(_dataManager);
                        break;
                    case "T29000": mdi = new Hand.Fendevio.Shohi20.Table_T29000(_dataManager);
                        break;
                    case "T30000": mdi = new Hand.Fendevio.Shohi20.Table_T30000(_dataManager);
                        break;
                    case "T31000": mdi = new Hand.Fendevio.Shohi20.Table_T31000(_dataManager);
                        break;
                    case "T32000": mdi = new Hand.Fendevio.Shohi20.Table_T32000(_dataManager);
                        break;                                                                     
                    case "T33000": mdi = new Hand.Fendevio.Shohi20.Table_T33000(_dataManager);
                        break;                                                                     
                    case "T34000": mdi = new Hand.Fendevio.Shohi20.Table_T34000(_dataManager);
                        break;
                    case "DKIHON": mdi = new Hand.Fendevio.Shohi20.Table_DKIHON(_dataManager);
                        break;
                }
                // An id with no case leaves mdi null, so nothing is opened and no error is raised.
                if (mdi != null)
                    this.SettingMdi(mdi, id_, kubun_, text_);
            }
            else
            {
                // A second request for an open form brings the existing window forward instead of
                // building another.
                this.ActivateMdi(id_ + "_" + kubun_);
            }
        }

        /// <summary>
        /// Sets up a new child in order: layout is suspended, then naming, parent, message manager,
        /// event wiring and icon, then Show, colour and context menu, and finally layout is resumed
        /// and the child activated.
        /// </summary>
        private void SettingMdi(FormMDIBase mdi_, string id_, string kubun_, string text_)
        {
            mdi_.SuspendLayout();
            mdi_.ControlScroll();
            // This Name is the lookup key for IsMdiChildExistence and ActivateMdi. It is also
            // split at '_' by the print and print-setting handlers.
            mdi_.Name = id_ + "_" + kubun_;
            mdi_.Text = text_;
            mdi_.MdiParent = this;
            // Child forms use messageManagerKobetu, which holds the SHOHI messages and buttons,
            // not the general messageManagerLambda.
            mdi_.MessageMan = this.messageManagerKobetu;

            // The six child events are routed to main-form handlers, so toolbar and save states
            // follow what happens inside the child.
            mdi_.ChangeOverWriteState += new Lambda.FormMDIBase.InvokeChangeState(this.ChangeOverWeiteState);
            mdi_.ChangeSelectComboBox += new Lambda.FormMDIBase.InvokeChangeState(this.ChangeSelectComboBox);
            mdi_.ChangeRowEditState += new Lambda.FormMDIBase.InvokeChangeRowsEditState(this.ChangeRowEditState);
            mdi_.ChangeCellEditState += new Lambda.FormMDIBase.InvokeChangeCellEditState(ChangeCellEditState);
            mdi_.ChangeSaveState += new Lambda.FormMDIBase.InvokeChangeSaveState(this.ChangeSaveState);
            mdi_.ChangePageState += new Lambda.FormMDIBase.InvokeChangePageState(ChangePageState);

            // The icon follows the kubun; any other kubun keeps the form's own icon.
            if (kubun_ == "KIHON")
                mdi_.Icon = Hand.Fendevio.Shohi20.Properties.Resources.Kihon;
            else if (kubun_ == "SINKOKU")
                mdi_.Icon = Hand.Fendevio.Shohi20.Properties.Resources.Shinkoku;
            else if (kubun_ == "TODOKE")
                mdi_.Icon = Hand.Fendevio.Shohi20.Properties.Resources.Todokede;
            else if (kubun_ == "DENSHI")
                mdi_.Icon = Hand.Fendevio.Shohi20.Properties.Resources.Denshi;
            

            mdi_.Show();
            // CalcColor is taken from the ColorIndex setting and assigned after the child is
            // shown.
            mdi_.CalcColor = configManager.Setting.ColorIndex;

            mdi_.SetContextMenuStrip(this.contextMenuStrip1);
            mdi_.ResumeLayout();
            // Activation is the last step, after layout has been resumed.
            mdi_.Activate();
        }

        #endregion

        //メニューの有効/無効制御
        public override void MenuEnableSet()
        {
            // The four category menus and OCR印刷 are enabled only while data is open (IsDataAlive).
            Boolean isOpenData = this._dataManager.IsDataAlive;

            //描画停止--------------
            Toolbars.BeginUpdate();
            TreeTyohyo.BeginUpdate();
            try
            {
                MenuEnableSetSub("基本情報", isOpenData);
                MenuEnableSetSub("申告書", isOpenData);
                MenuEnableSetSub("届出書", isOpenData);
                MenuEnableSetSub("電子申告", isOpenData);

                MenuEnableSetSub("OCR印刷", isOpenData);

                // The same variable is reused: from here on it means a child is active and
                // GetProcessSelectToolEnable accepts it for the tool. Checking for null first
                // keeps ActiveMdiChild.Name safe.
                isOpenData = this.ActiveMdiChild != null && this.GetProcessSelectToolEnable("印字設定", this.ActiveMdiChild.Name);
                MenuEnableSetSub("印字設定", isOpenData);



                isOpenData = this.ActiveMdiChild != null && this.GetProcessSelectToolEnable("印刷プレビュー", this.ActiveMdiChild.Name);
                MenuEnableSetSub("印刷プレビュー", isOpenData);
            }
            finally
            {
                //描画再開--------------
                Toolbars.EndUpdate();
                TreeTyohyo.EndUpdate();
            }

            // The base update runs after the local changes, outside the suspended-drawing block.
            base.MenuEnableSet();
        }
        /// <summary>
        /// Tells whether a processing tool applies to a child form. It returns false for an empty
        /// or null name and for any processType_ other than the two handled below.
        /// </summary>
        protected override bool GetProcessSelectToolEnable(string processType_, string formName_)
        {

            bool ret = false;

            if (string.IsNullOrEmpty(formName_))
            {
                return ret;
            }


            if (processType_ == "印字設定")
            {
                // The switch reads ActiveMdiChild.Name, not formName_. In this class MenuEnableSet
                // passes that same name, after checking that a child is active.
                switch (this.ActiveMdiChild.Name)
                {
                    // 印字設定 is allowed only for S01000_SINKOKU and S02000_SINKOKU.
                    case "S01000_SINKOKU":
                    case "S02000_SINKOKU":
                        ret = true;
                        break;
                    default:
                        break;
                }
            }

            else if (processType_ == "印刷プレビュー")
            {
                // The preview is allowed for every child except KZKIHO_KIHON and DKIHON_DENSHI.
                switch (this.ActiveMdiChild.Name)
                {
                    case "KZKIHO_KIHON":
                    case "DKIHON_DENSHI":
                        ret = false;
                        break;
                    default:
                        ret = true;
                        break;
                }
            }


            return ret;
        }

        /// <summary>
        /// Called whenever the active child changes. It refreshes the enabled state of 印字設定, プレビュー
        /// and the print tools, then the tree.
        /// </summary>
        private void FormMain_MdiChildActivate(object sender, EventArgs e)
        {
            //印字設定,プレビュー,印刷の各ボタンの有効,無効
            MenuEnableSet();
            //ツリー
            TreeActive();
        }


        /// <summary>
        /// メニューリセット時の処理
        /// </summary>
        /// <returns>タブ画面全てに対して設定リセットを行うのか</returns>
        protected override bool UltraSettingReset()
        {
            // Returns the base result unchanged. Menus are re-enabled only when the base reports a
            // reset of all tab screens.
            bool flag = base.UltraSettingReset();
            if (flag)
            {
                this.MenuEnableSet();
            }
            return flag;
        }

        /// <summary>
        /// データの繰越を行わない項目
        /// </summary>
        /// <param name="fieldName_">リストの名前</param>
        /// <returns>リストの繰越しを行わない値</returns>
        private List<string> NotDeleteListItems(String fieldName_)
        {
            // No list items are protected: every field name gets a new empty list.
            List<string> notdeletelist = new List<string>();

            return notdeletelist;
        }

        /// <summary>
        /// Writes defaults only for forms whose MainMenu row has VISIBLE true. Example: if the
        /// visible IDs are K01000 and S01000, the K01000 and S01000 blocks run and the M04000,
        /// T33000 and similar blocks are skipped.
        /// </summary>
        private void DefaultValueSetProc(DataTable newTable_)
        {
            // The filter returns only rows whose VISIBLE column is true; the ID of each such row
            // is collected as a string.
            DataRow[] dr = newTable_.Select("VISIBLE = true");
            List<string> idList = new List<string>();
            foreach (DataRow item in dr)
            {
                idList.Add((string)item["ID"]);
            }

            // IndexOf returns -1 for an ID that is not in the list, so ">= 0" means the form is
            // visible.
            if (idList.IndexOf("K01000") >= 0)
            {
                _dataManager[HENSU.K01000_T_1_1_14].SS = "0";   //電話番号を表示しない
                _dataManager[HENSU.X_KAZEIKIKANFROMyy].SS = "0";
                _dataManager[HENSU.X_KAZEIKIKANFROMmm].SS = "0";
                _dataManager[HENSU.X_KAZEIKIKANFROMdd].SS = "0";
                _dataManager[HENSU.X_KAZEIKIKANTOyy].SS = "0";
                _dataManager[HENSU.X_KAZEIKIKANTOmm].SS = "0";
                _dataManager[HENSU.X_KAZEIKIKANTOdd].SS = "0";
            }

            // A second K01000 block sets K01000_T_1_1_27 to "1". SetMenuList then reads _27 to
            // choose the H and M forms.
            if (idList.IndexOf("K01000") >= 0)
            {
                _dataManager[HENSU.K01000_T_1_1_27].SS = "1";
            }
            if (idList.IndexOf("H06000") >= 0)
            {
                _dataManager[HENSU.H06000_T_2_3_6].SS = "0";
                _dataManager[HENSU.H06000_D_1_C24].SS = "0";
            }
            if (idList.IndexOf("S01000") >= 0)
            {
                _dataManager[HENSU.S01000_T_3_1_1].SS = "1";
                _dataManager[HENSU.S01000_T_3_1_2].SS = "1";
                _dataManager[HENSU.S01000_T_3_1_3].SS = "1";
                _dataManager[HENSU.S01000_T_3_1_4].SS = "1";
                _dataManager[HENSU.S01000_T_3_1_5].SS = "1";
                // These three strings are the default entries for S01000_T_4_1_1 to _3.
                _dataManager[HENSU.S01000_T_4_1_1].SS = "個別対応";
                _dataManager[HENSU.S01000_T_4_1_2].SS = "一括比例配分";
                _dataManager[HENSU.S01000_T_4_1_3].SS = "全額控除";
                _dataManager[HENSU.S01000_T_6_1_1].SS = "0";
            }

            if (idList.IndexOf("S02000") >= 0)
            {
                _dataManager[HENSU.S02000_T_3_1_1].SS = "1";
                _dataManager[HENSU.S02000_T_3_1_2].SS = "1";
                _dataManager[HENSU.S02000_T_3_1_3].SS = "1";
                _dataManager[HENSU.S02000_T_3_1_4].SS = "1";
                _dataManager[HENSU.S02000_T_3_1_5].SS = "1";
                // S02000 gets "有" and "無" as its defaults for T_4_3_1 and T_4_3_2.
                _dataManager[HENSU.S02000_T_4_3_1].SS = "有";
                _dataManager[HENSU.S02000_T_4_3_2].SS = "無";
                _dataManager[HENSU.S02000_T_6_1_1].SS = "0";
            }
            if (idList.IndexOf("M04000") >= 0)
            {
                _dataManager[HENSU.M04000_T_1_1_1].SS = "0";
                _dataManager[HENSU.M04000_T_2_1_1].SS = "0";
                _dataManager[HENSU.M04000_T_3_1_1].SS = "0";
                _dataManager[HENSU.M04000_T_3_1_2].SS = "0";
                _dataManager[HENSU.M04000_T_3_1_3].SS = "0";
                _dataManager[HENSU.M04000_T_4_1_1].SS = "0";
            }
            if (idList.IndexOf("M05000") >= 0)
            {
                _dataManager[HENSU.M05000_T_1_1_1].SS = "0";
                _dataManager[HENSU.M05000_T_2_1_1].SS = "0";
                _dataManager[HENSU.M05000_T_2_1_2].SS = "0";
                _dataManager[HENSU.M05000_T_2_1_3].SS = "0";
            }

            if (idList.IndexOf("T33000") >= 0)
            {
                _dataManager[HENSU.T33000_T_1_1_5].SS = "0";
                _dataManager[HENSU.T33000_T_1_1_6].SS = "0";
            }
            if (idList.IndexOf("T34000") >= 0)
            {
                _dataManager[HENSU.T34000_T_1_1_5].SS = "0";
                _dataManager[HENSU.T34000_T_1_1_6].SS = "0";
            }
            if (idList.IndexOf("KZTMP1") >= 0)
            {
                // Both KZTMP tables default field T_1_1_29 to the same string.
                _dataManager[HENSU.KZTMP1_T_1_1_29].SS = "消　費　税"; //初期値は消費税
            }
            if (idList.IndexOf("KZTMP2") >= 0)
            {
                _dataManager[HENSU.KZTMP2_T_1_1_29].SS = "消　費　税"; //初期値は消費税
            }

            // X_KAZEIKIKANFROMyy is set to "0" again here, whatever forms are visible.
            _dataManager[HENSU.X_KAZEIKIKANFROMyy].SS = "0";

        }
        /// <summary>
        /// Moves names from an older SYOZEI.DAT in the startup folder into two KZKIHO lists, then
        /// deletes the file. Without the file it does nothing. Any exception ends the move without
        /// being reported.
        /// </summary>
        protected override void OldListMove()
        {
            string path = "SYOZEI.DAT";
            if (System.IO.File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, path)) == false)
                return;
            try
            {
                List<string> list_Renmei = new List<string>(); //税理士名
                List<string> list_Tanto = new List<string>(); //その他
                // Code page 932 is Shift_JIS, the encoding this file is read with.
                using (System.IO.StreamReader sr1 = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\" + path, System.Text.Encoding.GetEncoding(932)))
                {
                    // The flag starts false, so lines before any section header go to list_Tanto.
                    bool flag = false; //税理士名か? のフラグ

                    while (!sr1.EndOfStream)
                    {
                        string read = sr1.ReadLine();

                        // A line starting with "[" is a section header. Only "[税理士名]" sends the
                        // following lines to list_Renmei; every other header sends them to
                        // list_Tanto.
                        if (read.StartsWith("["))
                        {
                            switch (read)
                            {
                                case "[税理士名]":
                                    flag = true;
                                    break;
                                default:
                                    flag = false;
                                    break;
                            }
                        }
                        else
                        {
                            if (flag)
                                list_Renmei.Add(read);
                            else
                                list_Tanto.Add(read);
                        }
                    }
                }

                if (list_Renmei.Count > 0)
                {
                    foreach (var item in list_Renmei)
                    {
                        if (item != string.Empty)
                        {
                            // Each non-empty line is written into cell [0, 0] of the array read
                            // from the KZKIHO_T_1_1_5 list, and the array is stored back.
                            string[,] ss = _dataManager[HENSU.KZKIHO_T_1_1_5].L[null];
                            ss[0, 0] = item;
                            _dataManager[HENSU.KZKIHO_T_1_1_5].L[null] = ss;
                        }
                    }
                }

                if (list_Tanto.Count > 0)
                {
                    foreach (var item in list_Tanto)
                    {
                        if (item != string.Empty)
                        {
                            // The same steps as above, for the other lines and the KZKIHO_T_1_1_4
                            // list.
                            string[,] ss = _dataManager[HENSU.KZKIHO_T_1_1_4].L[null];
                            ss[0, 0] = item;
                            _dataManager[HENSU.KZKIHO_T_1_1_4].L[null] = ss;
                        }
                    }
                }

                // The delete is the last step inside the try, so any earlier exception leaves
                // SYOZEI.DAT in place.
                System.IO.File.Delete(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, path));
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Wired to FormClosed in InitializeComponent; this handler does nothing.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
