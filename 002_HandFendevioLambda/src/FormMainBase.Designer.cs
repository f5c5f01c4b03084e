namespace Hand.Fendevio.Lambda
{
	partial class FormMainBase
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainBase));
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("標準ツールバー");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("再計算ツールバー");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ページ変更ツールバー");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar5 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("HojinInfoToolBar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ファイル");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("新規作成");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("開く");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("最近開いたデータ");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("閉じる");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("すべて閉じる");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("保存");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("別名で保存する");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("データ管理");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("バックアップ");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("リストア");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("削除");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ステータス変更");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("データ作成");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越New");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越Old");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("修正申告データ作成");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("納付書伝送ファイル作成");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ変換");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("テキストファイルの読込・出力");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("処理選択");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("終了");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("編集");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("切り取り");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("コピー");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("貼り付け");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("上書き");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("項目の編集");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("行の編集");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の挿入");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の削除");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行のコピー");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の貼付け");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("上へ移動");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("下へ移動");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("列の編集");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の挿入");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の削除");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列のコピー");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の貼付け");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("左へ移動");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("右へ移動");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("帳票名の編集");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("小計の設定");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("再計算");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("印刷");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("印刷プレビュー");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("白紙印刷");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OCR印刷");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("あて名印刷");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("印字設定");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ツール");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("設定");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("帳票メニューの設定");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("タブ表示");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("デバッグ");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("非圧縮");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("繰越変換モード");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ログ");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MessageTest");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データウォッチャー");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RowDataMonitor");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ＤＢデータ作成");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ヘルプ");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("目次");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("トップページ");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("QA");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SystemInfo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("バージョン情報");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("法人No");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("法人名");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("区分");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("申告の種類");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("事業年度");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("読み取り専用モード");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DBPrev");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DBPageNo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DBNext");
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this.ultraTreeTyohyoMenu = new Hand.Fendevio.Lambda.Controls.FendevioTree();
			this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButtonMenuSet = new Infragistics.Win.Misc.UltraButton();
			this.UCDataListRecentOpen = new Hand.Fendevio.Lambda.UserControlDataList();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.切り取りToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.貼り付けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.上書きToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.項目の編集toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.行の編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.行の挿入IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.行の削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.行のコピーCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.行の貼付けVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.上へ移動UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.下へ移動BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.列の編集toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.列の挿入IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.列の削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.列のコピーCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.列の貼付けVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.左へ移動UToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.右へ移動RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.messageManagerLambda = new Hand.Fendevio.Lambda.MessageManager(this.components);
			this.messageManagerKobetu = new Hand.Fendevio.Lambda.MessageManager(this.components);
			this.messageSetting1 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting2 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting3 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting4 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting5 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting6 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting7 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting8 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting9 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting10 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting11 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting12 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageSetting13 = new Hand.Fendevio.Lambda.MessageSetting();
			this.messageButton1 = new Hand.Fendevio.Lambda.MessageButton();
			this.messageButton2 = new Hand.Fendevio.Lambda.MessageButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTreeTyohyoMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DockWithinContainer = this;
			ultraToolbar1.IsMainMenuBar = true;
			ultraToolbar1.Tools.AddToolRange(new string[] {
            "ファイル",
            "編集",
            "ツール",
            "ヘルプ",
            "デバッグ"});
			ultraToolbar2.Tools.AddToolRange(new string[] {
            "新規作成",
            "開く",
            "保存",
            "印刷プレビュー",
            "切り取り",
            "コピー",
            "貼り付け",
            "上書き"});
			ultraToolbar3.Tools.AddToolRange(new string[] {
            "再計算"});
			ultraToolbar4.Tools.AddToolRange(new string[] {
            "DBPrev",
            "DBPageNo",
            "DBNext"});
			ultraToolbar5.Tools.AddToolRange(new string[] {
            "法人No",
            "法人名",
            "区分",
            "事業年度",
            "申告の種類",
            "読み取り専用モード"});
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3,
            ultraToolbar4,
            ultraToolbar5});
			popupMenuTool1.Tools.AddToolRange(new string[] {
            "新規作成",
            "開く",
            "最近開いたデータ",
            "閉じる",
            "すべて閉じる",
            "保存",
            "別名で保存する",
            "データ管理",
            "データ作成",
            "印刷",
            "終了"});
			popupMenuTool1.SharedProps.Caption = "ファイル(&F)";
			buttonTool1.SharedProps.Caption = "新規作成(&N)";
			buttonTool1.SharedProps.ToolTipText = "新しいデータを作成します";
			buttonTool2.SharedProps.Caption = "開く(&O)...";
			buttonTool2.SharedProps.ToolTipText = "作業フォルダのデータを開きます";
			controlContainerTool1.SharedProps.Caption = "最近開いたデータ(&R)";
			buttonTool3.SharedProps.Caption = "閉じる(&C)";
			buttonTool3.SharedProps.ToolTipText = "表示している帳票を閉じます";
			buttonTool4.SharedProps.Caption = "すべて閉じる(&L)";
			buttonTool4.SharedProps.ToolTipText = "開いている帳票をすべて閉じます";
			buttonTool5.SharedProps.Caption = "上書き保存(&S)";
			buttonTool5.SharedProps.ToolTipText = "データを保存します";
			buttonTool6.SharedProps.Caption = "名前を付けて保存(&A)...";
			buttonTool6.SharedProps.ToolTipText = "データを別の名前で保存します";
			popupMenuTool2.Tools.AddToolRange(new string[] {
            "バックアップ",
            "リストア",
            "削除",
            "ステータス変更"});
			popupMenuTool2.SharedProps.Caption = "データ管理(&M)";
			buttonTool7.SharedProps.Caption = "バックアップ(&B)...";
			buttonTool8.SharedProps.Caption = "リストア(&R)...";
			buttonTool9.SharedProps.Caption = "データの削除(&D)...";
			buttonTool10.SharedProps.Caption = "ステータス変更(&S)...";
			popupMenuTool3.Tools.AddToolRange(new string[] {
            "データ繰越New",
            "データ繰越Old",
            "修正申告データ作成",
            "予定申告データ作成",
            "納付書伝送ファイル作成",
            "データ変換",
            "テキストファイルの読込・出力",
            "処理選択"});
			popupMenuTool3.SharedProps.Caption = "データの作成(&K)";
			buttonTool11.SharedProps.Caption = "データ繰越(&K)...";
			buttonTool12.SharedProps.Caption = "旧版データの繰越(&O)...";
			buttonTool13.SharedProps.Caption = "修正申告データ作成(&S)...";
			buttonTool14.SharedProps.Caption = "予定申告データ作成(&Y)...";
			buttonTool15.SharedProps.Caption = "納付書伝送ファイル作成(&N)...";
			buttonTool16.SharedProps.Caption = "データ変換(&H)...";
			buttonTool17.SharedProps.Caption = "テキストファイルの読込・出力(&T)...";
			buttonTool18.SharedProps.Caption = "処理選択(&P)...";
			buttonTool19.SharedProps.Caption = "終了(&X)";
			popupMenuTool4.Tools.AddToolRange(new string[] {
            "切り取り",
            "コピー",
            "貼り付け",
            "上書き",
            "項目の編集",
            "行の編集",
            "列の編集",
            "帳票名の編集",
            "小計の設定",
            "再計算"});
			popupMenuTool4.SharedProps.Caption = "編集(&E)";
			buttonTool20.SharedProps.Caption = "切り取り(&T)";
			buttonTool21.SharedProps.Caption = "コピー(&C)";
			buttonTool22.SharedProps.Caption = "貼り付け(&P)";
			stateButtonTool1.SharedProps.Caption = "上書き(&O)";
			stateButtonTool1.SharedProps.ToolTipText = "計算された金額を入力した金額で上書きします";
			stateButtonTool1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F9;
			buttonTool23.SharedProps.Caption = "項目の編集(&I)...";
			buttonTool23.SharedProps.ToolTipText = "選択肢の項目を編集します";
			popupMenuTool5.Tools.AddToolRange(new string[] {
            "行の挿入",
            "行の削除",
            "行のコピー",
            "行の貼付け",
            "上へ移動",
            "下へ移動"});
			popupMenuTool5.SharedProps.Caption = "行の編集(&R)";
			buttonTool24.SharedProps.Caption = "行の挿入(&I)";
			buttonTool25.SharedProps.Caption = "行の削除(&D)";
			buttonTool26.SharedProps.Caption = "行のコピー(&C)";
			buttonTool27.SharedProps.Caption = "行の貼付け(&V)";
			buttonTool28.SharedProps.Caption = "上へ移動(&U)";
			buttonTool29.SharedProps.Caption = "下へ移動(&B)";
			popupMenuTool6.Tools.AddToolRange(new string[] {
            "列の挿入",
            "列の削除",
            "列のコピー",
            "列の貼付け",
            "左へ移動",
            "右へ移動"});
			popupMenuTool6.SharedProps.Caption = "列の編集(&L)";
			buttonTool30.SharedProps.Caption = "列の挿入(&I)";
			buttonTool31.SharedProps.Caption = "列の削除(&D)";
			buttonTool32.SharedProps.Caption = "列のコピー(&C)";
			buttonTool33.SharedProps.Caption = "列の貼付け(&V)";
			buttonTool34.SharedProps.Caption = "左へ移動(&U)";
			buttonTool35.SharedProps.Caption = "右へ移動(&R)";
			buttonTool36.SharedProps.Caption = "帳票名の編集(&N)...";
			buttonTool37.SharedProps.Caption = "小計の設定(&S)...";
			buttonTool38.SharedProps.Caption = "再計算(&K)";
			buttonTool38.SharedProps.ToolTipText = "すべての帳票の計算をやり直します";
			popupMenuTool7.Tools.AddToolRange(new string[] {
            "印刷プレビュー",
            "白紙印刷",
            "OCR印刷",
            "あて名印刷",
            "印字設定"});
			popupMenuTool7.SharedProps.Caption = "印刷(&P)";
			buttonTool39.SharedProps.Caption = "印刷プレビュー(&V)...";
			buttonTool39.SharedProps.ToolTipText = "表示している帳票を印刷プレビューします";
			buttonTool40.SharedProps.Caption = "白紙印刷(&H)...";
			buttonTool40.SharedProps.ToolTipText = "帳票を選んで印刷します";
			buttonTool41.SharedProps.Caption = "OCR印刷(&O)...";
			buttonTool41.SharedProps.ToolTipText = "申告書をOCR用紙に印刷します";
			buttonTool42.SharedProps.Caption = "あて名印刷(&A)...";
			buttonTool43.SharedProps.Caption = "印字設定(&S)...";
			buttonTool43.SharedProps.ToolTipText = "申告書の印字の設定をします";
			popupMenuTool8.Tools.AddToolRange(new string[] {
            "設定",
            "帳票メニューの設定",
            "タブ表示"});
			popupMenuTool8.SharedProps.Caption = "ツール(&T)";
			buttonTool44.SharedProps.Caption = "環境設定(&O)...";
			buttonTool44.SharedProps.ToolTipText = "作業フォルダ、自動保存などの設定をします";
			buttonTool45.SharedProps.Caption = "帳票メニューの設定(&M)...";
			stateButtonTool2.SharedProps.Caption = "タブ表示(&T)";
			stateButtonTool2.SharedProps.ToolTipText = "帳票をタブで切り替えて表示します";
			popupMenuTool9.Tools.AddToolRange(new string[] {
            "非圧縮",
            "繰越変換モード",
            "ログ",
            "MessageTest",
            "データウォッチャー",
            "RowDataMonitor",
            "ＤＢデータ作成"});
			popupMenuTool9.SharedProps.Caption = "デバッグ(&D)";
			stateButtonTool3.SharedProps.Caption = "非圧縮で保存";
			stateButtonTool4.SharedProps.Caption = "繰越変換モード";
			buttonTool46.SharedProps.Caption = "ログ...";
			buttonTool47.SharedProps.Caption = "メッセージテスト...";
			buttonTool48.SharedProps.Caption = "データウォッチャー...";
			buttonTool49.SharedProps.Caption = "行データモニター...";
			buttonTool50.SharedProps.Caption = "ＤＢデータ作成...";
			popupMenuTool10.Tools.AddToolRange(new string[] {
            "目次",
            "トップページ",
            "QA",
            "Update",
            "SystemInfo",
            "バージョン情報"});
			popupMenuTool10.SharedProps.Caption = "ヘルプ(&H)";
			buttonTool51.SharedProps.Caption = "目次(&C)";
			buttonTool52.SharedProps.Caption = "ホームページ(&W)";
			buttonTool53.SharedProps.Caption = "Q&&A(&Q)";
			buttonTool54.SharedProps.Caption = "最新版のダウンロード(&U)...";
			buttonTool55.SharedProps.Caption = "システム情報(&S)";
			buttonTool56.SharedProps.Caption = "バージョン情報(&A)...";
			buttonTool57.SharedProps.Caption = "管理番号";
			buttonTool58.SharedProps.Caption = "納税者名";
			buttonTool59.SharedProps.Caption = "申告区分";
			buttonTool60.SharedProps.Caption = "申告の種類";
			buttonTool61.SharedProps.Caption = "課税期間";
			buttonTool62.SharedProps.Caption = "読み取り専用モード";
			buttonTool62.SharedProps.ToolTipText = "このデータは読み取り専用で開いています";
			buttonTool62.SharedProps.Visible = false;
			buttonTool63.SharedProps.Caption = "前の件";
			buttonTool64.SharedProps.Caption = "1/1";
			buttonTool65.SharedProps.Caption = "次の件";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool1,
            buttonTool2,
            controlContainerTool1,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            popupMenuTool2,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            popupMenuTool3,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            popupMenuTool4,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            stateButtonTool1,
            buttonTool23,
            popupMenuTool5,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            popupMenuTool6,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            popupMenuTool7,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            popupMenuTool8,
            buttonTool44,
            buttonTool45,
            stateButtonTool2,
            popupMenuTool9,
            stateButtonTool3,
            stateButtonTool4,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            popupMenuTool10,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool62,
            buttonTool63,
            buttonTool64,
            buttonTool65});
			this.ultraToolbarsManager1.AfterToolActivate += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_AfterToolActivate);
			this.ultraToolbarsManager1.AfterToolDeactivate += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_AfterToolDeactivate);
			this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
			this.ultraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolDropdown);
			this.ultraToolbarsManager1.BeforeToolActivate += new Infragistics.Win.UltraWinToolbars.CancelableToolEventHandler(this.ultraToolbarsManager1_BeforeToolActivate);
			// 
			// ultraTreeTyohyoMenu
			// 
			this.ultraTreeTyohyoMenu.Location = new System.Drawing.Point(0, 0);
			this.ultraTreeTyohyoMenu.Name = "ultraTreeTyohyoMenu";
			this.ultraTreeTyohyoMenu.Size = new System.Drawing.Size(180, 400);
			this.ultraTreeTyohyoMenu.TabIndex = 0;
			this.ultraTreeTyohyoMenu.Visible = false;
			this.ultraTreeTyohyoMenu.AfterNodeSelect += new Hand.Fendevio.Lambda.Controls.FendevioTree.AfterNodeSelectHandler(this.ultraTreeTyohyoMenu_AfterNodeSelect);
			this.ultraTreeTyohyoMenu.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ultraTreeTyohyoMenu_MouseEnterElement);
			this.ultraTreeTyohyoMenu.MouseLeave += new System.EventHandler(this.ultraTreeTyohyoMenu_MouseLeave);
			// 
			// ultraDockManager1
			// 
			dockableControlPane1.Control = this.ultraTreeTyohyoMenu;
			dockableControlPane1.Key = "帳票メニュー";
			dockableControlPane1.Text = "帳票メニュー";
			dockableControlPane1.TextTab = "帳票メニュー(&A)";
			dockAreaPane1.Panes.Add(dockableControlPane1);
			dockAreaPane1.Size = new System.Drawing.Size(200, 400);
			this.ultraDockManager1.DockAreas.Add(dockAreaPane1);
			this.ultraDockManager1.DockWithinContainer = this;
			this.ultraDockManager1.Visible = false;
			this.ultraDockManager1.AfterDockChange += new Infragistics.Win.UltraWinDock.PaneEventHandler(this.ultraDockManager1_AfterDockChange);
			// 
			// ultraStatusBar1
			// 
			this.ultraStatusBar1.Location = new System.Drawing.Point(0, 521);
			this.ultraStatusBar1.Name = "ultraStatusBar1";
			ultraStatusPanel1.Key = "StatusText";
			ultraStatusPanel1.Width = 200;
			ultraStatusPanel2.Key = "MDIList";
			ultraStatusPanel2.Width = 540;
			this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
			this.ultraStatusBar1.Size = new System.Drawing.Size(764, 22);
			this.ultraStatusBar1.TabIndex = 1;
			// 
			// ultraTabbedMdiManager1
			// 
			this.ultraTabbedMdiManager1.MdiParent = this;
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.ContainingControl = this;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.ultraButtonMenuSet);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(764, 44);
			this.ultraGroupBox1.TabIndex = 2;
			// 
			// ultraButtonMenuSet
			// 
			this.ultraButtonMenuSet.Location = new System.Drawing.Point(6, 12);
			this.ultraButtonMenuSet.Name = "ultraButtonMenuSet";
			this.ultraButtonMenuSet.Size = new System.Drawing.Size(160, 26);
			this.ultraButtonMenuSet.TabIndex = 0;
			this.ultraButtonMenuSet.Text = "帳票メニューの設定";
			this.ultraButtonMenuSet.Click += new System.EventHandler(this.ultraButtonMenuSet_Click);
			// 
			// UCDataListRecentOpen
			// 
			this.UCDataListRecentOpen.Name = "UCDataListRecentOpen";
			this.UCDataListRecentOpen.Size = new System.Drawing.Size(540, 300);
			this.UCDataListRecentOpen.TabIndex = 0;
			this.UCDataListRecentOpen.ultraGridDataList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.userControlDataList1_MouseClick);
			this.UCDataListRecentOpen.ultraGridDataList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.userControlDataList1_KeyDown);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.切り取りToolStripMenuItem,
            this.コピーToolStripMenuItem,
            this.貼り付けToolStripMenuItem,
            this.上書きToolStripMenuItem,
            this.項目の編集toolStripMenuItem,
            this.行の編集ToolStripMenuItem,
            this.列の編集toolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(161, 158);
			this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
			// 
			// 切り取りToolStripMenuItem
			// 
			this.切り取りToolStripMenuItem.Name = "切り取りToolStripMenuItem";
			this.切り取りToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.切り取りToolStripMenuItem.Tag = "切り取り";
			this.切り取りToolStripMenuItem.Text = "切り取り(&T)";
			// 
			// コピーToolStripMenuItem
			// 
			this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
			this.コピーToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.コピーToolStripMenuItem.Tag = "コピー";
			this.コピーToolStripMenuItem.Text = "コピー(&C)";
			// 
			// 貼り付けToolStripMenuItem
			// 
			this.貼り付けToolStripMenuItem.Name = "貼り付けToolStripMenuItem";
			this.貼り付けToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.貼り付けToolStripMenuItem.Tag = "貼り付け";
			this.貼り付けToolStripMenuItem.Text = "貼り付け(&P)";
			// 
			// 上書きToolStripMenuItem
			// 
			this.上書きToolStripMenuItem.Name = "上書きToolStripMenuItem";
			this.上書きToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.上書きToolStripMenuItem.Tag = "上書き";
			this.上書きToolStripMenuItem.Text = "上書き(&O)";
			// 
			// 項目の編集toolStripMenuItem
			// 
			this.項目の編集toolStripMenuItem.Name = "項目の編集toolStripMenuItem";
			this.項目の編集toolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.項目の編集toolStripMenuItem.Tag = "項目の編集";
			this.項目の編集toolStripMenuItem.Text = "項目の編集(&I)...";
			// 
			// 行の編集ToolStripMenuItem
			// 
			this.行の編集ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.行の挿入IToolStripMenuItem,
            this.行の削除DToolStripMenuItem,
            this.行のコピーCToolStripMenuItem,
            this.行の貼付けVToolStripMenuItem,
            this.上へ移動UToolStripMenuItem,
            this.下へ移動BToolStripMenuItem});
			this.行の編集ToolStripMenuItem.Name = "行の編集toolStripMenuItem";
			this.行の編集ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.行の編集ToolStripMenuItem.Text = "行の編集(&R)";
			this.行の編集ToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.行の編集ToolStripMenuItem_DropDownItemClicked);
			// 
			// 行の挿入IToolStripMenuItem
			// 
			this.行の挿入IToolStripMenuItem.Name = "行の挿入IToolStripMenuItem";
			this.行の挿入IToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.行の挿入IToolStripMenuItem.Tag = "行の挿入";
			this.行の挿入IToolStripMenuItem.Text = "行の挿入(&I)";
			// 
			// 行の削除DToolStripMenuItem
			// 
			this.行の削除DToolStripMenuItem.Name = "行の削除DToolStripMenuItem";
			this.行の削除DToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.行の削除DToolStripMenuItem.Tag = "行の削除";
			this.行の削除DToolStripMenuItem.Text = "行の削除(&D)";
			// 
			// 行のコピーCToolStripMenuItem
			// 
			this.行のコピーCToolStripMenuItem.Name = "行のコピーCToolStripMenuItem";
			this.行のコピーCToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.行のコピーCToolStripMenuItem.Tag = "行のコピー";
			this.行のコピーCToolStripMenuItem.Text = "行のコピー(&C)";
			// 
			// 行の貼付けVToolStripMenuItem
			// 
			this.行の貼付けVToolStripMenuItem.Name = "行の貼付けVToolStripMenuItem";
			this.行の貼付けVToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.行の貼付けVToolStripMenuItem.Tag = "行の貼付け";
			this.行の貼付けVToolStripMenuItem.Text = "行の貼付け(&V)";
			// 
			// 上へ移動UToolStripMenuItem
			// 
			this.上へ移動UToolStripMenuItem.Name = "上へ移動UToolStripMenuItem";
			this.上へ移動UToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.上へ移動UToolStripMenuItem.Tag = "上へ移動";
			this.上へ移動UToolStripMenuItem.Text = "上へ移動(&U)";
			// 
			// 下へ移動BToolStripMenuItem
			// 
			this.下へ移動BToolStripMenuItem.Name = "下へ移動BToolStripMenuItem";
			this.下へ移動BToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.下へ移動BToolStripMenuItem.Tag = "下へ移動";
			this.下へ移動BToolStripMenuItem.Text = "下へ移動(&B)";
			// 
			// 列の編集toolStripMenuItem
			// 
			this.列の編集toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.列の挿入IToolStripMenuItem,
            this.列の削除DToolStripMenuItem,
            this.列のコピーCToolStripMenuItem,
            this.列の貼付けVToolStripMenuItem,
            this.左へ移動UToolStripMenuItem1,
            this.右へ移動RToolStripMenuItem});
			this.列の編集toolStripMenuItem.Name = "列の編集toolStripMenuItem";
			this.列の編集toolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.列の編集toolStripMenuItem.Text = "列の編集(&L)";
			this.列の編集toolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.列の編集toolStripMenuItem_DropDownItemClicked);
			// 
			// 列の挿入IToolStripMenuItem
			// 
			this.列の挿入IToolStripMenuItem.Name = "列の挿入IToolStripMenuItem";
			this.列の挿入IToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.列の挿入IToolStripMenuItem.Tag = "列の挿入";
			this.列の挿入IToolStripMenuItem.Text = "列の挿入(&I)";
			// 
			// 列の削除DToolStripMenuItem
			// 
			this.列の削除DToolStripMenuItem.Name = "列の削除DToolStripMenuItem";
			this.列の削除DToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.列の削除DToolStripMenuItem.Tag = "列の削除";
			this.列の削除DToolStripMenuItem.Text = "列の削除(&D)";
			// 
			// 列のコピーCToolStripMenuItem
			// 
			this.列のコピーCToolStripMenuItem.Name = "列のコピーCToolStripMenuItem";
			this.列のコピーCToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.列のコピーCToolStripMenuItem.Tag = "列のコピー";
			this.列のコピーCToolStripMenuItem.Text = "列のコピー(&C)";
			// 
			// 列の貼付けVToolStripMenuItem
			// 
			this.列の貼付けVToolStripMenuItem.Name = "列の貼付けVToolStripMenuItem";
			this.列の貼付けVToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.列の貼付けVToolStripMenuItem.Tag = "列の貼付け";
			this.列の貼付けVToolStripMenuItem.Text = "列の貼付け(&V)";
			// 
			// 左へ移動UToolStripMenuItem1
			// 
			this.左へ移動UToolStripMenuItem1.Name = "左へ移動UToolStripMenuItem1";
			this.左へ移動UToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
			this.左へ移動UToolStripMenuItem1.Tag = "左へ移動";
			this.左へ移動UToolStripMenuItem1.Text = "左へ移動(&U)";
			// 
			// 右へ移動RToolStripMenuItem
			// 
			this.右へ移動RToolStripMenuItem.Name = "右へ移動RToolStripMenuItem";
			this.右へ移動RToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.右へ移動RToolStripMenuItem.Tag = "右へ移動";
			this.右へ移動RToolStripMenuItem.Text = "右へ移動(&R)";
			// 
			// messageManagerLambda
			// 
			this.messageManagerLambda.MessageButtons.AddRange(new Hand.Fendevio.Lambda.MessageButton[] {
            this.messageButton1,
            this.messageButton2});
			this.messageManagerLambda.MessageSettings.AddRange(new Hand.Fendevio.Lambda.MessageSetting[] {
            this.messageSetting1,
            this.messageSetting2,
            this.messageSetting3,
            this.messageSetting4,
            this.messageSetting5,
            this.messageSetting6,
            this.messageSetting7,
            this.messageSetting8,
            this.messageSetting9,
            this.messageSetting10,
            this.messageSetting11,
            this.messageSetting12,
            this.messageSetting13});
			// 
			// messageSetting1
			// 
			this.messageSetting1.AcceptButton = "M22OK";
			this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
			this.messageSetting1.CancelButton = "";
			this.messageSetting1.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
			this.messageSetting1.ID = "M80";
			this.messageSetting1.MessageDetail = "旧データフォルダ\r\n\r\n「 <0> 」\r\n\r\nの<1>\r\n\r\n準備ができたら「再試行」ボタンを押してください。\r\n「OK」ボタンを押すと旧データフォルダをデフォルトに戻します。";
			this.messageSetting1.MessageMain = "旧データフォルダエラーです";
			this.messageSetting1.Title = "旧データフォルダエラー";
			// 
			// messageSetting2
			// 
			this.messageSetting2.AcceptButton = "M01OK";
			this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
			this.messageSetting2.CancelButton = "";
			this.messageSetting2.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
			this.messageSetting2.ID = "M81";
			this.messageSetting2.MessageDetail = "旧データフォルダ\r\n\r\n「 <0> 」\r\n\r\nはアクセス権により読込できません。\r\n旧データフォルダをデフォルトに戻します。";
			this.messageSetting2.MessageMain = "旧データフォルダエラーです";
			this.messageSetting2.Title = "旧データフォルダエラー";
			// 
			// messageSetting3
			// 
			this.messageSetting3.AcceptButton = "M01OK";
			this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
			this.messageSetting3.CancelButton = "";
			this.messageSetting3.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
			this.messageSetting3.ID = "M83";
			this.messageSetting3.MessageDetail = "魔法陣はWindowsにログインしたユーザーで起動してください。";
			this.messageSetting3.MessageMain = "Windowsにログインしていないため起動できません";
			this.messageSetting3.Title = "ログインの確認";
			// 
			// messageSetting4
			// 
			this.messageSetting4.AcceptButton = "M01OK";
			this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
			this.messageSetting4.CancelButton = "";
			this.messageSetting4.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
			this.messageSetting4.ID = "M85";
			this.messageSetting4.MessageDetail = "起動の準備中にエラーが発生しました。\r\nパソコンを再起動して、再度魔法陣を起動しなおしてください。\r\n\r\n<0>";
			this.messageSetting4.MessageMain = "起動時にエラーが発生しました\r\n魔法陣を終了します";
			this.messageSetting4.Title = "起動エラー";
			// 
			// messageSetting5
			// 
			this.messageSetting5.AcceptButton = "M01OK";
			this.messageSetting5.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting5.Button")));
			this.messageSetting5.CancelButton = "";
			this.messageSetting5.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
			this.messageSetting5.ID = "M86";
			this.messageSetting5.MessageDetail = "最新版のプログラムに更新しました。<0>";
			this.messageSetting5.MessageMain = "プログラムの更新が完了しました";
			this.messageSetting5.Title = "アップデート完了";
			// 
			// messageSetting6
			// 
			this.messageSetting6.AcceptButton = "M89Yes";
			this.messageSetting6.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting6.Button")));
			this.messageSetting6.CancelButton = "M89No";
			this.messageSetting6.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
			this.messageSetting6.ID = "M89";
			this.messageSetting6.MessageDetail = "各ボタンを押した時の動作は以下の通りです。\r\n\r\n「はい」・・・名前を付けて別のデータとして保存する\r\n「いいえ」・・・開いているデータに上書き保存する";
			this.messageSetting6.MessageMain = "データを開いた時から申告区分が変更されています\r\n別の名前で保存しますか？";
			this.messageSetting6.Title = "申告区分の変更";
			// 
			// messageSetting7
			// 
			this.messageSetting7.AcceptButton = "M01OK";
			this.messageSetting7.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting7.Button")));
			this.messageSetting7.CancelButton = "";
			this.messageSetting7.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
			this.messageSetting7.ID = "M90";
			this.messageSetting7.MessageDetail = "更新プログラムの準備中にエラーが発生しました。\r\n魔法陣を再起動してから、もう一度「最新版のダウンロード」を行ってください。";
			this.messageSetting7.MessageMain = "プログラムの更新に失敗しました";
			this.messageSetting7.Title = "アップデートエラー";
			// 
			// messageSetting8
			// 
			this.messageSetting8.AcceptButton = "M01OK";
			this.messageSetting8.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting8.Button")));
			this.messageSetting8.CancelButton = "";
			this.messageSetting8.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
			this.messageSetting8.ID = "M94";
			this.messageSetting8.MessageDetail = "魔法陣が起動しているため、Windowsの終了を中止しました。\r\nデータを保存して魔法陣を終了してから、もう一度Windowsを終了してください。";
			this.messageSetting8.MessageMain = "魔法陣を終了してからWindowsを終了してください";
			this.messageSetting8.Title = "Windowsの終了";
			// 
			// messageSetting9
			// 
			this.messageSetting9.AcceptButton = "M01OK";
			this.messageSetting9.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
			this.messageSetting9.CancelButton = "";
			this.messageSetting9.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
			this.messageSetting9.ID = "M73";
			this.messageSetting9.MessageDetail = "印刷設定の保存中にエラーが発生しました。\r\n変更した設定は次回の印刷に引き継がれません。";
			this.messageSetting9.MessageMain = "印刷設定を保存できませんでした";
			this.messageSetting9.Title = "印刷設定の保存";
			// 
			// messageSetting10
			// 
			this.messageSetting10.AcceptButton = "M01OK";
			this.messageSetting10.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
			this.messageSetting10.CancelButton = "";
			this.messageSetting10.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
			this.messageSetting10.ID = "M74";
			this.messageSetting10.MessageDetail = "選択されたプリンタは使用できません。\r\n通常使うプリンタに切り替えます。";
			this.messageSetting10.MessageMain = "プリンタを使用できません";
			this.messageSetting10.Title = "プリンタの確認";
			// 
			// messageSetting11
			// 
			this.messageSetting11.AcceptButton = "M01OK";
			this.messageSetting11.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
			this.messageSetting11.CancelButton = "";
			this.messageSetting11.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
			this.messageSetting11.ID = "M75";
			this.messageSetting11.MessageDetail = "印刷中にエラーが発生しました。\r\nプリンタの状態を確認して、もう一度印刷してください。\r\n通常使うプリンタに切り替えます。";
			this.messageSetting11.MessageMain = "印刷中にエラーが発生しました";
			this.messageSetting11.Title = "印刷エラー";
			// 
			// messageSetting12
			// 
			this.messageSetting12.AcceptButton = "M01OK";
			this.messageSetting12.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
			this.messageSetting12.CancelButton = "";
			this.messageSetting12.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
			this.messageSetting12.ID = "M91";
			this.messageSetting12.MessageDetail = "印刷は中止されました。";
			this.messageSetting12.MessageMain = "印刷を中止しました";
			this.messageSetting12.Title = "印刷の中止";
			// 
			// messageSetting13
			// 
			this.messageSetting13.AcceptButton = "M01OK";
			this.messageSetting13.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
			this.messageSetting13.CancelButton = "";
			this.messageSetting13.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
			this.messageSetting13.ID = "M92";
			this.messageSetting13.MessageDetail = "印刷する帳票が選択されていないか、印刷するページがありません。";
			this.messageSetting13.MessageMain = "印刷するものがありません";
			this.messageSetting13.Title = "印刷";
			// 
			// messageButton1
			// 
			this.messageButton1.ID = "M89Yes";
			this.messageButton1.Text = "はい(&Y)";
			this.messageButton1.Tooltip = "名前を付けて別のデータとして保存します";
			// 
			// messageButton2
			// 
			this.messageButton2.ID = "M89No";
			this.messageButton2.Text = "いいえ(&N)";
			this.messageButton2.Tooltip = "開いているデータに上書き保存します";
			// 
			// FormMainBase
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(764, 543);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.ultraStatusBar1);
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.Name = "FormMainBase";
			this.Text = "FormMainBase";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.FormMainBase_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainBase_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMainBase_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTreeTyohyoMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.UltraWinDock.DockAreaPane mainPane;
		private Hand.Fendevio.Lambda.Controls.FendevioTree ultraTreeTyohyoMenu;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
		private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		protected Infragistics.Win.Misc.UltraButton ultraButtonMenuSet;
		protected Hand.Fendevio.Lambda.UserControlDataList UCDataListRecentOpen;
		protected System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 切り取りToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 貼り付けToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 上書きToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 項目の編集toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 行の編集ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 行の挿入IToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 行の削除DToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 行のコピーCToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 行の貼付けVToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 上へ移動UToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 下へ移動BToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 列の編集toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 列の挿入IToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 列の削除DToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 列のコピーCToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 列の貼付けVToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 左へ移動UToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 右へ移動RToolStripMenuItem;
		protected Hand.Fendevio.Lambda.MessageManager messageManagerLambda;
		protected Hand.Fendevio.Lambda.MessageManager messageManagerKobetu;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting1;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting2;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting3;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting4;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting5;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting6;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting7;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting8;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting9;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting10;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting11;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting12;
		private Hand.Fendevio.Lambda.MessageSetting messageSetting13;
		private Hand.Fendevio.Lambda.MessageButton messageButton1;
		private Hand.Fendevio.Lambda.MessageButton messageButton2;
	}
}
