/*
 * Turns a form ID into a PrintClass through one of two static Load factories, one fed by a
 * DataManager and one by a DataSet, and opens the preview, Hakushi and OCR dialogs. The instance
 * Load picks the DataSet factory whenever a DataSet was supplied, and the DataManager factory
 * otherwise. Each dialog method catches every exception and reports it through MessageMan as
 * message M64 instead of rethrowing, so callers never see a failure. MessageMan must therefore be
 * set before any of these methods runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi20
{
    class PrintShohi
    {
        public static string PRINTDATADLL = "ShohiPrn20.Dll";


        private DataManager dataManager;
        private DataSet datasetManager;
        private MessageManager messageMan;

        /// <summary>
        /// 初期化済み
        /// </summary>
        public static bool IsActived
        {
            get { return isActived; }
            set { isActived = value; }
        }
        private static bool isActived = false;

        /// <summary>
        /// データ管理クラスのプロパティ
        /// </summary>
        public DataManager DataManager
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }
        /// <summary>
        /// データ管理クラスのデータセットのプロパティ
        /// </summary>
        public DataSet DataSetManager
        {
            get { return this.datasetManager; }
            set { this.datasetManager = value; }
        }

        /// <summary>
        /// メッセージ管理クラスのプロパティ
        /// </summary>
        public MessageManager MessageMan
        {
            get { return this.messageMan; }
            set { this.messageMan = value; }
        }

        /// <summary>
        /// デフォルトのコンストラクタ
        /// </summary>
        public PrintShohi() { }

        /// <summary>
        /// 値を設定するコンストラクタ
        /// </summary>
        /// <param name="dataManager_"></param>
        public PrintShohi(DataManager dataManager_)
        {
            this.DataManager = dataManager_;
            // Takes the message manager from the DataManager just assigned, so a null dataManager_
            // throws a NullReferenceException here.
            this.messageMan = dataManager.MessageMan;
        }


        /// <summary>
        /// With this constructor the DataManager property stays null, and Preview hands that null
        /// on to the dialog.
        /// </summary>
        public PrintShohi(DataSet datasetManager_, MessageManager messageManager_)
        {
            this.DataSetManager = datasetManager_;
            this.messageMan = messageManager_;
        }


        /// <summary>
        /// データ管理クラスからデータを読み込んで帳票印刷プレビュークラスを作成する
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <returns>帳票印刷プレビュークラス</returns>
        private PrintClass Load(string id_)
        {
            // The DataSet takes precedence. The DataSet factory knows only DATLST and LOGLST, so
            // with a DataSet present an ID such as "K01000" throws FormatException even if a
            // DataManager is also set.
            if (this.DataSetManager != null)
                return Load(id_, this.DataSetManager);
            return Load(id_, this.DataManager);
        }
        public void Preview(string id_, int rowIndex_)
        {
            try
            {
                // An unknown ID throws FormatException here, which the catch below turns into
                // message M64.
                PrintClass pc = this.Load(id_);
                HandDocument document = new HandDocument();
                document.PrintMode = PrintMode.PrintAndPreview;
                document.DocumentName = pc.DocumentName;
                // The drawing classes built by Load are copied into the document's list, and the
                // document is what the preview dialog renders.
                document.DrawClassList.AddRange(pc.DrawClasses);

                using (PrintPreviewDialog ppd = new PrintPreviewDialog())
                {
                    ppd.ID = id_;
                    ppd.Document = document;
                    ppd.DataManager = this.DataManager;
                    ppd.MessageMan = this.MessageMan;
                    ppd.Option1 = false;
                    // True only for exactly "S01000" and "S02000". Their "_1" variants, which Load
                    // also accepts, get false.
                    ppd.Option2 = id_.Equals("S01000") || id_.Equals("S02000");
                    ppd.Option3 = false; 
                    ppd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Reports any failure, whether from Load, document setup or the dialog itself, as
                // message M64 with the exception's detail string, and then returns normally.
                this.MessageMan.MessageShow("M64", new LambdaException("", ex).GetExceptionDetailString());
            }
        }

        public void Hakushi()
        {
            try
            {
                // The using block disposes the modal dialog once ShowDialog returns.
                using (PrintHakushiDialog hd = new PrintHakushiDialog())
                {
                    hd.DataManager = this.DataManager;
                    hd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.MessageMan.MessageShow("M64", new LambdaException("", ex).GetExceptionDetailString());
            }
        }

        public void OCR()
        {
            try
            {
                // Only the DataManager is handed to the OCR dialog. No form ID or document is
                // passed.
                using (PrintOCRDialog oc = new PrintOCRDialog())
                {
                    oc.DataManager = this.DataManager;
                    oc.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.MessageMan.MessageShow("M64", new LambdaException("", ex).GetExceptionDetailString());
            }
        }

        /// <summary>
        /// データ管理クラスからデータを読み込んで帳票印刷プレビュークラスを作成する
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <param name="dm_">データ管理クラス</param>
        /// <returns>帳票印刷プレビュークラス</returns>
        public static PrintClass Load(string id_, DataManager dm_)
        {
            // Several IDs share one print class, and the requested ID is passed through so each
            // instance knows which form it is building.
            switch (id_)
            {
                case "K01000":
                    return new PrintK01000(id_, dm_);
                case "KZDAIR":
                    return new PrintKZDAIR(id_, dm_);
                case "KZTMP1":
                // "KZTMP2" reuses PrintKZTMP1 but is constructed with the ID "KZTMP2".
                case "KZTMP2":
                    return new PrintKZTMP1(id_, dm_);

                case "S01000":
                case "S01000_1":
                case "S02000":
                case "S02000_1":
                case "H01000":
                case "H02000":
                case "H02200":
                case "H04000":
                case "H05000":
                case "H05200":
                case "M03000":
                case "M04000":
                case "M05000":
                case "M06000":
                case "M07000":
                case "M08000":
                case "M09000":
                case "M10000":
                case "M11000":
                case "M12000":
                case "M13000":
                case "M14000":
                    return new PrintShinkoku(id_, dm_);

                // Both IDs are built with the fixed ID "M02000", so a request for "M01000"
                // produces the same form as "M02000".
                case "M01000":
                case "M02000":
                    return new PrintShinkoku("M02000", dm_);

                case "T01000":
                case "T02000":
                case "T03000":
                case "T04000":
                case "T05000":
                case "T06000":
                case "T07000":
                case "T08000":
                case "T09000":
                case "T10000":
                case "T10200":
                case "T11000":
                case "T12000":
                case "T13000":
                case "T14000":
                case "T22000":
                case "T23000":
                case "T24000":
                case "T25000":
                case "T29000":                    
                case "T30000":
                case "T31000":
                case "T32000":
                case "T33000":
                case "T34000":
                    return new PrintTodokede(id_, dm_);

                case "H06000":
                    return new PrintH06000(id_, dm_);

                default:
                    // Unmatched IDs end here, and so does a null ID, because a null string matches
                    // none of the case labels.
                    throw new FormatException();
            }
        }
        /// <summary>
        /// データセットからデータを読み込んで帳票印刷プレビュークラスを作成する
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <param name="ds_">データセット</param>
        /// <returns>帳票印刷プレビュークラス</returns>
        public static PrintClass Load(string id_, DataSet ds_)
        {
            // Only the two list forms are built from a DataSet. Every other ID, including null,
            // falls to default and throws FormatException.
            switch (id_)
            {
                case "DATLST":
                    return new PrintDATLST(id_, ds_);
                case "LOGLST":
                    return new PrintLOGLST(id_, ds_);
                default:
                    throw new FormatException();
            }
        }

    }
}
