using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
    /// <summary>
    /// バージョン情報クラスを保持します。
    /// </summary>
    public class FormVersionInfo : FormVersionInfoBase
    {
        #region ○ コントロール・フィールド

        private System.ComponentModel.IContainer components;

        #endregion

        #region ○ Disposeメソッド

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only when disposing explicitly, and base cleanup
            // always follows.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region ○ InitializeComponent
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormVersionInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(724, 453);
            this.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
            this.Name = "FormVersionInfo";
            this.Load += new System.EventHandler(this.FormVersionInfo_Load);
            this.ResumeLayout(false);

        }
        #endregion

        #region ○ コンストラクタ

        public FormVersionInfo()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        #endregion

        #region ○ バージョン取得

        /// <summary>
        /// バージョンを取得します。
        /// </summary>
        public static string ProgramVersion
        {
            get
            {
                return "1.1";
            }
        }

        /// <summary>
        /// Lambda.dllのバージョンを取得します。
        /// </summary>
        public static string LambdaDLLVersion
        {
            get
            {
                // Lambda is compiled into the program's own file.
                // ProductVersion may be null when the file has no version resource.
                System.Diagnostics.FileVersionInfo v =
                    System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                return v.ProductVersion;
            }
        }

        /// <summary>
        /// BeltaRio.dllのバージョンを取得します。
        /// </summary>
        public static string BeltaRioDLLVersion
        {
            get
            {
                // Reads the same executing-assembly file as LambdaDLLVersion, so both rows show
                // the same product version.
                System.Diagnostics.FileVersionInfo v =
                    System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                return v.ProductVersion;
            }
        }

        /// <summary>
        /// ShohiPrn20.dllのバージョンを取得します。
        /// </summary>
        public static string PrintDLLVersion
        {
            get
            {
                // A bare file name is resolved against the process's current directory. If the
                // file is not there, GetVersionInfo throws FileNotFoundException, and the
                // exception propagates out of the Load handler.
                System.Diagnostics.FileVersionInfo v =
                  System.Diagnostics.FileVersionInfo.GetVersionInfo("ShohiPrn20.Dll");
                return v.ProductVersion;
            }
        }

        #endregion

        #region ○ インターフェイス

        /// <summary>
        /// フォームロード時
        /// </summary>
        private void FormVersionInfo_Load(object sender, EventArgs e)
        {
            this.ProductName = "魔法陣 消費税 平成20年改訂版";
            // Uses the fixed ProgramVersion string rather than the assembly's version resource.
            this.ProductVersion = ProgramVersion;

            // Copyrightの年(2005～<コピーライト>)
            this.CopyRightYear = "2008";

            // Rows are added in the order Lambda, BeltaRio, then the print module, and each
            // property read here does its own file lookup.
            this.ModuleVersionAdd("Lambda.dll", LambdaDLLVersion);
            this.ModuleVersionAdd("BeltaRio.dll", BeltaRioDLLVersion);
            this.ModuleVersionAdd("ShohiPrn20.dll", PrintDLLVersion);
        }

        #endregion

    }
}
