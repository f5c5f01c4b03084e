/*
 * Shows one grid of forms per category tab, lets the user tick which copy types of each form to
 * print, and prints each visible tab as its own document. SetHandGridView fills a grid from a
 * form-information XML resource, and the virtual IsID, IsRange and LoadPrintClass hooks let
 * subclasses filter rows, enable range buttons and build print classes. When the dialog is shown,
 * tabs whose grid has no rows are hidden. OnPrintOut then walks the visible tabs, and
 * GetPrintOutDocument turns each row's ticked cells into draw classes. The CELL_* indices must
 * match the designer's column order, and RangeItems is keyed by the ID in the last column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 白紙印刷
    /// </summary>
    public partial class HandPrintHakushiDialog : HandPrintDialogBase
    {
        /// <summary>
        /// 範囲指定ボタンがクリックされたときに呼ばれます
        /// </summary>
        public delegate void RangeButtonClick(string ID_, string Title_);

        /// <summary>
        /// 印刷直前に呼ばれます
        /// </summary>
        protected delegate void BeforePrint(ref HandDocument document_);

        /// <summary>
        /// Called from a click on an enabled range button, with the row's ID and a "number title"
        /// string; while null, such a click only flips the cursor.
        /// </summary>
        public RangeButtonClick onRangeButtonClick;

        /// <summary>
        /// Called once per tab document after the printer settings are copied and just before
        /// Print; because it takes the document by ref, a handler may swap in another document, and
        /// that one is printed and disposed instead.
        /// </summary>
        protected BeforePrint onBeforePrint;

        /// <summary>
        /// 白紙印刷のコンストラクタ
        /// </summary>
        public HandPrintHakushiDialog()
        {
            InitializeComponent();
            // Set after InitializeComponent so the base dialog's mode is fixed before it loads its
            // settings.
            PrintMode = PrintMode.白紙;
        }

        /// <summary>
        /// 白紙印刷起動時の処理
        /// </summary>
        private void HandPrintHakushiDialog_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The base runs first, then this dialog sets its own minimum of 620x420 and a starting
        /// size of 780x580.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this, new Size(620, 420));

            Utility.FormSizeChange(this, new Size(780, 580));
        }

        /// <summary>
        /// Adds one row to grid_ for each FORM element whose namespace URI equals form_ and whose
        /// ID passes IsID, and turns on any hidden column that at least one row needs; columns are
        /// only ever shown here, never hidden again.
        /// </summary>
        protected void SetHandGridView(HandDataGridView grid_, string form_)
        {
            DrawClass drawClass_ = new DrawClass();
            // Line breaks are removed before parsing, so a string such as "</帳票情報>" that spans a
            // line break in the resource can still be found.
            string info_ = drawClass_.LoadLibrary("FORMINFO", PRINTDATADLL, "XML").Replace("\r\n", "");
            try
            {
                // Cuts the text just after the first closing root tag, dropping anything that
                // trails it; if that tag is missing, IndexOf gives -1, the substring is cut short,
                // LoadXml throws and the catch below reports it.
                info_ = info_.Substring(0, info_.IndexOf("</帳票情報>") + "</帳票情報>".Length);
                XmlDocument xmlinfo = new XmlDocument();
                xmlinfo.LoadXml(info_);
                XmlElement xmlelem = xmlinfo.DocumentElement;
                XmlNodeList xmllist = xmlelem.GetElementsByTagName("FORM");
                for (int i = 0; i < xmllist.Count; i++)
                {
                    // Rows are chosen by the element's namespace URI rather than by any attribute,
                    // so form_ must be that exact URI string.
                    if (xmllist[i].NamespaceURI.Equals(form_))
                    {
                        string id_ = xmllist[i]["ID"].FirstChild.Value;
                        if (IsID(id_, form_))
                        {
                            // The new row is always the last one, so it is fetched by Count - 1.
                            grid_.Rows.Add();
                            DataGridViewRow row_ = grid_.Rows[grid_.Rows.Count - 1];
                            ((DataGridViewDisableCheckBoxCell)row_.Cells[CELL_COLOR]).EnabledCell = bool.Parse(xmllist[i]["Color"].FirstChild.Value);
                            ((DataGridViewDisableCheckBoxCell)row_.Cells[CELL_COLOR]).VisibleCell = bool.Parse(xmllist[i]["Color"].FirstChild.Value);
                            ((DataGridViewDisableCheckBoxCell)row_.Cells[CELL_COLOR]).Value = bool.Parse(xmllist[i]["Color"].FirstChild.Value);
                            // The color column is hidden in the designer and shown once any row of
                            // this grid has Color true; the cell's Value is set as well, because
                            // other handlers later cast it to bool.
                            if (bool.Parse(xmllist[i]["Color"].FirstChild.Value))
                            {
                                grid_.Columns[CELL_COLOR].Visible = true;
                            }
                            // An empty FormNumber element leaves the cell null and its column as
                            // it was; a FORM with no FormNumber element at all throws, and the
                            // catch ends the whole load.
                            if (xmllist[i]["FormNumber"].FirstChild != null)
                            {
                                row_.Cells[CELL_NUMBER].Value = xmllist[i]["FormNumber"].FirstChild.Value;
                                grid_.Columns[CELL_NUMBER].Visible = true;
                            }
                            // An empty Title leaves the cell null, and GetPrintOutDocument calls
                            // ToString on that cell when 提出用 is ticked.
                            if (xmllist[i]["Title"].FirstChild != null)
                            {
                                row_.Cells[CELL_TITLE].Value = xmllist[i]["Title"].FirstChild.Value;
                            }
                            ((DataGridViewDisableCheckBoxCell)row_.Cells[CELL_TEISYUTSU]).EnabledCell = bool.Parse(xmllist[i]["Teishutsu"].FirstChild.Value);
                            ((DataGridViewDisableCheckBoxCell)row_.Cells[CELL_TEISYUTSU]).VisibleCell = bool.Parse(xmllist[i]["Teishutsu"].FirstChild.Value);
                            ((DataGridViewDisableCheckBoxCell)row_.Cells[CELL_NYURYOKU]).EnabledCell = bool.Parse(xmllist[i]["Nyuryoku"].FirstChild.Value);
                            ((DataGridViewDisableCheckBoxCell)row_.Cells[CELL_NYURYOKU]).VisibleCell = bool.Parse(xmllist[i]["Nyuryoku"].FirstChild.Value);
                            // 提出用 needs no visibility step because that column is visible in the
                            // designer; 入力用 and 控用 are shown only when some row enables them.
                            if (bool.Parse(xmllist[i]["Nyuryoku"].FirstChild.Value))
                            {
                                grid_.Columns[CELL_NYURYOKU].Visible = true;
                            }
                            ((DataGridViewDisableCheckBoxCell)row_.Cells[CELL_HIKAE]).EnabledCell = bool.Parse(xmllist[i]["Hikae"].FirstChild.Value);
                            ((DataGridViewDisableCheckBoxCell)row_.Cells[CELL_HIKAE]).VisibleCell = bool.Parse(xmllist[i]["Hikae"].FirstChild.Value);
                            if (bool.Parse(xmllist[i]["Hikae"].FirstChild.Value))
                            {
                                grid_.Columns[CELL_HIKAE].Visible = true;
                            }
                            // The ID goes in the last column; GetPrintOutDocument reads it as
                            // Cells[Count - 1], which is CELL_ID while the grid has eight columns.
                            row_.Cells[CELL_ID].Value = id_;
                            // With the default IsRange returning false, every range button stays
                            // disabled and hidden unless a subclass overrides it.
                            bool range = IsRange(id_);
                            ((DataGridViewDisableButtonCell)row_.Cells[CELL_RANGE]).EnabledCell = range;
                            ((DataGridViewDisableButtonCell)row_.Cells[CELL_RANGE]).VisibleCell = range;
                            if (range)
                            {
                                grid_.Columns[CELL_RANGE].Visible = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse or cast failure ends the loop at that FORM; rows added before it stay
                // in the grid.
                MessageBox.Show(ex.Message, "白紙印刷", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected virtual void SetHandGridViewSub(string ID_, HandDataGridView grid_)
        {
        }

        /// <summary>
        /// Column indices in the order the designer adds them: color, number, title, three
        /// copy-type check boxes, range button, ID.
        /// </summary>
        protected const int CELL_COLOR = 0;
        protected const int CELL_NUMBER = 1;
        protected const int CELL_TITLE = 2;
        protected const int CELL_TEISYUTSU = 3;
        protected const int CELL_NYURYOKU = 4;
        protected const int CELL_HIKAE = 5;
        protected const int CELL_RANGE = 6;
        protected const int CELL_ID = 7;

        /// <summary>
        /// Maps a form ID to a bool array of selected items; GetPrintOutDocument uses it to decide
        /// whether, and which part of, a form is printed.
        /// </summary>
        protected System.Collections.Hashtable RangeItems = new System.Collections.Hashtable();// 範囲指定読込

        protected System.Collections.Hashtable DBTableName = new System.Collections.Hashtable();

        /// <summary>
        /// 白紙印刷表示後の処理
        /// </summary>
        private void HandPrintHakushiDialog_Shown(object sender, EventArgs e)
        {
            // Walks the tabs from last to first, so the final SelectedTab assignment lands on the
            // leftmost non-empty tab; with tabs 0 and 2 empty and 1 and 3 filled, tab 3 is
            // selected first and tab 1 last. Controls[0] of every page is expected to be its grid.
            for (int i = tabPrintList.Tabs.Count; i > 0; i--)
            {
                tabPrintList.Tabs[i - 1].Visible = ((HandDataGridView)tabPrintList.Tabs[i - 1].TabPage.Controls[0]).RowCount > 0;
                if (tabPrintList.Tabs[i - 1].Visible)
                {
                    tabPrintList.SelectedTab = tabPrintList.Tabs[i - 1];
                    ((HandDataGridView)tabPrintList.Tabs[i - 1].TabPage.Controls[0]).Focus();
                }
            }

            // Returns the form to the default cursor once the tab setup is done.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// カラー帳票印刷　チェックボックスの状態で一覧の状態を変化する
        /// </summary>
        private void checkBoxExceptColor_CheckedChanged(object sender, EventArgs e)
        {
            // Every grid uses the same AliceBlue default cell style, so the first tab's color
            // serves as the restore color for all tabs.
            Color defaultBackColor_ = ((HandDataGridView)tabPrintList.Tabs[0].TabPage.Controls[0]).DefaultCellStyle.BackColor;
            // Opaque light gray used to mark color-form rows as excluded.
            Color backColor_ = Color.FromArgb(255, 208, 208, 208);

            for (int i = 0; i < tabPrintList.Tabs.Count; i++)
            {
                if(tabPrintList.Tabs[i].Visible)
                {
                    foreach (DataGridViewRow row in ((HandDataGridView)tabPrintList.Tabs[i].TabPage.Controls[0]).Rows)
                    {
                        // Only rows whose color cell is both enabled and true are changed, which
                        // are the rows SetHandGridView marked as color forms.
                        if (((DataGridViewDisableCheckBoxCell)row.Cells[0]).EnabledCell && (bool)((DataGridViewDisableCheckBoxCell)row.Cells[0]).Value)
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                // Column 0 is skipped so the row stays recognisable as a color
                                // form when the box is unchecked again.
                                if (cell.ColumnIndex != 0)
                                {
                                    // Exact type checks: text cells are grayed, check boxes get
                                    // EnabledCell set opposite to the box and their Value cleared
                                    // in both directions, and button cells are disabled or enabled
                                    // to match.
                                    if (cell.GetType() == typeof(DataGridViewTextBoxCell))
                                    {
                                        ((DataGridViewTextBoxCell)cell).Style.BackColor = checkBoxExceptColor.Checked ? backColor_ : defaultBackColor_;
                                        ((DataGridViewTextBoxCell)cell).Style.ForeColor = checkBoxExceptColor.Checked ? Color.Gray : Color.Black;
                                    }
                                    else if (cell.GetType() == typeof(DataGridViewDisableCheckBoxCell))
                                    {
                                        ((DataGridViewDisableCheckBoxCell)cell).Style.BackColor = checkBoxExceptColor.Checked ? backColor_ : defaultBackColor_;
                                        ((DataGridViewDisableCheckBoxCell)cell).EnabledCell = !checkBoxExceptColor.Checked;
                                        ((DataGridViewDisableCheckBoxCell)cell).Value = false;
                                    }
                                    else if (cell.GetType() == typeof(DataGridViewDisableButtonCell))
                                    {
                                        ((DataGridViewDisableButtonCell)cell).Style.BackColor = checkBoxExceptColor.Checked ? backColor_ : defaultBackColor_;
                                        ((DataGridViewDisableButtonCell)cell).EnabledCell = !checkBoxExceptColor.Checked;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 帳票選択ボタンがクリックされたときの処理
        /// </summary>
        private void handDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //範囲選択ボタンをクリック
            if (e.RowIndex == -1)
            {
                // A click on a header cell (row -1) is ignored.
                return;
            }

            // Only an enabled range button reacts; clicks on check boxes and text cells fall
            // through.
            if (((HandDataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() == typeof(DataGridViewDisableButtonCell) && ((DataGridViewDisableButtonCell)((HandDataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex]).EnabledCell)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    if (onRangeButtonClick != null)
                    {
                        // The title passed on joins the number and title cells with a space, so
                        // number "A1" and title "B" give "A1 B"; a null number gives " B", because
                        // Format writes null as empty.
                        string ID_ = (string)((DataGridViewTextBoxCell)((HandDataGridView)sender).Rows[e.RowIndex].Cells[CELL_ID]).Value;
                        string Title_ = string.Format("{0} {1}", (string)((DataGridViewTextBoxCell)((HandDataGridView)sender).Rows[e.RowIndex].Cells[CELL_NUMBER]).Value, (string)((DataGridViewTextBoxCell)((HandDataGridView)sender).Rows[e.RowIndex].Cells[CELL_TITLE]).Value);
                        onRangeButtonClick(ID_, Title_);
                    }
                }
                finally
                {
                    // Restores the cursor even when the handler throws.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// 全選択ボタンを押したとき
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggle state comes from the first row's 提出用 cell: if it is null or false, every
                // selected row is ticked, otherwise every one is cleared. An empty grid makes
                // Rows[0] throw, which the catch reports.
                bool bln_ = ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0]).Rows[0].Cells[CELL_TEISYUTSU].Value == null ||
                    !(bool)((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0]).Rows[0].Cells[CELL_TEISYUTSU].Value;
                foreach (DataGridViewRow row in ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0]).Rows)
                {
                    // FendevioShared.IsSelect decides, per form ID and DataManager, which rows the
                    // toggle touches.
                    if (Hand.Fendevio.FendevioShared.FendevioShared.IsSelect(DataManager, row.Cells[CELL_ID].Value.ToString()))
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            // Values in columns 3 to 5 are set even on disabled or invisible
                            // cells; GetPrintOutDocument ignores those cells because it requires
                            // both VisibleCell and EnabledCell.
                            if ((cell.GetType() == typeof(DataGridViewDisableCheckBoxCell)) &&
                                (CELL_TEISYUTSU <= cell.ColumnIndex && cell.ColumnIndex <= CELL_HIKAE))
                            {
                                ((DataGridViewDisableCheckBoxCell)cell).Value = bln_;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "白紙印刷《全選択》", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        protected virtual bool IsID(string ID_, string form_)
        {
            return true;
        }

        protected virtual bool IsRange(string ID_)
        {
            return false;
        }

        /// <summary>
        /// 全選択と印刷モードを分けます
        /// </summary>
        private void tabPrint_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Select-all and print are offered only while the print page tab is active.
            buttonAllSelect.Visible = buttonPrintOut.Visible =
                (tabPrint.SelectedTab == this.tabPagePrint.Tab);
        }

        /// <summary>
        /// Returns -2 when no visible tab produced any draw class, 0 when the last printed tab
        /// finished and -1 when a print was aborted, which also stops the remaining tabs.
        /// </summary>
        protected override int OnPrintOut()
        {
            
            int status = -2;
            for (int i = 0; i < this.tabPrintList.Tabs.Count; i++)
            {
                if (tabPrintList.Tabs[i].Visible)
                {
                    HandDocument document_ = GetPrintOutDocument((HandDataGridView)tabPrintList.Tabs[i].TabPage.Controls[0]);
                    try
                    {
                        if (document_.DrawClassList.Count > 0)
                        {
                            // Each tab is a separate print job, named after its tab text.
                            document_.DocumentName = tabPrintList.Tabs[i].Text + "（白紙印刷）";
                            document_.PrinterSettings.PrinterName = Printer.PrinterName;
                            document_.PrinterSettings = Printer.PrinterSettings;
                            document_.PrintableRect = Printer.PrintableRect;
                            if (onBeforePrint != null)
                            {
                                // After a swap through ref, the finally below disposes the
                                // replacement document, not the one built here.
                                onBeforePrint(ref document_);
                            }
                            document_.Print();
                            // An aborted job leaves the earlier tabs printed and this tab's check
                            // boxes still ticked.
                            status = document_.IsAbort ? -1 : 0;
                            if (status == -1)
                            {
                                break;
                            }
                            // After a tab prints without abort, ticked, visible and enabled check
                            // boxes from column 1 on are cleared; column 0 is kept so color
                            // marking and the exclude-color logic still work.
                            if (IsCheckOff)
                            {
                                foreach (DataGridViewRow row in ((HandDataGridView)tabPrintList.Tabs[i].TabPage.Controls[0]).Rows)
                                {
                                    foreach (DataGridViewCell cell in row.Cells)
                                    {
                                        if (cell.GetType() == typeof(DataGridViewDisableCheckBoxCell) && cell.ColumnIndex > 0) if (((DataGridViewDisableCheckBoxCell)cell).VisibleCell && ((DataGridViewDisableCheckBoxCell)cell).EnabledCell) if (cell.Value != null) if ((bool)cell.Value)
                                                    {
                                                        ((DataGridViewDisableCheckBoxCell)cell).Value = false;
                                                    }
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Disposed on every path, including abort and an exception from Print.
                        document_.Dispose();
                    }
                }
            }
            return status;
        }

        /// <summary>
        /// For each row, ORs the copy-type flags of its ticked, visible and enabled check boxes
        /// into targetFlags, notes whether the color cell is ticked, and adds that form's draw
        /// classes; rows with no flags add nothing.
        /// </summary>
        private HandDocument GetPrintOutDocument(HandDataGridView GridView_)
        {
            HandDocument document = new HandDocument();

            foreach (DataGridViewRow row in GridView_.Rows)
            {
                int targetFlags = 0;
                bool colorFlag = false;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if ((cell.GetType() == typeof(DataGridViewDisableCheckBoxCell)) && ((DataGridViewDisableCheckBoxCell)cell).VisibleCell && ((DataGridViewDisableCheckBoxCell)cell).EnabledCell && cell.Value != null && ((bool)cell.Value))
                    {
                        if (cell.ColumnIndex > 0)
                        {
                            switch (cell.ColumnIndex)
                            {
                                case CELL_TEISYUTSU:
                                    // A title containing "白黒" turns a 提出用 tick into the 控用 flag,
                                    // so ticking both 提出用 and 控用 on such a row yields the single
                                    // 控用 flag.
                                    if (row.Cells[CELL_TITLE].Value.ToString().IndexOf("白黒") == -1)
                                    {
                                        targetFlags |= (int)Targets.提出用;
                                    }
                                    else
                                    {
                                        targetFlags |= (int)Targets.控用;
                                    }
                                    break;
                                case CELL_NYURYOKU:
                                    targetFlags |= (int)Targets.入力用;
                                    break;
                                case CELL_HIKAE:
                                    targetFlags |= (int)Targets.控用;
                                    break;
                            }
                        }
                        else
                        {
                            // Column 0 only sets colorFlag; on its own it never makes a row print.
                            colorFlag = true;
                        }
                        
                    }
                }
                if (targetFlags != 0)
                {
                    string id = row.Cells[row.Cells.Count - 1].Value.ToString();
                    if (RangeItems.ContainsKey(id))
                    {
                        // An empty array counts as "print everything"; otherwise at least one true
                        // item is required, so {false,false} skips the form and {false,true}
                        // prints it.
                        bool range_ = ((bool[])RangeItems[id]).Length == 0;
                        foreach (bool b in (bool[])RangeItems[id])
                        {
                            if (b)
                            {
                                range_ = true;
                            }
                        }
                        if (range_)
                        {
                            // With a range entry, one print class carries all combined flags and
                            // the selected items; only the first DrawClass gets the color flag.
                            PrintClass drawClass = LoadPrintClass(id);
                            drawClass.SetSelectedItems((bool[])RangeItems[id]);

                            drawClass.TargetFlags = targetFlags;

                            ((DrawClass)drawClass.DrawClasses[0]).IsColor = colorFlag;

                            document.DrawClassList.AddRange(drawClass.DrawClasses);
                        }
                    }
                    else
                    {
                        // Without a range entry, each set flag gets its own freshly loaded print
                        // class, in enum value order; for example 提出用|控用 loads the form twice,
                        // once per flag.
                        foreach (int tagetFlag in Enum.GetValues(typeof(Targets)))
                        {
                            if ((targetFlags & tagetFlag) != 0)
                            {
                                PrintClass drawClass = LoadPrintClass(id);
                                drawClass.TargetFlags = tagetFlag;

                                ((DrawClass)drawClass.DrawClasses[0]).IsColor = colorFlag;

                                document.DrawClassList.AddRange(drawClass.DrawClasses);
                            }
                        }
                    }
                }
            }
            return document;
        }

        private HandDocument GetPrintOutDocument_080522(HandDataGridView GridView_)
        {
            int[] cells_ = { (int)Targets.提出用, (int)Targets.入力用, (int)Targets.控用 };
            HandDocument document = new HandDocument();
            foreach (DataGridViewRow row in GridView_.Rows)
            {
                for (int i = 0; i < cells_.Length; i++)
                {
                    DataGridViewCell cell = row.Cells[i + CELL_TEISYUTSU];
                    if (((DataGridViewDisableCheckBoxCell)cell).VisibleCell && ((DataGridViewDisableCheckBoxCell)cell).EnabledCell && cell.Value != null && ((bool)cell.Value))
                    {
                        string id = row.Cells[CELL_ID].Value.ToString();
                        PrintClass drawClass = LoadPrintClass(id);
                        if (RangeItems.ContainsKey(id))
                        {
                            drawClass.SetSelectedItems((bool[])RangeItems[id]);
                        }
                        if (((DataGridViewDisableCheckBoxCell)cell).Value.Equals(true))
                        {
                            int printForm = 0;
                            if (row.Cells[CELL_TITLE].Value.ToString().IndexOf("白黒") == -1)
                            {
                                printForm = cells_[i];
                            }
                            else
                            {
                                printForm = (int)Targets.控用;
                            }
                            foreach (DrawClass item in drawClass.DrawClasses)
                            {
                                if ((item.Target.Target & printForm) == printForm)
                                {
                                    item.TargetFlags = printForm;
                                    item.IsColor = row.Cells[CELL_COLOR].Value != null && ((bool)row.Cells[CELL_COLOR].Value).Equals(true);
                                    document.DrawClassList.Add(item);
                                }
                            }
                            ((DataGridViewDisableCheckBoxCell)cell).Value = false;
                        }
                    }
                }
            }
            return document;
        }


        /// <summary>
        /// Subclasses can override this to build a different PrintClass for an ID; the default uses
        /// the ID and DataManager.
        /// </summary>
        protected virtual PrintClass LoadPrintClass(string ID_)
        {
            return new PrintClass(ID_, DataManager);
        }

        private void HandPrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Escape closes the dialog with OK rather than Cancel.
                case Keys.Escape:
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
                // F1 opens the PDF help page chosen for the current product type; other product
                // types open nothing.
                case Keys.F1:
                    switch (LambdaMainProperty.ProductType)
                    {
                        case ProductType.ptHojin:
                            ShowHelp.ShowPDFHelp(87);
                            break;
                        case ProductType.ptUchiwake:
                            ShowHelp.ShowPDFHelp(73);
                            break;
                        case ProductType.ptShohi:
                            ShowHelp.ShowPDFHelp(70);
                            break;
                    }   
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// カラー帳票印刷　ボタンの状態変更
        /// </summary>
        private void tabPrintList_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Enables the exclude-color box when any row in the newly selected tab has a true
            // color cell, and disables it when the tab has none or has no rows; the cast relies on
            // SetHandGridView having set every color cell's Value.
            foreach (DataGridViewRow row in ((HandDataGridView)tabPrintList.SelectedTab.TabPage.Controls[0]).Rows)
            {
                if ((bool)row.Cells[CELL_COLOR].Value)
                {
                    checkBoxExceptColor.Enabled = true;
                    return ;
                }
            }
            checkBoxExceptColor.Enabled = false;
        }

        private void handDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Tab:
                    // Shift+Tab starts the backward search from the grid's parent page, plain Tab
                    // searches forward from the grid, and the key is marked handled after either
                    // move.
                    if (e.Modifiers.Equals(Keys.Shift))
                    {
                        SelectNextControl(((HandDataGridView)sender).Parent, false, true, true, true);
                    }
                    else
                    {
                        SelectNextControl(((HandDataGridView)sender), true, true, true, true);
                    }
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }
    }
}
