/*
 * Status-change form built on FormOpenBase. The constructor lays out the controls, turns off the
 * data list's check feature, and swaps the toolbar's Open and property tools for the StatusEdit
 * tool. Help opens two ways, from the "ヘルプ" toolbar tool and from the F1 key, and both choose the
 * PDF help page from LambdaMainProperty.ProductType using the same mapping.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda
{
    public class FormStatusEditBase : FormOpenBase
    {
        private System.ComponentModel.IContainer components;

        public FormStatusEditBase()
        {
            // Runs first, so the usage and visibility settings below are applied after the
            // designer setup and are not overwritten by it.
            InitializeComponent();

            // 正当民ファイル検索を使用しない
            this.userControlDataList1.Check.IsUse = false;

            // データ一覧ではメニュー「開く」を使用しない
            ultraToolbarsManager1.Tools["Open"].SharedProps.Visible = false;
            // データ一覧ではほかのメニューを使用しない
            ultraToolbarsManager1.Tools["property"].SharedProps.Visible = false;
            // ステータス変更メニューを使用する
            ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Visible = true;
        }

        #region フォーム初期化メソッド
        protected override void BeforeLoadFormSetting()
        {
            // Base setup runs before the size adjustment, so Utility.FormMinimumSizeChange
            // receives the form as the base setup left it.
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this);
        }
        #endregion

        #region  作成停止中 

        /// <summary>
        /// FormStatusEditフォームがロードされるときの処理
        /// </summary>
        private void FormStatusEdit_Load(object sender, EventArgs eLis)
        {
        }

        #endregion

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "ヘルプ":
                    // Only ptHojin, ptUchiwake and ptShohi open a page. Any other product type
                    // matches no case, and nothing is shown. FormStatusEditBase_KeyDown repeats
                    // the same mapping, so both must be changed together.
                    switch (LambdaMainProperty.ProductType)
                    {
                        //// 法人
                        case ProductType.ptHojin:
                            ShowHelp.ShowPDFHelp(80);
                            break;

                        //// 一括
                        case ProductType.ptUchiwake:
                            ShowHelp.ShowPDFHelp(64);
                            break;

                        //// 消費税
                        case ProductType.ptShohi:
                            ShowHelp.ShowPDFHelp(65);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// ヘルプ呼び出し
        /// </summary>
        private void FormStatusEditBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                switch (LambdaMainProperty.ProductType)
                {
                        //// 法人
                    case ProductType.ptHojin:
                        ShowHelp.ShowPDFHelp(80);
                        break;

                        //// 一括
                    case ProductType.ptUchiwake:
                        ShowHelp.ShowPDFHelp(64);
                        break;

                        //// 消費税
                    case ProductType.ptShohi:
                        ShowHelp.ShowPDFHelp(65);
                        break;
                }
            }
        }

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose (disposing is true) and only when
            // it exists. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// The folder tree starts at y 120 and is 427 high, so it ends at 547, the bottom edge of
        /// the 764 by 547 client area. The ToolClick, Load and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.userControlDataList1.Size = new System.Drawing.Size(764, 427);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Location = new System.Drawing.Point(0, 120);
            this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.userControlFolderTree.Size = new System.Drawing.Size(764, 427);
            // 
            // FormStatusEditBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(764, 547);
            this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
            this.Name = "FormStatusEditBase";
            this.Text = "ステータス変更";
            this.Load += new System.EventHandler(this.FormStatusEdit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormStatusEditBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
