using System.Collections.Generic;

namespace Hand.Fendevio.Shohi20
{
    partial class FormMain
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        Hand.Fendevio.Lambda.MessageButton messageButton10;
        Hand.Fendevio.Lambda.MessageButton messageButton11;
        Hand.Fendevio.Lambda.MessageButton messageButton12;
        Hand.Fendevio.Lambda.MessageButton messageButton13;
        Hand.Fendevio.Lambda.MessageButton messageButton14;
        Hand.Fendevio.Lambda.MessageButton messageButton15;
        Hand.Fendevio.Lambda.MessageButton messageButton16;
        Hand.Fendevio.Lambda.MessageButton messageButton17;
        Hand.Fendevio.Lambda.MessageButton messageButton18;
        Hand.Fendevio.Lambda.MessageButton messageButton19;
        Hand.Fendevio.Lambda.MessageButton messageButton20;
        Hand.Fendevio.Lambda.MessageButton messageButton21;
        Hand.Fendevio.Lambda.MessageButton messageButton22;
        Hand.Fendevio.Lambda.MessageButton messageButton23;
        Hand.Fendevio.Lambda.MessageButton messageButton24;
        Hand.Fendevio.Lambda.MessageButton messageButton25;
        Hand.Fendevio.Lambda.MessageButton messageButton26;
        Hand.Fendevio.Lambda.MessageButton messageButton27;
        Hand.Fendevio.Lambda.MessageButton messageButton28;
        Hand.Fendevio.Lambda.MessageButton messageButton29;
        Hand.Fendevio.Lambda.MessageButton messageButton30;
        Hand.Fendevio.Lambda.MessageButton messageButton31;
        Hand.Fendevio.Lambda.MessageButton messageButton32;
        Hand.Fendevio.Lambda.MessageButton messageButton33;
        Hand.Fendevio.Lambda.MessageButton messageButton34;
        Hand.Fendevio.Lambda.MessageButton messageButton35;
        Hand.Fendevio.Lambda.MessageButton messageButton36;
        Hand.Fendevio.Lambda.MessageSetting messageSetting3;
        Hand.Fendevio.Lambda.MessageSetting messageSetting4;
        Hand.Fendevio.Lambda.MessageSetting messageSetting5;
        Hand.Fendevio.Lambda.MessageSetting messageSetting6;
        Hand.Fendevio.Lambda.MessageSetting messageSetting7;
        Hand.Fendevio.Lambda.MessageSetting messageSetting8;
        Hand.Fendevio.Lambda.MessageSetting messageSetting9;
        Hand.Fendevio.Lambda.MessageSetting messageSetting10;
        Hand.Fendevio.Lambda.MessageSetting messageSetting11;
        Hand.Fendevio.Lambda.MessageSetting messageSetting12;
        Hand.Fendevio.Lambda.MessageSetting messageSetting13;
        Hand.Fendevio.Lambda.MessageSetting messageSetting14;
        Hand.Fendevio.Lambda.MessageSetting messageSetting15;
        Hand.Fendevio.Lambda.MessageSetting messageSetting16;
        Hand.Fendevio.Lambda.MessageSetting messageSetting17;
        Hand.Fendevio.Lambda.MessageSetting messageSetting18;
        Hand.Fendevio.Lambda.MessageSetting messageSetting19;
        Hand.Fendevio.Lambda.MessageSetting messageSetting20;
        Hand.Fendevio.Lambda.MessageSetting messageSetting21;
        Hand.Fendevio.Lambda.MessageSetting messageSetting22;
        Hand.Fendevio.Lambda.MessageSetting messageSetting23;
        Hand.Fendevio.Lambda.MessageSetting messageSetting24;
        Hand.Fendevio.Lambda.MessageSetting messageSetting25;
        Hand.Fendevio.Lambda.MessageSetting messageSetting26;
        Hand.Fendevio.Lambda.MessageSetting messageSetting27;
        Hand.Fendevio.Lambda.MessageSetting messageSetting28;
        Hand.Fendevio.Lambda.MessageSetting messageSetting29;
        Hand.Fendevio.Lambda.MessageSetting messageSetting30;
        Hand.Fendevio.Lambda.MessageSetting messageSetting31;
        Hand.Fendevio.Lambda.MessageSetting messageSetting32;
        Hand.Fendevio.Lambda.MessageSetting messageSetting33;
        Hand.Fendevio.Lambda.MessageSetting messageSetting34;
        Hand.Fendevio.Lambda.MessageSetting messageSetting35;
        Hand.Fendevio.Lambda.MessageSetting messageSetting36;
        Hand.Fendevio.Lambda.MessageSetting messageSetting37;
        Hand.Fendevio.Lambda.MessageSetting messageSetting38;
        Hand.Fendevio.Lambda.MessageSetting messageSetting39;
        Hand.Fendevio.Lambda.MessageSetting messageSetting40;
        Hand.Fendevio.Lambda.MessageSetting messageSetting41;
        Hand.Fendevio.Lambda.MessageSetting messageSetting42;
        Hand.Fendevio.Lambda.MessageSetting messageSetting43;
        Hand.Fendevio.Lambda.MessageSetting messageSetting44;
        Hand.Fendevio.Lambda.MessageSetting messageSetting45;
        Hand.Fendevio.Lambda.MessageSetting messageSetting46;
        Hand.Fendevio.Lambda.MessageSetting messageSetting47;
        Hand.Fendevio.Lambda.MessageSetting messageSetting48;
        Hand.Fendevio.Lambda.MessageSetting messageSetting49;
        Hand.Fendevio.Lambda.MessageSetting messageSetting50;
        Hand.Fendevio.Lambda.MessageSetting messageSetting51;
        Hand.Fendevio.Lambda.MessageSetting messageSetting52;
        Hand.Fendevio.Lambda.MessageSetting messageSetting53;
        Hand.Fendevio.Lambda.MessageSetting messageSetting54;
        Hand.Fendevio.Lambda.MessageSetting messageSetting55;
        Hand.Fendevio.Lambda.MessageSetting messageSetting56;
        Hand.Fendevio.Lambda.MessageSetting messageSetting57;
        Hand.Fendevio.Lambda.MessageSetting messageSetting58;
        Hand.Fendevio.Lambda.MessageSetting messageSetting59;
        Hand.Fendevio.Lambda.MessageSetting messageSetting60;
        Hand.Fendevio.Lambda.MessageSetting messageSetting61;
        Hand.Fendevio.Lambda.MessageSetting messageSetting62;
        Hand.Fendevio.Lambda.MessageSetting messageSetting63;
        Hand.Fendevio.Lambda.MessageSetting messageSetting64;
        Hand.Fendevio.Lambda.MessageSetting messageSetting65;
        Hand.Fendevio.Lambda.MessageSetting messageSetting66;
        Hand.Fendevio.Lambda.MessageSetting messageSetting67;
        Hand.Fendevio.Lambda.MessageSetting messageSetting68;
        Hand.Fendevio.Lambda.MessageSetting messageSetting69;
        Hand.Fendevio.Lambda.MessageSetting messageSetting70;
        Hand.Fendevio.Lambda.MessageButton messageButton1;
        Hand.Fendevio.Lambda.MessageButton messageButton2;
        Hand.Fendevio.Lambda.MessageButton messageButton3;
        Hand.Fendevio.Lambda.MessageButton messageButton4;
        Hand.Fendevio.Lambda.MessageButton messageButton5;
        Hand.Fendevio.Lambda.MessageButton messageButton6;
        Hand.Fendevio.Lambda.MessageButton messageButton7;
        Hand.Fendevio.Lambda.MessageButton messageButton8;
        Hand.Fendevio.Lambda.MessageButton messageButton9;
        Hand.Fendevio.Lambda.MessageSetting messageSetting1;
        Hand.Fendevio.Lambda.MessageSetting messageSetting2;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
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
            this.messageSetting14 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting15 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting16 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting17 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting18 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting19 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting20 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting21 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting22 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting23 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting24 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting25 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting26 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting27 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting28 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting29 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting30 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting31 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting32 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting33 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting34 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting35 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting36 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting37 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting38 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting39 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting40 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting41 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting42 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting43 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting44 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting45 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting46 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting47 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting48 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting49 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting50 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting51 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting52 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting53 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting54 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting55 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting56 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting57 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting58 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting59 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting60 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting61 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting62 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting63 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting64 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting65 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting66 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting67 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting68 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting69 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting70 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageButton10 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton11 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton12 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton13 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton14 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton15 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton16 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton17 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton18 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton19 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton20 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton21 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton22 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton23 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton24 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton25 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton26 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton27 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton28 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton29 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton30 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton31 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton32 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton33 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton34 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton35 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton36 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageSetting1 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageSetting2 = new Hand.Fendevio.Lambda.MessageSetting();
            this.messageButton1 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton2 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton3 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton4 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton5 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton6 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton7 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton8 = new Hand.Fendevio.Lambda.MessageButton();
            this.messageButton9 = new Hand.Fendevio.Lambda.MessageButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // messageManagerKobetu
            // 
            this.messageManagerKobetu.MessageButtons.AddRange(new Hand.Fendevio.Lambda.MessageButton[] {
            this.messageButton1,
            this.messageButton2,
            this.messageButton3,
            this.messageButton4,
            this.messageButton5,
            this.messageButton6,
            this.messageButton7,
            this.messageButton8,
            this.messageButton9});
            this.messageManagerKobetu.MessageSettings.AddRange(new Hand.Fendevio.Lambda.MessageSetting[] {
            this.messageSetting1,
            this.messageSetting2});
            // 
            // messageManagerLambda
            // 
            this.messageManagerLambda.MessageButtons.AddRange(new Hand.Fendevio.Lambda.MessageButton[] {
            this.messageButton10,
            this.messageButton11,
            this.messageButton12,
            this.messageButton13,
            this.messageButton14,
            this.messageButton15,
            this.messageButton16,
            this.messageButton17,
            this.messageButton18,
            this.messageButton19,
            this.messageButton20,
            this.messageButton21,
            this.messageButton22,
            this.messageButton23,
            this.messageButton24,
            this.messageButton25,
            this.messageButton26,
            this.messageButton27,
            this.messageButton28,
            this.messageButton29,
            this.messageButton30,
            this.messageButton31,
            this.messageButton32,
            this.messageButton33,
            this.messageButton34,
            this.messageButton35,
            this.messageButton36});
            this.messageManagerLambda.MessageSettings.AddRange(new Hand.Fendevio.Lambda.MessageSetting[] {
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
            this.messageSetting13,
            this.messageSetting14,
            this.messageSetting15,
            this.messageSetting16,
            this.messageSetting17,
            this.messageSetting18,
            this.messageSetting19,
            this.messageSetting20,
            this.messageSetting21,
            this.messageSetting22,
            this.messageSetting23,
            this.messageSetting24,
            this.messageSetting25,
            this.messageSetting26,
            this.messageSetting27,
            this.messageSetting28,
            this.messageSetting29,
            this.messageSetting30,
            this.messageSetting31,
            this.messageSetting32,
            this.messageSetting33,
            this.messageSetting34,
            this.messageSetting35,
            this.messageSetting36,
            this.messageSetting37,
            this.messageSetting38,
            this.messageSetting39,
            this.messageSetting40,
            this.messageSetting41,
            this.messageSetting42,
            this.messageSetting43,
            this.messageSetting44,
            this.messageSetting45,
            this.messageSetting46,
            this.messageSetting47,
            this.messageSetting48,
            this.messageSetting49,
            this.messageSetting50,
            this.messageSetting51,
            this.messageSetting52,
            this.messageSetting53,
            this.messageSetting54,
            this.messageSetting55,
            this.messageSetting56,
            this.messageSetting57,
            this.messageSetting58,
            this.messageSetting59,
            this.messageSetting60,
            this.messageSetting61,
            this.messageSetting62,
            this.messageSetting63,
            this.messageSetting64,
            this.messageSetting65,
            this.messageSetting66,
            this.messageSetting67,
            this.messageSetting68,
            this.messageSetting69,
            this.messageSetting70});
            // 
            // messageSetting3
            // 
            this.messageSetting3.AcceptButton = "M01OK";
            this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
            this.messageSetting3.CancelButton = "";
            this.messageSetting3.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting3.ID = "M00";
            this.messageSetting3.MessageDetail = "<1>";
            this.messageSetting3.MessageMain = "<0>";
            this.messageSetting3.Title = "エラー";
            // 
            // messageSetting4
            // 
            this.messageSetting4.AcceptButton = "M01OK";
            this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
            this.messageSetting4.CancelButton = "";
            this.messageSetting4.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting4.ID = "M01";
            this.messageSetting4.MessageDetail = "現在このアプリケーションは既に起動しています。\r\n同時に２つ起動することはできません。";
            this.messageSetting4.MessageMain = "このアプリケーションは既に起動されています";
            this.messageSetting4.Title = "二重起動";
            // 
            // messageSetting5
            // 
            this.messageSetting5.AcceptButton = "M02OK";
            this.messageSetting5.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting5.Button")));
            this.messageSetting5.CancelButton = "M02Cancel";
            this.messageSetting5.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting5.ID = "M02";
            this.messageSetting5.MessageDetail = "魔法陣の推奨仕様は以下の通りです。\r\n\r\n・96DPI(小さいフォント、既定のスケール)の場合、800×600以上\r\n・120DPI(大きいフォント、大きなスケール)の場合、1024×768以上\r\n\r\nこの範囲外の設定では画面表示がおかしくなったり、ボタンがモニターからはみ出して押せなかったりする可能性もあります。\r\nできるだけ推奨設定の範囲内に設定を変更してください。";
            this.messageSetting5.MessageMain = "現在の画面の解像度、フォントサイズ(DPI)の設定は魔法陣の推奨するものではありません\r\nこのまま起動しますか？";
            this.messageSetting5.Title = "画面解像度の制限";
            // 
            // messageSetting6
            // 
            this.messageSetting6.AcceptButton = "M01OK";
            this.messageSetting6.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting6.Button")));
            this.messageSetting6.CancelButton = "";
            this.messageSetting6.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting6.ID = "M03";
            this.messageSetting6.MessageDetail = "魔法陣はローカルドライブにインストールしてください。\r\n\r\n下記のような場所からアプリケーションを直接起動することはできません。\r\n\r\n・USBメモリ\r\n・SDカード等のカード類\r\n・CD、DVD等のディスク\r\n・ネットワークドライブ";
            this.messageSetting6.MessageMain = "USBメモリ、SDカード等のメディア、ネットワークドライブ等からアプリケーションを直接起動することはできません";
            this.messageSetting6.Title = "起動場所の制限";
            // 
            // messageSetting7
            // 
            this.messageSetting7.AcceptButton = "M01OK";
            this.messageSetting7.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting7.Button")));
            this.messageSetting7.CancelButton = "";
            this.messageSetting7.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting7.ID = "M04";
            this.messageSetting7.MessageDetail = "入力されたパスワードが起動用パスワードと異なっています。正しいパスワードを入力してください。";
            this.messageSetting7.MessageMain = "入力されたパスワードが間違っています";
            this.messageSetting7.Title = "パスワードエラー";
            // 
            // messageSetting8
            // 
            this.messageSetting8.AcceptButton = "M10OK";
            this.messageSetting8.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting8.Button")));
            this.messageSetting8.CancelButton = "M10Cancel";
            this.messageSetting8.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting8.ID = "M10";
            this.messageSetting8.MessageDetail = "現在、No.<0>のデータを開いています。\r\n閉じてもよろしいですか？\r\n\r\n各ボタンを押した時の動作は以下の通りです。\r\n\r\n「はい」・・・開いているデータを閉じて<1>\r\n「キャンセル」・・・<1>のを中断しデータの編集に戻る";
            this.messageSetting8.MessageMain = "現在開いているデータを閉じます";
            this.messageSetting8.Title = "データを閉じる";
            // 
            // messageSetting9
            // 
            this.messageSetting9.AcceptButton = "M11Yes";
            this.messageSetting9.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting9.Button")));
            this.messageSetting9.CancelButton = "M11Cancel";
            this.messageSetting9.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting9.ID = "M11";
            this.messageSetting9.MessageDetail = "現在、データを編集中です。\r\n各ボタンを押した時の動作は以下の通りです。\r\n\r\n　「はい」・・・編集中のデータを保存して<1>\r\n　「いいえ」・・・編集中の内容を破棄して<1>\r\n　「キャンセル」・・・<1>のを中断しデータの編集に戻る";
            this.messageSetting9.MessageMain = "データを保存しますか？";
            this.messageSetting9.Title = "データ保存の確認";
            // 
            // messageSetting10
            // 
            this.messageSetting10.AcceptButton = "M01OK";
            this.messageSetting10.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting10.Button")));
            this.messageSetting10.CancelButton = "";
            this.messageSetting10.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting10.ID = "M12";
            this.messageSetting10.MessageDetail = "「<0>」はファイル名の一部として使用しますので、必ず入力してください。";
            this.messageSetting10.MessageMain = "<0>は必ず入力してください";
            this.messageSetting10.Title = "保存時の入力必須項目";
            // 
            // messageSetting11
            // 
            this.messageSetting11.AcceptButton = "M01OK";
            this.messageSetting11.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting11.Button")));
            this.messageSetting11.CancelButton = "";
            this.messageSetting11.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting11.ID = "M13";
            this.messageSetting11.MessageDetail = "データを保存しました。\r\n\r\nファイル名：<0>\r\nパス名：<1>\r\n<2>";
            this.messageSetting11.MessageMain = "保存完了しました\r\n（ファイル名：<0>）";
            this.messageSetting11.Title = "保存完了";
            // 
            // messageSetting12
            // 
            this.messageSetting12.AcceptButton = "M01OK";
            this.messageSetting12.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting12.Button")));
            this.messageSetting12.CancelButton = "";
            this.messageSetting12.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting12.ID = "M14";
            this.messageSetting12.MessageDetail = "リムーバブルディスク、CD・DVDなどは作業フォルダとして設定できません。\r\nローカルのハードディスク、またはネットワークドライブなどを設定してください。\r\nリムーバブルディスク等にデータをコピーするには「バックアップ」の機能（[ファイル]－[データ管理]－[バックアップ]）を使用してください。";
            this.messageSetting12.MessageMain = "作業フォルダはリムーバブルディスク等には設定できません";
            this.messageSetting12.Title = "作業フォルダの制限";
            // 
            // messageSetting13
            // 
            this.messageSetting13.AcceptButton = "M01OK";
            this.messageSetting13.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting13.Button")));
            this.messageSetting13.CancelButton = "";
            this.messageSetting13.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting13.ID = "M15";
            this.messageSetting13.MessageDetail = "パスワードの文字として使用できるのはアルファベットと数字のみです。\r\n・a～z\r\n・A～Z\r\n・0～9";
            this.messageSetting13.MessageMain = "パスワードの文字が不正です";
            this.messageSetting13.Title = "パスワード文字の制限";
            // 
            // messageSetting14
            // 
            this.messageSetting14.AcceptButton = "M01OK";
            this.messageSetting14.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting14.Button")));
            this.messageSetting14.CancelButton = "";
            this.messageSetting14.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting14.ID = "M16";
            this.messageSetting14.MessageDetail = "「新しいパスワード」と「確認用再入力」が異なっています。\r\nもう一度確認してください。";
            this.messageSetting14.MessageMain = "確認用パスワードが間違っています";
            this.messageSetting14.Title = "パスワードの不一致";
            // 
            // messageSetting15
            // 
            this.messageSetting15.AcceptButton = "M01OK";
            this.messageSetting15.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting15.Button")));
            this.messageSetting15.CancelButton = "";
            this.messageSetting15.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting15.ID = "M17";
            this.messageSetting15.MessageDetail = "<0>保存時にエラーが発生しました。\r\nパソコンが不安定になっている可能性もありますので、いったんパソコンを再起動して、再度魔法陣を起動しなおしてください。\r\n前回保存時点（または自動保存時点）から現時点までの作業は保存できませんでした。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting15.MessageMain = "<0>保存時にエラーが発生しました\r\nデータ保存できませんでした";
            this.messageSetting15.Title = "保存エラー";
            // 
            // messageSetting16
            // 
            this.messageSetting16.AcceptButton = "M01OK";
            this.messageSetting16.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting16.Button")));
            this.messageSetting16.CancelButton = "";
            this.messageSetting16.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting16.ID = "M18";
            this.messageSetting16.MessageDetail = "データ保存場所にデータを書き込むアクセス権限があるか\r\nライトプロテクトされていないか\r\nディスクの準備ができているか\r\n\r\n確認してください。\r\n\r\n<0>\r\n\r\n<1>";
            this.messageSetting16.MessageMain = "保存時にエラーが発生しました\r\nデータ保存できませんでした";
            this.messageSetting16.Title = "保存エラー";
            // 
            // messageSetting17
            // 
            this.messageSetting17.AcceptButton = "M01OK";
            this.messageSetting17.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting17.Button")));
            this.messageSetting17.CancelButton = "";
            this.messageSetting17.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting17.ID = "M19";
            this.messageSetting17.MessageDetail = "データ保存場所がネットワーク上の他のパソコンにある場合、ネットワークの接続、そのパソコンの準備ができているか\r\n\r\n確認してください。\r\n\r\n<0>\r\n\r\n<1>";
            this.messageSetting17.MessageMain = "保存時にエラーが発生しました\r\nデータ保存できませんでした";
            this.messageSetting17.Title = "保存エラー";
            // 
            // messageSetting18
            // 
            this.messageSetting18.AcceptButton = "M01OK";
            this.messageSetting18.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting18.Button")));
            this.messageSetting18.CancelButton = "";
            this.messageSetting18.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting18.ID = "M20";
            this.messageSetting18.MessageDetail = "データ保存場所の空き容量が十分あるか確認してください。\r\n空き容量を確保した後、再度データ保存してください。\r\n\r\n<0>\r\n\r\n<1>";
            this.messageSetting18.MessageMain = "保存時にエラーが発生しました\r\nデータ保存できませんでした";
            this.messageSetting18.Title = "保存エラー";
            // 
            // messageSetting19
            // 
            this.messageSetting19.AcceptButton = "M01OK";
            this.messageSetting19.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting19.Button")));
            this.messageSetting19.CancelButton = "";
            this.messageSetting19.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting19.ID = "M21";
            this.messageSetting19.MessageDetail = "データ保存時にエラーが発生しました。\r\n確認後、再度データ保存してください。\r\n\r\n<0>\r\n\r\n<1>";
            this.messageSetting19.MessageMain = "保存時にエラーが発生しました\r\nデータ保存できませんでした";
            this.messageSetting19.Title = "保存エラー";
            // 
            // messageSetting20
            // 
            this.messageSetting20.AcceptButton = "M22OK";
            this.messageSetting20.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting20.Button")));
            this.messageSetting20.CancelButton = "";
            this.messageSetting20.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting20.ID = "M22";
            this.messageSetting20.MessageDetail = "作業フォルダ\r\n\r\n「 <0> 」\r\n\r\nの<1>\r\n\r\n準備ができたら「再試行」ボタンを押してください。\r\n「OK」ボタンを押すと作業フォルダをデフォルトに戻します。";
            this.messageSetting20.MessageMain = "作業フォルダエラーです";
            this.messageSetting20.Title = "作業フォルダエラー";
            // 
            // messageSetting21
            // 
            this.messageSetting21.AcceptButton = "M23OK";
            this.messageSetting21.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting21.Button")));
            this.messageSetting21.CancelButton = "M23Cancel";
            this.messageSetting21.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting21.ID = "M23";
            this.messageSetting21.MessageDetail = "ごみ箱からファイルを削除すると、元に戻すことはできなくなります。\r\nよろしいですか？";
            this.messageSetting21.MessageMain = "このファイルを本当に削除しますか？";
            this.messageSetting21.Title = "ファイルの削除";
            // 
            // messageSetting22
            // 
            this.messageSetting22.AcceptButton = "M24OK";
            this.messageSetting22.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting22.Button")));
            this.messageSetting22.CancelButton = "M23Cancel";
            this.messageSetting22.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting22.ID = "M24";
            this.messageSetting22.MessageDetail = "このファイルをごみ箱に移動します。";
            this.messageSetting22.MessageMain = "このファイルをごみ箱に移動しますか？";
            this.messageSetting22.Title = "ファイルの削除";
            // 
            // messageSetting23
            // 
            this.messageSetting23.AcceptButton = "M01OK";
            this.messageSetting23.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting23.Button")));
            this.messageSetting23.CancelButton = "";
            this.messageSetting23.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting23.ID = "M25";
            this.messageSetting23.MessageDetail = "自動保存時にエラーが発生しました。\r\n安全のためすぐにデータを保存してシステムを再起動してください。\r\n\r\n<0>\r\n\r\n<1>";
            this.messageSetting23.MessageMain = "自動保存時にエラーが発生しました\r\n自動保存できませんでした";
            this.messageSetting23.Title = "自動保存エラー";
            // 
            // messageSetting24
            // 
            this.messageSetting24.AcceptButton = "M01OK";
            this.messageSetting24.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting24.Button")));
            this.messageSetting24.CancelButton = "";
            this.messageSetting24.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting24.ID = "M26";
            this.messageSetting24.MessageDetail = "フォルダ「<0>」に新しいフォルダを作成する際にエラーが発生しました。\r\nこのフォルダに有効なアクセス権限があるかどうか確認してください。\r\n\r\n<1>";
            this.messageSetting24.MessageMain = "フォルダ作成時にエラーが発生しました";
            this.messageSetting24.Title = "フォルダ作成エラー";
            // 
            // messageSetting25
            // 
            this.messageSetting25.AcceptButton = "M01OK";
            this.messageSetting25.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting25.Button")));
            this.messageSetting25.CancelButton = "";
            this.messageSetting25.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting25.ID = "M27";
            this.messageSetting25.MessageDetail = "フォルダ「<0>」を削除する際にエラーが発生しました。\r\nこのフォルダに有効なアクセス権限があるかどうか確認してください。\r\n\r\n<1>";
            this.messageSetting25.MessageMain = "フォルダ削除時にエラーが発生しました";
            this.messageSetting25.Title = "フォルダ削除エラー";
            // 
            // messageSetting26
            // 
            this.messageSetting26.AcceptButton = "M01OK";
            this.messageSetting26.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting26.Button")));
            this.messageSetting26.CancelButton = "";
            this.messageSetting26.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting26.ID = "M28";
            this.messageSetting26.MessageDetail = "CSVファイル「<0>」を作成する際にエラーが発生しました。\r\nこのフォルダに有効なアクセス権限があるかどうか確認してください。\r\nそれでもだめな場合は他のフォルダに保存してみるなどしてください。\r\n\r\n<1>";
            this.messageSetting26.MessageMain = "CSVファイル作成時にエラーが発生しました";
            this.messageSetting26.Title = "CSV作成エラー";
            // 
            // messageSetting27
            // 
            this.messageSetting27.AcceptButton = "M01OK";
            this.messageSetting27.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting27.Button")));
            this.messageSetting27.CancelButton = "";
            this.messageSetting27.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting27.ID = "M29";
            this.messageSetting27.MessageDetail = "フォルダ<0>のデータ一覧の\r\nCSVファイルを保存しました。\r\n（ファイル名：<1>）";
            this.messageSetting27.MessageMain = "フォルダ<0>のデータ一覧の\r\nCSVファイルを保存しました\r\n（ファイル名：<1>）";
            this.messageSetting27.Title = "CSV保存完了";
            // 
            // messageSetting28
            // 
            this.messageSetting28.AcceptButton = "M01OK";
            this.messageSetting28.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting28.Button")));
            this.messageSetting28.CancelButton = "";
            this.messageSetting28.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting28.ID = "M30";
            this.messageSetting28.MessageDetail = "ファイルの削除中にエラーが発生しました。\r\n<1>\r\n\r\n<2>";
            this.messageSetting28.MessageMain = "ファイルの削除に失敗しました\r\n<0>";
            this.messageSetting28.Title = "ファイル削除エラー";
            // 
            // messageSetting29
            // 
            this.messageSetting29.AcceptButton = "M01OK";
            this.messageSetting29.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting29.Button")));
            this.messageSetting29.CancelButton = "";
            this.messageSetting29.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting29.ID = "M31";
            this.messageSetting29.MessageDetail = "ファイルをごみ箱に移動中にエラーが発生しました。\r\n<1>\r\n\r\n<2>";
            this.messageSetting29.MessageMain = "ファイルをごみ箱へ移動できませんでした\r\n<0>";
            this.messageSetting29.Title = "ファイル削除エラー";
            // 
            // messageSetting30
            // 
            this.messageSetting30.AcceptButton = "M01OK";
            this.messageSetting30.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting30.Button")));
            this.messageSetting30.CancelButton = "";
            this.messageSetting30.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting30.ID = "M32";
            this.messageSetting30.MessageDetail = "データのプロパティを表示する際にエラーが発生しました。\r\n<0>\r\n\r\n<1>";
            this.messageSetting30.MessageMain = "プロパティ表示できませんでした";
            this.messageSetting30.Title = "プロパティエラー";
            // 
            // messageSetting31
            // 
            this.messageSetting31.AcceptButton = "";
            this.messageSetting31.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting31.Button")));
            this.messageSetting31.CancelButton = "";
            this.messageSetting31.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting31.ID = "M33";
            this.messageSetting31.MessageDetail = "";
            this.messageSetting31.MessageMain = "";
            this.messageSetting31.Title = "";
            // 
            // messageSetting32
            // 
            this.messageSetting32.AcceptButton = "M01OK";
            this.messageSetting32.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting32.Button")));
            this.messageSetting32.CancelButton = "";
            this.messageSetting32.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting32.ID = "M34";
            this.messageSetting32.MessageDetail = "ごみ箱にあるデータを削除する際にエラーが発生しました。\r\n\r\n<0>";
            this.messageSetting32.MessageMain = "ごみ箱を空にできませんでした";
            this.messageSetting32.Title = "ファイル削除エラー";
            // 
            // messageSetting33
            // 
            this.messageSetting33.AcceptButton = "M01OK";
            this.messageSetting33.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting33.Button")));
            this.messageSetting33.CancelButton = "";
            this.messageSetting33.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting33.ID = "M35";
            this.messageSetting33.MessageDetail = "データの回復に失敗しました。\r\n回復用データが壊れている可能性があります。\r\n最後に手動で保存したデータを使用してください。";
            this.messageSetting33.MessageMain = "データの回復に失敗しました";
            this.messageSetting33.Title = "データの回復エラー";
            // 
            // messageSetting34
            // 
            this.messageSetting34.AcceptButton = "M01OK";
            this.messageSetting34.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting34.Button")));
            this.messageSetting34.CancelButton = "";
            this.messageSetting34.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting34.ID = "M36";
            this.messageSetting34.MessageDetail = "データを開く際にエラーが発生しました。\r\n下の【Message】の内容を確認してください。\r\nそれでもデータが開けない場合はデータが壊れているか、システムが異常である可能性があります。\r\n以下の方法を試してみてください。\r\n\r\n・魔法陣を再起動してみる\r\n・パソコンを再起動してみる\r\n・魔法陣を再インストールしてみる\r\n\r\n<0>";
            this.messageSetting34.MessageMain = "データを開く際にエラーが発生しました";
            this.messageSetting34.Title = "データオープンエラー";
            // 
            // messageSetting35
            // 
            this.messageSetting35.AcceptButton = "M01OK";
            this.messageSetting35.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting35.Button")));
            this.messageSetting35.CancelButton = "";
            this.messageSetting35.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting35.ID = "M37";
            this.messageSetting35.MessageDetail = "フォルダ名を変更する際にエラーが発生しました。\r\nなお、フォルダ名に「作業フォルダ」「ごみ箱」という名前は付けられません。\r\n\r\n<0>";
            this.messageSetting35.MessageMain = "フォルダ名を変更できませんでした";
            this.messageSetting35.Title = "フォルダエラー";
            // 
            // messageSetting36
            // 
            this.messageSetting36.AcceptButton = "M01OK";
            this.messageSetting36.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting36.Button")));
            this.messageSetting36.CancelButton = "";
            this.messageSetting36.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting36.ID = "M38";
            this.messageSetting36.MessageDetail = "バックアップするデータが選択されていません。\r\nデータを選択してから「次へ」を押してください。";
            this.messageSetting36.MessageMain = "バックアップするデータを選択してください";
            this.messageSetting36.Title = "バックアップデータの確認";
            // 
            // messageSetting37
            // 
            this.messageSetting37.AcceptButton = "M01OK";
            this.messageSetting37.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting37.Button")));
            this.messageSetting37.CancelButton = "";
            this.messageSetting37.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting37.ID = "M39";
            this.messageSetting37.MessageDetail = "バックアップ先のフォルダが選択されていません。\r\nバックアップ先を指定してから「次へ」を押してください。";
            this.messageSetting37.MessageMain = "バックアップ先のフォルダを選択してください";
            this.messageSetting37.Title = "バックアップ先の確認";
            // 
            // messageSetting38
            // 
            this.messageSetting38.AcceptButton = "M01OK";
            this.messageSetting38.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting38.Button")));
            this.messageSetting38.CancelButton = "";
            this.messageSetting38.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting38.ID = "M40";
            this.messageSetting38.MessageDetail = "<0>の際にエラーが発生しました。\r\n下の【Message】の内容を確認してください。\r\nそれでも<0>ができない場合はデータが壊れているか、システムが異常である可能性があります。\r\n以下の方法を試してみてください。\r\n\r\n・魔法陣を再起動してみる\r\n・パソコンを再起動してみる\r\n・魔法陣を再インストールしてみる\r\n\r\n<1>";
            this.messageSetting38.MessageMain = "<0>の際にエラーが発生しました";
            this.messageSetting38.Title = "データエラー";
            // 
            // messageSetting39
            // 
            this.messageSetting39.AcceptButton = "M42OK";
            this.messageSetting39.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting39.Button")));
            this.messageSetting39.CancelButton = "M41Cancel";
            this.messageSetting39.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting39.ID = "M41";
            this.messageSetting39.MessageDetail = "このフォルダを削除します。\r\nフォルダ内にデータがある場合はごみ箱に移動します。";
            this.messageSetting39.MessageMain = "このフォルダを削除しますか？\r\nフォルダ内にデータがある場合はごみ箱に移動します";
            this.messageSetting39.Title = "フォルダの削除";
            // 
            // messageSetting40
            // 
            this.messageSetting40.AcceptButton = "M42OK";
            this.messageSetting40.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting40.Button")));
            this.messageSetting40.CancelButton = "M41Cancel";
            this.messageSetting40.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting40.ID = "M42";
            this.messageSetting40.MessageDetail = "フォルダ内に別プログラムのファイル等がある場合フォルダを削除できません。\r\nこのプログラムのデータのみごみ箱に移動する場合は「はい」を、フォルダの削除を中止する場合は「いいえ」を押してください。";
            this.messageSetting40.MessageMain = "このフォルダには別プログラムのファイル等があるためフォルダを削除できません\r\nこのプログラムのデータのみごみ箱に移動しますか？";
            this.messageSetting40.Title = "フォルダの削除";
            // 
            // messageSetting41
            // 
            this.messageSetting41.AcceptButton = "M01OK";
            this.messageSetting41.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting41.Button")));
            this.messageSetting41.CancelButton = "";
            this.messageSetting41.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting41.ID = "M43";
            this.messageSetting41.MessageDetail = "このデータは\r\n\r\n<0>\r\nであるため読み取り専用モードで開きます。";
            this.messageSetting41.MessageMain = "このデータは「読み取り専用モード」で開きます";
            this.messageSetting41.Title = "読み取り専用モードの確認";
            // 
            // messageSetting42
            // 
            this.messageSetting42.AcceptButton = "";
            this.messageSetting42.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting42.Button")));
            this.messageSetting42.CancelButton = "";
            this.messageSetting42.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting42.ID = "M44";
            this.messageSetting42.MessageDetail = "";
            this.messageSetting42.MessageMain = "";
            this.messageSetting42.Title = "";
            // 
            // messageSetting43
            // 
            this.messageSetting43.AcceptButton = "";
            this.messageSetting43.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting43.Button")));
            this.messageSetting43.CancelButton = "";
            this.messageSetting43.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting43.ID = "M45";
            this.messageSetting43.MessageDetail = "";
            this.messageSetting43.MessageMain = "";
            this.messageSetting43.Title = "";
            // 
            // messageSetting44
            // 
            this.messageSetting44.AcceptButton = "M46Yes";
            this.messageSetting44.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting44.Button")));
            this.messageSetting44.CancelButton = "M46No";
            this.messageSetting44.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting44.ID = "M46";
            this.messageSetting44.MessageDetail = "すべての設定を出荷状態に戻します。\r\nよろしければ「はい」を\r\n出荷状態に戻すのを中断するなら「いいえ」を\r\n押してください。";
            this.messageSetting44.MessageMain = "すべての設定を出荷状態に戻します\r\nよろしいですか？";
            this.messageSetting44.Title = "設定リセットの確認";
            // 
            // messageSetting45
            // 
            this.messageSetting45.AcceptButton = "M01OK";
            this.messageSetting45.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting45.Button")));
            this.messageSetting45.CancelButton = "";
            this.messageSetting45.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting45.ID = "M47";
            this.messageSetting45.MessageDetail = "選択されたフォルダ\r\n「<0>」\r\nは<1>";
            this.messageSetting45.MessageMain = "選択されたフォルダを表示する際にエラーが発生しました";
            this.messageSetting45.Title = "フォルダ表示エラー";
            // 
            // messageSetting46
            // 
            this.messageSetting46.AcceptButton = "M01OK";
            this.messageSetting46.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting46.Button")));
            this.messageSetting46.CancelButton = "";
            this.messageSetting46.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting46.ID = "M48";
            this.messageSetting46.MessageDetail = "選択されたフォルダ「<0>」を表示する際にエラーが発生しました。\r\nフォルダのアクセス権限等をご確認ください。\r\n\r\n<1>";
            this.messageSetting46.MessageMain = "選択されたフォルダを表示する際にエラーが発生しました";
            this.messageSetting46.Title = "フォルダ表示エラー";
            // 
            // messageSetting47
            // 
            this.messageSetting47.AcceptButton = "M49OK";
            this.messageSetting47.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting47.Button")));
            this.messageSetting47.CancelButton = "";
            this.messageSetting47.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting47.ID = "M49";
            this.messageSetting47.MessageDetail = "ドライブの準備ができていません。\r\nドライブの準備ができたら「再試行」ボタンを押してください。\r\n\r\n「OK」を押すと作業フォルダをデフォルトのフォルダに戻します。";
            this.messageSetting47.MessageMain = "選択されたフォルダを表示する際にエラーが発生しました";
            this.messageSetting47.Title = "フォルダ表示エラー";
            // 
            // messageSetting48
            // 
            this.messageSetting48.AcceptButton = "M01OK";
            this.messageSetting48.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting48.Button")));
            this.messageSetting48.CancelButton = "";
            this.messageSetting48.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting48.ID = "M50";
            this.messageSetting48.MessageDetail = "・すでに存在しないファイル\r\n<0>\r\n・エラーにより削除できなかったもの\r\n<1>";
            this.messageSetting48.MessageMain = "ファイルを削除する際にエラーが発生しました\r\nすでに存在しないファイル、もしくは削除できないファイルがありました";
            this.messageSetting48.Title = "ファイル削除エラー";
            // 
            // messageSetting49
            // 
            this.messageSetting49.AcceptButton = "M01OK";
            this.messageSetting49.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting49.Button")));
            this.messageSetting49.CancelButton = "";
            this.messageSetting49.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting49.ID = "M51";
            this.messageSetting49.MessageDetail = "・すでに存在しないファイル\r\n<0>\r\n・元の場所に戻せなかったファイル（作業フォルダに戻したもの）\r\n<1>\r\n・エラーにより元に戻すことができなかったもの\r\n<2>";
            this.messageSetting49.MessageMain = "ファイルをごみ箱から元に戻す際にエラーが発生しました\r\nごみ箱の中にすでに存在しないファイル、もしくは元に戻せないファイルがありました";
            this.messageSetting49.Title = "ごみ箱エラー";
            // 
            // messageSetting50
            // 
            this.messageSetting50.AcceptButton = "M01OK";
            this.messageSetting50.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting50.Button")));
            this.messageSetting50.CancelButton = "";
            this.messageSetting50.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting50.ID = "M52";
            this.messageSetting50.MessageDetail = "ステータスを変更する際にエラーが発生しました。\r\n\r\n・ファイル、フォルダのアクセス権限\r\n・ファイルの属性\r\n\r\nなどを確認してください。\r\n\r\n<0>";
            this.messageSetting50.MessageMain = "ステータスを変更する際にエラーが発生しました";
            this.messageSetting50.Title = "ステータス編集エラー";
            // 
            // messageSetting51
            // 
            this.messageSetting51.AcceptButton = "M53Yes";
            this.messageSetting51.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting51.Button")));
            this.messageSetting51.CancelButton = "M53No";
            this.messageSetting51.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting51.ID = "M53";
            this.messageSetting51.MessageDetail = "<0>先のフォルダに同じ名前のファイルが存在します。\r\n\r\n【<0>元のファイル】\r\n　ファイル名：<1>\r\n　最終更新日時：<2>\r\n【<0>先のファイル】\r\n　ファイル名：<3>\r\n　最終更新日時：<4>\r\n\r\n各ボタンを押した時の動作は以下の通りです。\r\n\r\n「はい」・・・上書きします\r\n「いいえ」・・・上書きしません";
            this.messageSetting51.MessageMain = "同じ名前のファイルが存在します\r\n上書きしますか？";
            this.messageSetting51.Title = "上書きの確認";
            // 
            // messageSetting52
            // 
            this.messageSetting52.AcceptButton = "M54Yes";
            this.messageSetting52.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting52.Button")));
            this.messageSetting52.CancelButton = "M54No";
            this.messageSetting52.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting52.ID = "M54";
            this.messageSetting52.MessageDetail = "「はい」・・・選択している「フィルタ設定」を削除します\r\n「いいえ」・・・削除を中止します";
            this.messageSetting52.MessageMain = "フィルタ設定「<0>」\r\nを削除しますか？";
            this.messageSetting52.Title = "設定の削除確認";
            // 
            // messageSetting53
            // 
            this.messageSetting53.AcceptButton = "M01OK";
            this.messageSetting53.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting53.Button")));
            this.messageSetting53.CancelButton = "";
            this.messageSetting53.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting53.ID = "M55";
            this.messageSetting53.MessageDetail = "リストアするデータが選択されていません。\r\nデータを選択してから「次へ」を押してください。";
            this.messageSetting53.MessageMain = "リストアするデータを選択してください";
            this.messageSetting53.Title = "リストアデータの確認";
            // 
            // messageSetting54
            // 
            this.messageSetting54.AcceptButton = "M01OK";
            this.messageSetting54.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting54.Button")));
            this.messageSetting54.CancelButton = "";
            this.messageSetting54.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting54.ID = "M56";
            this.messageSetting54.MessageDetail = "リストア先のフォルダが選択されていません。\r\nリストア先を指定してから「次へ」を押してください。";
            this.messageSetting54.MessageMain = "リストア先のフォルダを選択してください";
            this.messageSetting54.Title = "リストア先の確認";
            // 
            // messageSetting55
            // 
            this.messageSetting55.AcceptButton = "M01OK";
            this.messageSetting55.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting55.Button")));
            this.messageSetting55.CancelButton = "";
            this.messageSetting55.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting55.ID = "M57";
            this.messageSetting55.MessageDetail = "選択されたデータが以下のいずれかに該当しています。\r\n再度データを選択しなおしてください。\r\n\r\n・選択されたデータの一部が存在しない\r\n・選択されているフォルダが存在しない、\r\n・ドライブの準備ができていない";
            this.messageSetting55.MessageMain = "選択されたデータまたはフォルダの一部が存在しません\r\n再度データを選択しなおしてください";
            this.messageSetting55.Title = "バックアップデータの確認";
            // 
            // messageSetting56
            // 
            this.messageSetting56.AcceptButton = "M01OK";
            this.messageSetting56.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting56.Button")));
            this.messageSetting56.CancelButton = "";
            this.messageSetting56.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting56.ID = "M58";
            this.messageSetting56.MessageDetail = "選択されたバックアップ先フォルダに以下のような問題があります。\r\n・ドライブの準備ができていない\r\n・フォルダが存在しない\r\n・フォルダにアクセス権がない\r\n\r\n再度選択しなおしてください。";
            this.messageSetting56.MessageMain = "バックアップ先のフォルダに問題があります";
            this.messageSetting56.Title = "バックアップ先の確認";
            // 
            // messageSetting57
            // 
            this.messageSetting57.AcceptButton = "M01OK";
            this.messageSetting57.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting57.Button")));
            this.messageSetting57.CancelButton = "";
            this.messageSetting57.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting57.ID = "M59";
            this.messageSetting57.MessageDetail = "選択された<0>フォルダに以下のような問題があります。\r\n・ドライブの準備ができていない\r\n・フォルダが存在しない\r\n\r\n再度選択しなおしてください。";
            this.messageSetting57.MessageMain = "選択された<0>フォルダに問題があります";
            this.messageSetting57.Title = "<0>フォルダの確認";
            // 
            // messageSetting58
            // 
            this.messageSetting58.AcceptButton = "M01OK";
            this.messageSetting58.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting58.Button")));
            this.messageSetting58.CancelButton = "";
            this.messageSetting58.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting58.ID = "M60";
            this.messageSetting58.MessageDetail = "選択されたフォルダに問題があります。\r\n以下の点を確認し、再度選択しなおしてください。\r\n\r\n・ドライブの準備ができていない\r\n・フォルダにアクセス権がない";
            this.messageSetting58.MessageMain = "選択されたフォルダに問題があります";
            this.messageSetting58.Title = "フォルダエラー";
            // 
            // messageSetting59
            // 
            this.messageSetting59.AcceptButton = "M01OK";
            this.messageSetting59.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting59.Button")));
            this.messageSetting59.CancelButton = "";
            this.messageSetting59.IconType = Hand.Fendevio.Lambda.MessageIconType.WARNING;
            this.messageSetting59.ID = "M61";
            this.messageSetting59.MessageDetail = "作業フォルダ\r\n\r\n「 <0> 」\r\n\r\nはアクセス権により読込できません。\r\n作業フォルダをデフォルトに戻します。";
            this.messageSetting59.MessageMain = "作業フォルダエラーです";
            this.messageSetting59.Title = "作業フォルダエラー";
            // 
            // messageSetting60
            // 
            this.messageSetting60.AcceptButton = "M01OK";
            this.messageSetting60.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting60.Button")));
            this.messageSetting60.CancelButton = "";
            this.messageSetting60.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting60.ID = "M62";
            this.messageSetting60.MessageDetail = "ファイルを削除する際にエラーが発生し、削除できませんでした。以下の原因が考えられます。\r\n\r\n　・ドライブの準備ができていない\r\n　・ファイル、フォルダが存在しない\r\n　・アクセス権でファイル、フォルダ読込不可\r\n";
            this.messageSetting60.MessageMain = "ファイルを削除できませんでした\r\n作業フォルダに戻ります";
            this.messageSetting60.Title = "削除エラー";
            // 
            // messageSetting61
            // 
            this.messageSetting61.AcceptButton = "M01OK";
            this.messageSetting61.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting61.Button")));
            this.messageSetting61.CancelButton = "";
            this.messageSetting61.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting61.ID = "M63";
            this.messageSetting61.MessageDetail = "保存しようとしたフォルダ\r\n\r\n「 <0> 」\r\n\r\nの<1>\r\n\r\nもう一度フォルダを選択しなおして下さい。";
            this.messageSetting61.MessageMain = "保存フォルダエラーです";
            this.messageSetting61.Title = "保存フォルダエラー";
            // 
            // messageSetting62
            // 
            this.messageSetting62.AcceptButton = "M01OK";
            this.messageSetting62.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting62.Button")));
            this.messageSetting62.CancelButton = "";
            this.messageSetting62.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting62.ID = "M64";
            this.messageSetting62.MessageDetail = "プリンタでエラーが発生しました。\r\n\r\n　このパソコンにプリンタがインストールされていない場合はプリンタをインストールして下さい。\r\n\r\n　インストールしているにもかかわらずこのメッセージが出る場合は、プリンタをいったん削除して、再度インストールをして下さい。\r\n\r\n※プリンタは正常に印刷ができる状態であることを確認してください。";
            this.messageSetting62.MessageMain = "プリンタ設定でエラーが発生しました";
            this.messageSetting62.Title = "プリンタエラー";
            // 
            // messageSetting63
            // 
            this.messageSetting63.AcceptButton = "M01OK";
            this.messageSetting63.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting63.Button")));
            this.messageSetting63.CancelButton = "";
            this.messageSetting63.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting63.ID = "M65";
            this.messageSetting63.MessageDetail = "以下のデータの<0>を完了しました。\r\n\r\n<2>\r\n\r\n<1>";
            this.messageSetting63.MessageMain = "<0>が完了しました";
            this.messageSetting63.Title = "<0>終了";
            // 
            // messageSetting64
            // 
            this.messageSetting64.AcceptButton = "M01OK";
            this.messageSetting64.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting64.Button")));
            this.messageSetting64.CancelButton = "";
            this.messageSetting64.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting64.ID = "M66";
            this.messageSetting64.MessageDetail = "【正常に完了したデータ】\r\n<2>\r\n【エラー発生により完了できなかったデータ】\r\n<3>\r\n\r\n<1>";
            this.messageSetting64.MessageMain = "<0>が完了しました";
            this.messageSetting64.Title = "<0>終了";
            // 
            // messageSetting65
            // 
            this.messageSetting65.AcceptButton = "M01OK";
            this.messageSetting65.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting65.Button")));
            this.messageSetting65.CancelButton = "";
            this.messageSetting65.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting65.ID = "M67";
            this.messageSetting65.MessageDetail = "<0>の際にエラーが発生しました。\r\nデータベースが競合している可能性があります。\r\n<1>以外のアプリケーションを終了した後、再度<0>を実行してください。\r\n\r\n<2>";
            this.messageSetting65.MessageMain = "<0>の際にエラーが発生しました";
            this.messageSetting65.Title = "データエラー";
            // 
            // messageSetting66
            // 
            this.messageSetting66.AcceptButton = "M01OK";
            this.messageSetting66.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting66.Button")));
            this.messageSetting66.CancelButton = "";
            this.messageSetting66.IconType = Hand.Fendevio.Lambda.MessageIconType.QUESTION;
            this.messageSetting66.ID = "M68";
            this.messageSetting66.MessageDetail = "「作業フォルダ」を変更するには魔法陣を再起動してデータを開いていない状態で行ってください。";
            this.messageSetting66.MessageMain = "データの編集中には「作業フォルダ」は変更できません";
            this.messageSetting66.Title = "データ編集中";
            // 
            // messageSetting67
            // 
            this.messageSetting67.AcceptButton = "M01OK";
            this.messageSetting67.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting67.Button")));
            this.messageSetting67.CancelButton = "";
            this.messageSetting67.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting67.ID = "M69";
            this.messageSetting67.MessageDetail = "以下のデータはエラーにより<0>に失敗しました\r\n\r\n<1>";
            this.messageSetting67.MessageMain = "エラー発生により<0>は失敗しました";
            this.messageSetting67.Title = "<0>終了";
            // 
            // messageSetting68
            // 
            this.messageSetting68.AcceptButton = "M70OK";
            this.messageSetting68.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting68.Button")));
            this.messageSetting68.CancelButton = "M70Cancel";
            this.messageSetting68.IconType = Hand.Fendevio.Lambda.MessageIconType.USER;
            this.messageSetting68.ID = "M70";
            this.messageSetting68.MessageDetail = "現在開いている帳票をすべて閉じます";
            this.messageSetting68.MessageMain = "<0>個の帳票が開かれています\r\n全て閉じてよろしいですか？";
            this.messageSetting68.Title = "確認";
            // 
            // messageSetting69
            // 
            this.messageSetting69.AcceptButton = "M01OK";
            this.messageSetting69.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting69.Button")));
            this.messageSetting69.CancelButton = "";
            this.messageSetting69.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting69.ID = "M71";
            this.messageSetting69.MessageDetail = "データベースエンジンの削除を行い、再度プログラムをインストールしてください。";
            this.messageSetting69.MessageMain = "初期化に失敗しました。";
            this.messageSetting69.Title = "データベースエラー";
            // 
            // messageSetting70
            // 
            this.messageSetting70.AcceptButton = "M01OK";
            this.messageSetting70.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting70.Button")));
            this.messageSetting70.CancelButton = "";
            this.messageSetting70.IconType = Hand.Fendevio.Lambda.MessageIconType.ERROR;
            this.messageSetting70.ID = "M72";
            this.messageSetting70.MessageDetail = "過年度版のプログラムをインストールしてください。";
            this.messageSetting70.MessageMain = "データベースエンジンがみつかりません。";
            this.messageSetting70.Title = "データベースエラー";
            // 
            // messageButton10
            // 
            this.messageButton10.ID = "M01OK";
            this.messageButton10.Text = "&OK";
            this.messageButton10.Tooltip = "";
            // 
            // messageButton11
            // 
            this.messageButton11.ID = "M10OK";
            this.messageButton11.Text = "はい(&Y)";
            this.messageButton11.Tooltip = "開いているデータを閉じて<1>";
            // 
            // messageButton12
            // 
            this.messageButton12.ID = "M10Cancel";
            this.messageButton12.Text = "キャンセル";
            this.messageButton12.Tooltip = "<1>のを中断しデータの編集に戻る";
            // 
            // messageButton13
            // 
            this.messageButton13.ID = "M11Cancel";
            this.messageButton13.Text = "キャンセル";
            this.messageButton13.Tooltip = "<1>のを中断しデータの編集に戻る";
            // 
            // messageButton14
            // 
            this.messageButton14.ID = "M11Yes";
            this.messageButton14.Text = "はい(&Y)";
            this.messageButton14.Tooltip = "編集中のデータを保存して<1>";
            // 
            // messageButton15
            // 
            this.messageButton15.ID = "M11No";
            this.messageButton15.Text = "いいえ(&N)";
            this.messageButton15.Tooltip = "編集中のデータを破棄して<1>";
            // 
            // messageButton16
            // 
            this.messageButton16.ID = "M11Cancel";
            this.messageButton16.Text = "キャンセル";
            this.messageButton16.Tooltip = "<1>のを中断しデータの編集に戻る";
            // 
            // messageButton17
            // 
            this.messageButton17.ID = "M22Retry";
            this.messageButton17.Text = "再試行(&R)";
            this.messageButton17.Tooltip = "作業フォルダの準備ができたら再度このボタンを押してください";
            // 
            // messageButton18
            // 
            this.messageButton18.ID = "M22OK";
            this.messageButton18.Text = "&OK";
            this.messageButton18.Tooltip = "作業フォルダをデフォルトのフォルダに戻します";
            // 
            // messageButton19
            // 
            this.messageButton19.ID = "M23OK";
            this.messageButton19.Text = "はい(&Y)";
            this.messageButton19.Tooltip = "このファイルを完全に削除します。いったん削除すると元に戻せなくなります";
            // 
            // messageButton20
            // 
            this.messageButton20.ID = "M23Cancel";
            this.messageButton20.Text = "キャンセル";
            this.messageButton20.Tooltip = "削除を中止します";
            // 
            // messageButton21
            // 
            this.messageButton21.ID = "M24OK";
            this.messageButton21.Text = "はい(&Y)";
            this.messageButton21.Tooltip = "このファイルをごみ箱に移動します";
            // 
            // messageButton22
            // 
            this.messageButton22.ID = "M02OK";
            this.messageButton22.Text = "起動(&S)";
            this.messageButton22.Tooltip = "このまま魔法陣を起動します";
            // 
            // messageButton23
            // 
            this.messageButton23.ID = "M02Cancel";
            this.messageButton23.Text = "終了(&E)";
            this.messageButton23.Tooltip = "魔法陣を終了します";
            // 
            // messageButton24
            // 
            this.messageButton24.ID = "M41OK";
            this.messageButton24.Text = "はい(&Y)";
            this.messageButton24.Tooltip = "フォルダを削除します";
            // 
            // messageButton25
            // 
            this.messageButton25.ID = "M41Cancel";
            this.messageButton25.Text = "いいえ(&N)";
            this.messageButton25.Tooltip = "フォルダの削除を中止します";
            // 
            // messageButton26
            // 
            this.messageButton26.ID = "M42OK";
            this.messageButton26.Text = "はい(&Y)";
            this.messageButton26.Tooltip = "このプログラムのデータのみごみ箱に移動します";
            // 
            // messageButton27
            // 
            this.messageButton27.ID = "M46No";
            this.messageButton27.Text = "いいえ(&N)";
            this.messageButton27.Tooltip = "設定を出荷状態に戻すのを中断します";
            // 
            // messageButton28
            // 
            this.messageButton28.ID = "M46Yes";
            this.messageButton28.Text = "はい(&Y)";
            this.messageButton28.Tooltip = "設定を出荷状態に戻します";
            // 
            // messageButton29
            // 
            this.messageButton29.ID = "M49OK";
            this.messageButton29.Text = "&OK";
            this.messageButton29.Tooltip = "作業フォルダをデフォルトのフォルダに戻します";
            // 
            // messageButton30
            // 
            this.messageButton30.ID = "M49Retry";
            this.messageButton30.Text = "再試行(&R)";
            this.messageButton30.Tooltip = "ドライブの準備ができたらこのボタンを押してください。\r\nフォルダ表示を再試行します。";
            // 
            // messageButton31
            // 
            this.messageButton31.ID = "M53Yes";
            this.messageButton31.Text = "はい(&Y)";
            this.messageButton31.Tooltip = "ファイルを上書きします";
            // 
            // messageButton32
            // 
            this.messageButton32.ID = "M53No";
            this.messageButton32.Text = "いいえ(&N)";
            this.messageButton32.Tooltip = "ファイルは上書きしません";
            // 
            // messageButton33
            // 
            this.messageButton33.ID = "M54Yes";
            this.messageButton33.Text = "はい(&Y)";
            this.messageButton33.Tooltip = "選択している「フィルタ設定」を削除します";
            // 
            // messageButton34
            // 
            this.messageButton34.ID = "M54No";
            this.messageButton34.Text = "いいえ(&N)";
            this.messageButton34.Tooltip = "削除を中止します";
            // 
            // messageButton35
            // 
            this.messageButton35.ID = "M70OK";
            this.messageButton35.Text = "&OK";
            this.messageButton35.Tooltip = "全ての帳票を閉じます";
            // 
            // messageButton36
            // 
            this.messageButton36.ID = "M70Cancel";
            this.messageButton36.Text = "キャンセル";
            this.messageButton36.Tooltip = "帳票を閉じずに入力画面に戻ります";
            // 
            // messageSetting1
            // 
            this.messageSetting1.AcceptButton = "SHOHI001Yes";
            this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
            this.messageSetting1.CancelButton = "SHOHI001No";
            this.messageSetting1.IconType = Hand.Fendevio.Lambda.MessageIconType.USER;
            this.messageSetting1.ID = "SHOHI001";
            this.messageSetting1.MessageDetail = "";
            this.messageSetting1.MessageMain = "金融機関の入力内容はクリアされます。\r\nよろしいですか？";
            this.messageSetting1.Title = "還付金融機関";
            // 
            // messageSetting2
            // 
            this.messageSetting2.AcceptButton = "SHOHI002Yes";
            this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
            this.messageSetting2.CancelButton = "SHOHI002No";
            this.messageSetting2.IconType = Hand.Fendevio.Lambda.MessageIconType.USER;
            this.messageSetting2.ID = "SHOHI002";
            this.messageSetting2.MessageDetail = "";
            this.messageSetting2.MessageMain = "郵便局の入力内容はクリアされます。よろしいですか？";
            this.messageSetting2.Title = "還付金融機関";
            // 
            // messageButton1
            // 
            this.messageButton1.ID = "SHOHIOK";
            this.messageButton1.Text = "&OK";
            this.messageButton1.Tooltip = "";
            // 
            // messageButton2
            // 
            this.messageButton2.ID = "SHOHIHelp";
            this.messageButton2.Text = "ヘルプ(&H)";
            this.messageButton2.Tooltip = "ヘルプを表示します";
            // 
            // messageButton3
            // 
            this.messageButton3.ID = "SHOHIYes";
            this.messageButton3.Text = "はい(&Y)";
            this.messageButton3.Tooltip = "";
            // 
            // messageButton4
            // 
            this.messageButton4.ID = "SHOHINo";
            this.messageButton4.Text = "いいえ(&N)";
            this.messageButton4.Tooltip = "";
            // 
            // messageButton5
            // 
            this.messageButton5.ID = "SHOHIAllOK";
            this.messageButton5.Text = "すべてはい(&A)";
            this.messageButton5.Tooltip = "";
            // 
            // messageButton6
            // 
            this.messageButton6.ID = "SHOHI001Yes";
            this.messageButton6.Text = "はい(&Y)";
            this.messageButton6.Tooltip = "金融機関の入力内容をクリアします";
            // 
            // messageButton7
            // 
            this.messageButton7.ID = "SHOHI001No";
            this.messageButton7.Text = "いいえ(&N)";
            this.messageButton7.Tooltip = "還付金融機関を「金融機関」に戻します";
            // 
            // messageButton8
            // 
            this.messageButton8.ID = "SHOHI002Yes";
            this.messageButton8.Text = "はい(&Y)";
            this.messageButton8.Tooltip = "郵便局の入力内容をクリアします";
            // 
            // messageButton9
            // 
            this.messageButton9.ID = "SHOHI002No";
            this.messageButton9.Text = "いいえ(&N)";
            this.messageButton9.Tooltip = "還付金融機関を「郵便局」に戻します";
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Margin = new System.Windows.Forms.Padding(36, 24, 36, 24);
            this.Name = "FormMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.MdiChildActivate += new System.EventHandler(this.FormMain_MdiChildActivate);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
