/*
 * Sets up the backup/restore screen by reusing the shared base form and changing only which period
 * field its data lists use. The constructor hands the data and message managers to the base,
 * stores them again in the base's members, then turns on the consumption-tax period field and
 * turns off the fiscal-year field in both data-list controls.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
    #region # バックアップ・回復クラス
    /// <summary>
    /// バックアップ・回復クラスを保持します。
    /// </summary>
    public class FormBackup : FormBackupBase
    {
        #region # コンポーネントデザイン用変数／メソッド

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, and the base
            // cleanup runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Name = "FormBackup";
            this.ResumeLayout(false); 
        }

        #endregion

        #region 初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データクラス</param>
        /// <param name="messageManager_">メッセージクラス</param>
        /// <param name="isBackup_">バックアップ画面かどうか（falseは回復画面）</param>
        public FormBackup(DataManager dataManager_,
            MessageManager messageManager_, bool isBackup_)
            : base(dataManager_, messageManager_, isBackup_)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            dataManager = dataManager_;

            this.MessageMan = messageManager_;

            // Any failure while fetching or setting up the two list controls is swallowed, so the
            // screen still opens with the base's default field settings.
            try
            {
                // 消費税
                UserControlDataList userCon = GetDataListControl();
                userCon.SyohiKazeiKikan.IsUse = true;
                userCon.JigyoNendo.IsUse = false;
                UserControlDataList userConStep3 = GetDataListControlStep3();
                userConStep3.SyohiKazeiKikan.IsUse = true;
                userConStep3.JigyoNendo.IsUse = false;
            }
            catch (Exception) { }
        }
        #endregion
    }
    #endregion
}
