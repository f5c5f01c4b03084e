/*
 * Shows a HandDocument in a print preview control, with page navigation, a one- or two-column
 * layout and zoom. On load, the form copies paper and printer settings from its PrinterManager
 * into the document. It also hooks the document's BeginPrint and EndPrint, so each preview render
 * prepares every DrawClass before drawing and refreshes the page count afterward. The current page
 * number lives in the toolbar text box: CurrentPageNo parses it, and setting CurrentPageNo moves
 * the control's zero-based StartPage in step. Zoom is kept in sync between a numeric box and a
 * track bar, both limited to 50–200 percent, and the column count and zoom are loaded from
 * ConfigManager settings and written back on closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// HandDocument の印刷プレビューを表示するフォームです。
    /// </summary>
    public class HandPreviewDialog : FormBase
    {
        /// <summary>
        /// Backs the ID property and is copied into PreviewArgs by NewPreviewArgs.
        /// </summary>
        private string formID;
        private PrinterManager pmPrinter;
        /// <summary>
        /// Cached page count, refreshed from the document at the end of every print pass; all
        /// navigation clamps against it.
        /// </summary>
        private int maxPageNo;

        /// <summary>
        /// Drag state: MouseDown saves the cursor in effect and switches to the hand cursor;
        /// MouseUp and a double click restore the saved cursor.
        /// </summary>
        private Cursor _defaltcursor;
        private bool _drag;
        private Point _startpoint;
        /// <summary>
        /// Snapshot of the dialog state built by NewPreviewArgs: identifier, document, current
        /// page, page count, column count and printer.
        /// </summary>
        public class PreviewArgs : EventArgs
        {
            public string ID;
            public HandDocument Document;
            public int CurrentPageNo;
            public int MaxPageNo;
            public int Columns;
            public PrinterManager Printer;
        }

        public string ID
        {
            get { return formID; }
            set { formID = value; }
        }
        /// <summary>
        /// プレビュー対象の印刷ドキュメントを取得／設定します。
        /// </summary>
        public HandDocument Document
        {
            // The cast means a PrintDocument that is not a HandDocument throws
            // InvalidCastException here.
            get { return (HandDocument)PreviewControl.Document; }
            set { PreviewControl.Document = value; }
        }
        public PrinterManager Printer
        {
            get { return pmPrinter; }
            set { pmPrinter = value; }
        }
        /// <summary>
        /// 現在のページ番号を取得／設定します。
        /// </summary>
        protected int CurrentPageNo
        {
            get
            {
                int nCurrent;
                // Falls back to page 1 when the text is not an integer, such as empty text or
                // letters; a typed number outside the page range is returned as typed.
                if (!int.TryParse(TextBoxPageNo.Text, out nCurrent))
                {
                    return this.MinPageNo;
                }
                else
                {
                    return nCurrent;
                }
            }
            set 
            {
                // Values outside 1..MaxPageNo, and values already shown in the text box, are
                // ignored. For example, with MaxPageNo 5, setting 7 does nothing, while setting 3
                // gives StartPage 2 and text "3". Code that must reposition the preview when the
                // text already matches sets StartPage directly, as TextBoxPageNo_Leave does.
                if (MinPageNo <= value && value <= MaxPageNo && TextBoxPageNo.Text != value.ToString())
                {
                    PreviewControl.StartPage = value - 1;
                    TextBoxPageNo.Text = value.ToString();
                }
            }
        }
        /// <summary>
        /// ページ番号の最小値を取得します。
        /// </summary>
        protected int MinPageNo
        {
            // Page numbers are one-based, while the preview control's StartPage is zero-based.
            get { return 1; }
        }
        /// <summary>
        /// ページ番号の最大値を取得／設定します。
        /// </summary>
        protected int MaxPageNo
        {
            get { return this.maxPageNo; }
            set { this.maxPageNo = value; }
        }
        /// <summary>
        /// HandPreviewDialog の新しいインスタンスを初期化します。
        /// </summary>
        public HandPreviewDialog()
        {
            this.InitializeComponent();

            // Load copies this manager's settings into the document, so a caller that replaces
            // Printer must do so before the form loads.
            this.Printer = new PrinterManager(PrintMode.白紙);
            // Attached to both the form and the preview control, so Ctrl+wheel zooms whichever of
            // them receives the wheel event.
            this.MouseWheel += new MouseEventHandler(PreviewControl_MouseWheel);
            PreviewControl.MouseWheel += new MouseEventHandler(PreviewControl_MouseWheel);
        }

        private void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            // Applies only to preview rendering; printing to a printer leaves the draw objects as
            // they are. Before pages are drawn, each entry gets TargetFlags 1 and its color flag
            // from IsColorForm.
            if (e.PrintAction == PrintAction.PrintToPreview)
            {
                foreach (DrawClass draw in this.Document.DrawClassList)
                {
                    draw.TargetFlags = 1;
                    draw.IsColor = draw.IsColorForm;
                }
            }
        }

        private void Document_EndPrint(object sender, PrintEventArgs e)
        {
            // The page count is refreshed after every pass, including printer output, but the
            // label and the page clamp are updated only for previews.
            this.MaxPageNo = this.Document.MaxPageNo;

            switch (e.PrintAction)
            {
                case PrintAction.PrintToPreview:
                    this.LabelMaxPage.Text = this.MaxPageNo.ToString();
                    // Pulls the view back when the document has shrunk; for example, showing page
                    // 8 of a document that now has 5 pages moves to page 5.
                    if (this.CurrentPageNo > this.MaxPageNo)
                    {
                        this.CurrentPageNo = this.MaxPageNo;
                    }
                    break;
                case PrintAction.PrintToPrinter:
                    break;
                default:
                    break;
            }
        }

        private void HandPreviewDialog_Load(object sender, System.EventArgs e)
        {
            // Setup errors are shown in a message box instead of propagating, so the form still
            // opens.
            try
            {
                // プレビュー ドキュメントの設定
                if (this.Document != null)
                {
                    // Settings are copied before the first render, and the print handlers are
                    // subscribed once per form instance because Load runs once.
                    this.Document.PrinterSettings = this.Printer.PrinterSettings;
                    this.Document.PaperRect = this.Printer.PaperRect;
                    this.Document.PrintableRect = this.Printer.PrintableRect;

                    this.Document.BeginPrint += new PrintEventHandler(Document_BeginPrint);
                    this.Document.EndPrint += new PrintEventHandler(Document_EndPrint);
                }

                // プレビュー表示
                PreviewControl.Columns = ConfigManager.Setting.PreviewColumn;
                // Assigning Value raises ValueChanged, which applies the zoom; a saved value
                // outside 50..200 makes NumericUpDown throw ArgumentOutOfRangeException, which the
                // catch below reports.
                numeditScale.Value = ConfigManager.Setting.PreviewScale;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "HandPreviewDialog_Load",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// フォーム表示時にタイトルを設定し、初期フォーカスを設定します。
        /// </summary>
        private void HandPreviewDialog_Shown(object sender, System.EventArgs e)
        {
            // タイトル表示
            if (this.Document != null)
            {
                // The title includes the document's DocumentName when a document is set.
                this.Text = String.Format("印刷プレビュー《{0}》"
                    , this.Document.DocumentName);
            }

            // カーソル設定
            this.Cursor = Cursors.Default;

            // 初期フォーカス設定
            this.ButtonClose.Select();
        }
        /// <summary>
        /// 表示列数と表示倍率を保存します。
        /// </summary>
        private void HandPreviewDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The wait cursor shown while closing is reset to the default in FormClosed.
            this.Cursor = Cursors.WaitCursor;

            // プレビュー表示
            ConfigManager.Setting.PreviewColumn = PreviewControl.Columns;
            // Stores the layout and zoom so the next Load starts from them.
            ConfigManager.Setting.PreviewScale = numeditScale.Value;
        }

        private void HandPreviewDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// １ページ分の表示ボタン選択時に分割表示を行います。
        /// </summary>
        private void ButtonSplit1_Click(object sender, System.EventArgs e)
        {
            PreviewControl.Columns = 1;
            // Re-syncs the page number with the control's StartPage after the column change; the
            // setter skips this when the text already matches.
            this.CurrentPageNo = PreviewControl.StartPage + 1;
        }
        /// <summary>
        /// ２ページ分の表示ボタン選択時に分割表示を行います。
        /// </summary>
        private void ButtonSplit2_Click(object sender, System.EventArgs e)
        {
            PreviewControl.Columns = 2;
            this.CurrentPageNo = PreviewControl.StartPage + 1;
        }
        /// <summary>
        /// 先頭ページ表示ボタン選択時に、先頭ページ（PageNo=1）を表示します。
        /// </summary>
        private void ButtonFirst_Click(object sender, System.EventArgs e)
        {
            this.CurrentPageNo = this.MinPageNo;
        }
        /// <summary>
        /// １つ前のページ表示ボタン選択時に、１つ前のページを表示します。
        /// </summary>
        private void ButtonPrev_Click(object sender, System.EventArgs e)
        {
            // Steps back by one screen. For example, page 5 with 2 columns goes to 3, while page 2
            // with 2 columns gives 0, which is not above zero, so the view goes to page 1.
            if (this.CurrentPageNo - PreviewControl.Columns > 0)
            {
                this.CurrentPageNo -= PreviewControl.Columns;
            }
            else
            {
                this.CurrentPageNo = this.MinPageNo;
            }
        }
        /// <summary>
        /// ページ番号が確定されたときに該当ページを表示します。
        /// </summary>
        private void TextBoxPageNo_Leave(object sender, EventArgs e)
        {
            // newPage is the highest start page that still fills the last screen; for example,
            // MaxPageNo 10 with 2 columns gives 9. A typed value above it is replaced by it.
            int newPage = this.MaxPageNo - (PreviewControl.Columns - 1);
            if (this.CurrentPageNo > newPage)
            {
                ((ToolStripTextBox)sender).Text = newPage.ToString();
            }
            // Reads the possibly rewritten text again. For example, MaxPageNo 1 with 2 columns
            // gives newPage 0, so the text becomes 0 and then 1. StartPage is then set directly,
            // bypassing the setter's equality check.
            if (this.CurrentPageNo < this.MinPageNo)
            {
                ((ToolStripTextBox)sender).Text = this.MinPageNo.ToString();
            }
            PreviewControl.StartPage = this.CurrentPageNo - 1;
        }
        private void TextBoxPageNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on every key press, not only Enter; KeyDown fires before the key changes the
            // text, so the clamp uses the text as it was.
            TextBoxPageNo_Leave(sender, e);
        }
        /// <summary>
        /// 次ページ表示ボタン選択時に、次ページを表示します。
        /// </summary>
        private void ButtonNext_Click(object sender, System.EventArgs e)
        {
            // With MaxPageNo 10 and 2 columns, page 7 is below 8 and moves to 9, while page 8 goes
            // to 10-1=9. With 1 column, page 9 goes to 10.
            if (this.CurrentPageNo < this.MaxPageNo - PreviewControl.Columns)
            {
                this.CurrentPageNo += PreviewControl.Columns;
            }
            else
            {
                this.CurrentPageNo = this.MaxPageNo - (PreviewControl.Columns - 1);
            }
        }
        /// <summary>
        /// 最終ページ表示ボタン選択時に、最終ページを表示します。
        /// </summary>
        private void ButtonLast_Click(object sender, System.EventArgs e)
        {
            // Starts the last screen so that it ends on the final page; for example, MaxPageNo 10
            // with 2 columns starts at page 9.
            this.CurrentPageNo = this.MaxPageNo - (PreviewControl.Columns - 1);
        }
        /// <summary>
        /// 閉じるボタン選択時にフォームを閉じます。
        /// </summary>
        private void ButtonClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 倍率入力値の変更時に、トラックバーと表示倍率を更新します。
        /// </summary>
        private void numeditScale_ValueChanged(object sender, System.EventArgs e)
        {
            // The track bar shares the 50..200 range, so this assignment stays in range; the zoom
            // factor is the percent divided by 100, so 150 gives 1.5.
            trackBarScale.Value = (int)((NumericUpDown)sender).Value;
            PreviewControl.Zoom = trackBarScale.Value / 100d;
        }
        /// <summary>
        /// 倍率変更
        /// </summary>
        private void trackBarScale_Scroll(object sender, System.EventArgs e)
        {
            // Setting numeditScale.Value also raises ValueChanged, which applies the same zoom
            // again.
            numeditScale.Value = ((TrackBar)sender).Value;
            PreviewControl.Zoom = (double)numeditScale.Value / 100d;
        }
        /// <summary>
        /// ダブルクリックで表示倍率を変更し、ドラックを終了します。
        /// </summary>
        private void PreviewControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click adds 10 percent and any other button subtracts 10, clamped to
            // the box limits; for example, 195 goes to 200, and 55 with the right button goes to
            // 50.
            decimal n = numeditScale.Value;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                    n = n + 10;
                    if (n > numeditScale.Maximum)
                    {
                        n = numeditScale.Maximum;
                    }
            }
            else
            {
                    n = n - 10;
                    if (n < numeditScale.Minimum)
                    {
                        n = numeditScale.Minimum;
                    }
            }
            numeditScale.Value = n;
            _drag = false;
            this.Cursor = _defaltcursor;

        }
        /// <summary>
        /// ドラック開始。
        /// </summary>
        private void PreviewControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Saves the cursor so MouseUp or a double click can restore it after the hand cursor.
            _startpoint = new Point(e.X, e.Y);
            _drag = true;
            _defaltcursor = this.Cursor;
            this.Cursor = Cursors.Hand;
        }
        private void PreviewControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (_drag)
            {
            this.Cursor = _defaltcursor;
            }
        }
        private void PreviewControl_Move(object sender, EventArgs e)
        {
        }

        private void PreviewControl_MouseWheel(object sender, MouseEventArgs e)
        {
            // Requires Ctrl alone, since the check compares for equality; with Ctrl+Shift held,
            // nothing happens.
            if (Control.ModifierKeys == Keys.Control)
            {
                decimal p = numeditScale.Value;
                if (e.Delta / 120 > 0)
                {
                        if (p < numeditScale.Maximum)
                        {
                            p++;
                        }
                }
                else if (p > numeditScale.Minimum)
                {
                    p--;
                }
                // Each wheel event moves zoom by one percent within 50..200, and the value is
                // assigned only when it changed, so ValueChanged is not raised at the limits.
                if (p != numeditScale.Value)
                {
                    numeditScale.Value = p;
                }
            }
        }
        private PreviewArgs NewPreviewArgs()
        {
            // CurrentPageNo is read through the text box parse, so unparsable text yields page 1.
            PreviewArgs e = new PreviewArgs();
            e.ID = this.ID;
            e.Document = (HandDocument)this.PreviewControl.Document;
            e.CurrentPageNo = this.CurrentPageNo;
            e.MaxPageNo = this.MaxPageNo;
            e.Columns = this.PreviewControl.Columns;
            e.Printer = this.Printer;
            return e;
        }

        #region プレビュー内の基本イベントハンドラ

        private void comboBoxPage_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void HandPreviewDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the dialog, and F1 shows help as if the help button were clicked.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F1:
                    this.ButtonHelp_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void ButtonHelp_Click(object sender, EventArgs e)
        {
            // Chooses the help page by product type; any other product type shows no help.
            switch (LambdaMainProperty.ProductType)
            {
                case ProductType.ptHojin:
                    ShowHelp.ShowPDFHelp(45);
                    break;
                case ProductType.ptUchiwake:
                    ShowHelp.ShowPDFHelp(39);
                    break;
                case ProductType.ptShohi:
                    ShowHelp.ShowPDFHelp(39);
                    break;
            }
        }
        #endregion

        #region Visual Studio によって生成されたコード

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、それ以外の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when it exists, before the base form disposes its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandPreviewDialog));
            this.PreviewControl = new System.Windows.Forms.PrintPreviewControl();
            this.panelScale = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.numeditScale = new System.Windows.Forms.NumericUpDown();
            this.trackBarScale = new System.Windows.Forms.TrackBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButtonPrintOut = new System.Windows.Forms.ToolStripButton();
            this.ButtonPrintOption1 = new System.Windows.Forms.ToolStripButton();
            this.ButtonPrintOption2 = new System.Windows.Forms.ToolStripButton();
            this.ButtonPrintOption3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonSplit1 = new System.Windows.Forms.ToolStripButton();
            this.ButtonSplit2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonFirst = new System.Windows.Forms.ToolStripButton();
            this.ButtonPrev = new System.Windows.Forms.ToolStripButton();
            this.TextBoxPageNo = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.LabelMaxPage = new System.Windows.Forms.ToolStripLabel();
            this.comboBoxPage = new System.Windows.Forms.ToolStripComboBox();
            this.ButtonNext = new System.Windows.Forms.ToolStripButton();
            this.ButtonLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.ButtonClose = new System.Windows.Forms.ToolStripButton();
            this.panelScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeditScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarScale)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PreviewControl
            // 
            this.PreviewControl.AutoZoom = false;
            this.PreviewControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.PreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewControl.Location = new System.Drawing.Point(0, 69);
            this.PreviewControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PreviewControl.Name = "PreviewControl";
            this.PreviewControl.Size = new System.Drawing.Size(764, 452);
            this.PreviewControl.TabIndex = 2;
            this.PreviewControl.TabStop = false;
            this.PreviewControl.UseAntiAlias = true;
            this.PreviewControl.Zoom = 1D;
            this.PreviewControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PreviewControl_MouseDown);
            this.PreviewControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PreviewControl_MouseDoubleClick);
            this.PreviewControl.Move += new System.EventHandler(this.PreviewControl_Move);
            this.PreviewControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PreviewControl_MouseUp);
            // 
            // panelScale
            // 
            this.panelScale.BackColor = System.Drawing.SystemColors.Control;
            this.panelScale.Controls.Add(this.label1);
            this.panelScale.Controls.Add(this.numeditScale);
            this.panelScale.Controls.Add(this.trackBarScale);
            this.panelScale.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelScale.Location = new System.Drawing.Point(0, 39);
            this.panelScale.Margin = new System.Windows.Forms.Padding(0);
            this.panelScale.Name = "panelScale";
            this.panelScale.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.panelScale.Size = new System.Drawing.Size(764, 30);
            this.panelScale.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(382, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "(%)";
            // 
            // numeditScale
            // 
            this.numeditScale.Cursor = System.Windows.Forms.Cursors.Default;
            this.numeditScale.Dock = System.Windows.Forms.DockStyle.Left;
            this.numeditScale.Location = new System.Drawing.Point(302, 4);
            this.numeditScale.Margin = new System.Windows.Forms.Padding(0);
            this.numeditScale.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numeditScale.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numeditScale.Name = "numeditScale";
            this.numeditScale.Size = new System.Drawing.Size(80, 22);
            this.numeditScale.TabIndex = 1;
            this.numeditScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numeditScale.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numeditScale.ValueChanged += new System.EventHandler(this.numeditScale_ValueChanged);
            // 
            // trackBarScale
            // 
            this.trackBarScale.AutoSize = false;
            this.trackBarScale.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBarScale.Dock = System.Windows.Forms.DockStyle.Left;
            this.trackBarScale.Location = new System.Drawing.Point(0, 4);
            this.trackBarScale.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarScale.Maximum = 200;
            this.trackBarScale.Minimum = 50;
            this.trackBarScale.Name = "trackBarScale";
            this.trackBarScale.Size = new System.Drawing.Size(302, 26);
            this.trackBarScale.SmallChange = 5;
            this.trackBarScale.TabIndex = 0;
            this.trackBarScale.TickFrequency = 5;
            this.trackBarScale.Value = 100;
            this.trackBarScale.Scroll += new System.EventHandler(this.trackBarScale_Scroll);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.statusStrip1.Location = new System.Drawing.Point(0, 521);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 18, 0);
            this.statusStrip1.Size = new System.Drawing.Size(764, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButtonPrintOut,
            this.ButtonPrintOption1,
            this.ButtonPrintOption2,
            this.ButtonPrintOption3,
            this.toolStripSeparator4,
            this.ButtonSplit1,
            this.ButtonSplit2,
            this.toolStripSeparator1,
            this.ButtonFirst,
            this.ButtonPrev,
            this.TextBoxPageNo,
            this.toolStripLabel1,
            this.LabelMaxPage,
            this.comboBoxPage,
            this.ButtonNext,
            this.ButtonLast,
            this.toolStripSeparator2,
            this.ButtonHelp,
            this.ButtonClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(764, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButtonPrintOut
            // 
            this.ButtonPrintOut.Image = ((System.Drawing.Image)(resources.GetObject("ButtonPrintOut.Image")));
            this.ButtonPrintOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonPrintOut.Name = "ButtonPrintOut";
            this.ButtonPrintOut.Size = new System.Drawing.Size(59, 36);
            this.ButtonPrintOut.Text = "印刷(&P)";
            this.ButtonPrintOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonPrintOut.ToolTipText = "印刷を実行します";
            // 
            // ButtonPrintOption1
            // 
            this.ButtonPrintOption1.Image = ((System.Drawing.Image)(resources.GetObject("ButtonPrintOption1.Image")));
            this.ButtonPrintOption1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonPrintOption1.Name = "ButtonPrintOption1";
            this.ButtonPrintOption1.Size = new System.Drawing.Size(75, 36);
            this.ButtonPrintOption1.Text = "オプション１";
            this.ButtonPrintOption1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonPrintOption1.Visible = false;
            // 
            // ButtonPrintOption2
            // 
            this.ButtonPrintOption2.Image = global::Hand.Fendevio.Lambda.Properties.Resources.ページ設定;
            this.ButtonPrintOption2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonPrintOption2.Name = "ButtonPrintOption2";
            this.ButtonPrintOption2.Size = new System.Drawing.Size(75, 36);
            this.ButtonPrintOption2.Text = "オプション２";
            this.ButtonPrintOption2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonPrintOption2.Visible = false;
            // 
            // ButtonPrintOption3
            // 
            this.ButtonPrintOption3.Image = global::Hand.Fendevio.Lambda.Properties.Resources.プログラムの各種設定;
            this.ButtonPrintOption3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonPrintOption3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonPrintOption3.Name = "ButtonPrintOption3";
            this.ButtonPrintOption3.Size = new System.Drawing.Size(107, 36);
            this.ButtonPrintOption3.Text = "オプション３";
            this.ButtonPrintOption3.Visible = false;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // ButtonSplit1
            // 
            this.ButtonSplit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSplit1.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSplit1.Image")));
            this.ButtonSplit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonSplit1.Name = "ButtonSplit1";
            this.ButtonSplit1.Size = new System.Drawing.Size(23, 36);
            this.ButtonSplit1.Text = "1ページ分表示";
            this.ButtonSplit1.ToolTipText = "1ページ分を表示します";
            this.ButtonSplit1.Click += new System.EventHandler(this.ButtonSplit1_Click);
            // 
            // ButtonSplit2
            // 
            this.ButtonSplit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSplit2.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSplit2.Image")));
            this.ButtonSplit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonSplit2.Name = "ButtonSplit2";
            this.ButtonSplit2.Size = new System.Drawing.Size(23, 36);
            this.ButtonSplit2.Text = "2ページ分表示";
            this.ButtonSplit2.ToolTipText = "2ページ分を表示します";
            this.ButtonSplit2.Click += new System.EventHandler(this.ButtonSplit2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // ButtonFirst
            // 
            this.ButtonFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonFirst.Image = ((System.Drawing.Image)(resources.GetObject("ButtonFirst.Image")));
            this.ButtonFirst.ImageTransparentColor = System.Drawing.Color.White;
            this.ButtonFirst.Name = "ButtonFirst";
            this.ButtonFirst.Size = new System.Drawing.Size(23, 36);
            this.ButtonFirst.Text = "１ページ目へ";
            this.ButtonFirst.ToolTipText = "先頭ページへ";
            this.ButtonFirst.Click += new System.EventHandler(this.ButtonFirst_Click);
            // 
            // ButtonPrev
            // 
            this.ButtonPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonPrev.Image = ((System.Drawing.Image)(resources.GetObject("ButtonPrev.Image")));
            this.ButtonPrev.ImageTransparentColor = System.Drawing.Color.White;
            this.ButtonPrev.Name = "ButtonPrev";
            this.ButtonPrev.Size = new System.Drawing.Size(23, 36);
            this.ButtonPrev.Text = "前ページへ";
            this.ButtonPrev.Click += new System.EventHandler(this.ButtonPrev_Click);
            // 
            // TextBoxPageNo
            // 
            this.TextBoxPageNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.TextBoxPageNo.Name = "TextBoxPageNo";
            this.TextBoxPageNo.Size = new System.Drawing.Size(31, 39);
            this.TextBoxPageNo.Text = "1";
            this.TextBoxPageNo.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxPageNo.ToolTipText = "現在表示中のページ番号です";
            this.TextBoxPageNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxPageNo_KeyDown);
            this.TextBoxPageNo.Leave += new System.EventHandler(this.TextBoxPageNo_Leave);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(23, 36);
            this.toolStripLabel1.Text = "／";
            // 
            // LabelMaxPage
            // 
            this.LabelMaxPage.Name = "LabelMaxPage";
            this.LabelMaxPage.Size = new System.Drawing.Size(29, 36);
            this.LabelMaxPage.Text = "999";
            // 
            // comboBoxPage
            // 
            this.comboBoxPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPage.Items.AddRange(new object[] {
            "申告書 第１表",
            "申告書 第２表",
            "申告書 第３表"});
            this.comboBoxPage.Name = "comboBoxPage";
            this.comboBoxPage.Size = new System.Drawing.Size(121, 39);
            this.comboBoxPage.Visible = false;
            this.comboBoxPage.SelectedIndexChanged += new System.EventHandler(this.comboBoxPage_SelectedIndexChanged);
            // 
            // ButtonNext
            // 
            this.ButtonNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonNext.Image = ((System.Drawing.Image)(resources.GetObject("ButtonNext.Image")));
            this.ButtonNext.ImageTransparentColor = System.Drawing.Color.White;
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(23, 36);
            this.ButtonNext.Text = "次ページへ";
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            // 
            // ButtonLast
            // 
            this.ButtonLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonLast.Image = ((System.Drawing.Image)(resources.GetObject("ButtonLast.Image")));
            this.ButtonLast.ImageTransparentColor = System.Drawing.Color.White;
            this.ButtonLast.Name = "ButtonLast";
            this.ButtonLast.Size = new System.Drawing.Size(23, 36);
            this.ButtonLast.Text = "最終ページへ";
            this.ButtonLast.Click += new System.EventHandler(this.ButtonLast_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // ButtonHelp
            // 
            this.ButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonHelp.Image = global::Hand.Fendevio.Lambda.Properties.Resources.help2;
            this.ButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonHelp.Name = "ButtonHelp";
            this.ButtonHelp.Size = new System.Drawing.Size(23, 36);
            this.ButtonHelp.ToolTipText = "ヘルプを表示します";
            this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelp_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("ButtonClose.Image")));
            this.ButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(66, 36);
            this.ButtonClose.Text = "閉じる(&C)";
            this.ButtonClose.ToolTipText = "プレビュー画面を閉じます";
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // HandPreviewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Controls.Add(this.PreviewControl);
            this.Controls.Add(this.panelScale);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.IsLocationMemory = false;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(630, 383);
            this.Name = "HandPreviewDialog";
            this.Text = "プレビュー";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HandPreviewDialog_FormClosed);
            this.Shown += new System.EventHandler(this.HandPreviewDialog_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandPreviewDialog_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandPreviewDialog_KeyDown);
            this.Load += new System.EventHandler(this.HandPreviewDialog_Load);
            this.panelScale.ResumeLayout(false);
            this.panelScale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeditScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarScale)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelScale;
        private System.Windows.Forms.TrackBar trackBarScale;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton ButtonLast;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton ButtonHelp;
        public System.Windows.Forms.ToolStripButton ButtonClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numeditScale;
        protected System.Windows.Forms.ToolStripButton ButtonNext;
        public System.Windows.Forms.ToolStripButton ButtonPrintOut;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton ButtonSplit1;
        public System.Windows.Forms.ToolStripButton ButtonSplit2;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton ButtonFirst;
        public System.Windows.Forms.ToolStripButton ButtonPrev;
        public System.Windows.Forms.ToolStripTextBox TextBoxPageNo;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripLabel LabelMaxPage;
        public System.Windows.Forms.ToolStripComboBox comboBoxPage;
        public System.Windows.Forms.ToolStripButton ButtonPrintOption1;
        public System.Windows.Forms.ToolStripButton ButtonPrintOption2;
        public System.Windows.Forms.ToolStripButton ButtonPrintOption3;
        public System.Windows.Forms.PrintPreviewControl PreviewControl;
        public System.Windows.Forms.StatusStrip statusStrip1;
    }
}
