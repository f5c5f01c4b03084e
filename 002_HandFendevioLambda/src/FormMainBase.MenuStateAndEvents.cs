/*
 * Keeps the main window's toolbar tools, report-menu tree nodes and ToolStrip items enabled or
 * disabled to match the data manager and the active MDI child, and routes menu, context-menu and
 * key commands to that child's row editor. MenuEnableSet is the broad refresh: it brackets its
 * changes with BeginUpdate and EndUpdate and sends each key through MenuEnableSetSub, which
 * applies one flag to the toolbar tool, the tree node and any ToolStrip item sharing that key. The
 * Change*State methods recompute smaller groups from state objects, and they AND most editing
 * flags with the negation of _dataManager.IsReadOnly, so read-only data disables data-changing
 * commands. Context-menu items carry a command string in their Tag, which ExecuteContextMenu turns
 * into clipboard messages to the editor or RowEdit calls. Other handlers size the recent-data
 * dropdown, open a file chosen from it, switch IME mode around toolbar use and restore saved
 * layout and settings to defaults.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolTip;
using Hand.Fendevio;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.BeltaRio;
using Hand.Fendevio.Athena.DenshiMaster;

namespace Hand.Fendevio.Lambda
{
    public partial class FormMainBase : System.Windows.Forms.Form
    {

        #region メニュー制御

        /// <summary>
        /// メニューの制御を行うメソッドです。
        /// </summary>
        protected void MenuEnableSetSub(string Key_, bool EnableFlag_)
        {
            // The toolbar tool and the tree node are looked up by the same key; if either lookup
            // throws, the rest of this try is skipped, so a key missing from the toolbar also
            // leaves the tree node untouched, but the switch below still runs.
            try
            {
                // Assigns only when the value differs; the same compare-then-assign pattern is
                // used for every target in this method.
                if (ultraToolbarsManager1.Tools[Key_].SharedProps.Enabled != EnableFlag_)
                {
                    ultraToolbarsManager1.Tools[Key_].SharedProps.Enabled = EnableFlag_;
                }

                if (this.ultraTreeTyohyoMenu.Nodes[Key_].Enabled != EnableFlag_)
                {
                    this.ultraTreeTyohyoMenu.Nodes[Key_].Enabled = EnableFlag_;
                }
            }
            catch
            {
                // Key_が未定義
            }

            // Only these keys have a ToolStrip counterpart; any other key, for example "保存" or
            // "印刷", changes nothing here. "左へ移動" maps to the item whose field name ends in 1.
            switch (Key_)
            {
                case "切り取り":
                    if (this.切り取りToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.切り取りToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "コピー":
                    if (this.コピーToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.コピーToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "貼り付け":
                    if (this.貼り付けToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.貼り付けToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "上書き":
                    if (this.上書きToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.上書きToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "項目の編集":
                    if (this.項目の編集toolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.項目の編集toolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;


                case "行の編集":
                    if (this.行の編集ToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.行の編集ToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "行の挿入":
                    if (this.行の挿入IToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.行の挿入IToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "行の削除":
                    if (this.行の削除DToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.行の削除DToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "行のコピー":
                    if (this.行のコピーCToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.行のコピーCToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "行の貼付け":
                    if (this.行の貼付けVToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.行の貼付けVToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "列の編集":
                    if (this.列の編集toolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.列の編集toolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "列の挿入":
                    if (this.列の挿入IToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.列の挿入IToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "列の削除":
                    if (this.列の削除DToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.列の削除DToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "列のコピー":
                    if (this.列のコピーCToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.列のコピーCToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "列の貼付け":
                    if (this.列の貼付けVToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.列の貼付けVToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "上へ移動":
                    if (this.上へ移動UToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.上へ移動UToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "左へ移動":
                    if (this.左へ移動UToolStripMenuItem1.Enabled != EnableFlag_)
                    {
                        this.左へ移動UToolStripMenuItem1.Enabled = EnableFlag_;
                    }
                    break;

                case "下へ移動":
                    if (this.下へ移動BToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.下へ移動BToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

                case "右へ移動":
                    if (this.右へ移動RToolStripMenuItem.Enabled != EnableFlag_)
                    {
                        this.右へ移動RToolStripMenuItem.Enabled = EnableFlag_;
                    }
                    break;

            }

        }

        /// <summary>
        /// Gets the window handle of the active child's row editor and sends message 769 with zero
        /// parameters. If Editor is not a Control the cast yields null, reading Handle throws, and
        /// the catch turns the command into a no-op; a null mdi_ ends the same way.
        /// </summary>
        protected virtual void CellCopy(FormMDIBase mdi_)
        {
            try
            {
                IntPtr CopyHwnd = (mdi_.Row.Editor as Control).Handle;
                SendMessage(CopyHwnd, 769, IntPtr.Zero, IntPtr.Zero);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as CellCopy with message 770; every failure, including a null mdi_ or a
        /// non-Control editor, is swallowed.
        /// </summary>
        protected virtual void CellPaste(FormMDIBase mdi_)
        {
            try
            {
                IntPtr Hwnd = (mdi_.Row.Editor as Control).Handle;
                SendMessage(Hwnd, 770, IntPtr.Zero, IntPtr.Zero);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as CellCopy with message 768, sent to the row editor's handle; any
        /// exception is ignored.
        /// </summary>
        protected virtual void CellCut(FormMDIBase mdi_)
        {
            try
            {
                IntPtr Hwnd = (mdi_.Row.Editor as Control).Handle;
                SendMessage(Hwnd, 768, IntPtr.Zero, IntPtr.Zero);
            }
            catch
            {
            }
        }

        /// <summary>
        /// When disabling, the info-bar caption is first rewritten with an empty value so the bar
        /// keeps no text from earlier data; when enabling, the caption is left for callers of
        /// SetHojinJohoBarCaption such as JohoBarChange. Exceptions from either step are swallowed.
        /// </summary>
        protected void MenuTextInitialize(string Key_, string Caption_, bool EnableFlag_)
        {
            try
            {
                if (!EnableFlag_)
                {
                    this.SetHojinJohoBarCaption(Key_, Caption_, "");
                }
                this.MenuEnableSetSub(Key_, EnableFlag_);
            }
            catch
            {
            }
        }

        /// <summary>
        /// メニューの制御を行うメソッドです。
        /// </summary>
        public virtual void MenuEnableSet()
        {
            // Both controls defer updates while many keys change; the finally block makes sure
            // each EndUpdate runs even when a step throws into the empty catch.
            ultraToolbarsManager1.BeginUpdate();
            ultraTreeTyohyoMenu.BeginUpdate();
            try
            {
                // IsDataAlive gates the general commands, the settings button and the info-bar
                // items; EnableFlag is then reused for unrelated conditions further down.
                bool EnableFlag = _dataManager.IsDataAlive;

                this.MenuEnableSetSub("編集", EnableFlag);
                this.MenuEnableSetSub("印刷", EnableFlag);
                this.MenuEnableSetSub("白紙印刷", EnableFlag);

                this.MenuEnableSetSub("帳票メニューの設定", EnableFlag);
                this.ultraButtonMenuSet.Enabled = EnableFlag;

                //法人情報バーの表示の更新とデータの未入力時の無効化
                this.MenuTextInitialize("法人No", LambdaMainProperty.NumberCaption, EnableFlag);
                this.MenuTextInitialize("法人名", LambdaMainProperty.NameCaption, EnableFlag);
                this.MenuTextInitialize("区分", LambdaMainProperty.SinkokuKubunCaption, EnableFlag);
                this.MenuTextInitialize("申告の種類", LambdaMainProperty.SinkokuKindCaption, EnableFlag);
                this.MenuTextInitialize("事業年度", LambdaMainProperty.JigyoNendoCaption, EnableFlag);
                // With no data the recalc toolbar is hidden here; while data exists its visibility
                // is left to ChangeRecalcState.
                if (!EnableFlag)
                {
                    this.toolbars.Toolbars["再計算ツールバー"].Visible = false;
                }

                // Preview needs an active child and GetProcessSelectToolEnable agreeing; with no
                // active child the call is skipped by short-circuit evaluation.
                EnableFlag = (this.ActiveMdiChild != null && this.GetProcessSelectToolEnable("印刷プレビュー", this.ActiveMdiChild.Name));
                this.MenuEnableSetSub("印刷プレビュー", EnableFlag);

                // Enabled only when a file path exists, differs from TempFilePath and the data is
                // writable; for example, data whose FilePath equals TempFilePath keeps "別名で保存する"
                // disabled.
                EnableFlag = (!string.IsNullOrEmpty(_dataManager.FilePath) && _dataManager.FilePath != _dataManager.TempFilePath && !_dataManager.IsReadOnly);
                this.MenuEnableSetSub("別名で保存する", EnableFlag);

                // With no active child the row and column items are recomputed from a freshly
                // constructed RowEditState.
                if (this.ActiveMdiChild == null)
                {
                    this.ChangeRowEditState(new RowEditState());
                }

                this.ChangeSaveState();

                this.ChangeReadOnlyState();

                // A single child that is disposing counts as no child: overwrite and "項目の編集" are
                // turned off. Passing false to ChangeSelectComboBox avoids its cast of
                // ActiveMdiChild.
                if (this.MdiChildren.Length == 1 && this.MdiChildren[0].Disposing)
                {
                    this.ChangeOverWeiteState(false);
                    this.ChangeSelectComboBox(false);
                }

                // Tabbed MDI follows the check of "タブ表示"; if that tool is not a StateButtonTool
                // the null cast throws into the empty catch and the EndUpdate calls still run.
                EnableFlag = (this.ultraToolbarsManager1.Tools["タブ表示"] as StateButtonTool).Checked;
                ultraTabbedMdiManager1.Enabled = EnableFlag;
            }
            catch (Exception)
            {
            }
            finally
            {
                ultraToolbarsManager1.EndUpdate();
                ultraTreeTyohyoMenu.EndUpdate();

            }

        }

        /// <summary>
        /// ToolTipManager設定メソッドです。
        /// </summary>
        private void TreeTooltipInitialize()
        {
            // One tooltip info object is registered for the tree, then its title and text are set
            // on that same object.
            treeToolTipInfo = new UltraToolTipInfo();
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraTreeTyohyoMenu, treeToolTipInfo);
            treeToolTipInfo.ToolTipTitle = "帳票メニュー";
            treeToolTipInfo.ToolTipText = "編集したい帳票名をクリックして下さい。" + Environment.NewLine + "入力画面が開きます。";
        }

        #endregion

        #region 状況アクション

        /// <summary>
        /// ウィンドウ制御のモード取得
        /// </summary>
        protected virtual bool GetProcessSelectToolEnable(string processType_, string formName_)
        {
            // Only "印刷プレビュー" is evaluated; any other process type returns false.
            bool flag = false;
            switch (processType_)
            {
                case "印刷プレビュー":
                    flag = (MdiChildren.Length > 0);
                    // A lone child that is disposing does not count, so while the last form closes
                    // preview is off even though MdiChildren.Length is still 1.
                    if (this.MdiChildren.Length == 1 && this.MdiChildren[0].Disposing)
                    {
                        flag = false;
                    }

                    break;
            }
            return flag;
        }

        /// <summary>
        /// 現在アクティブな帳票をツリービューで選択
        /// </summary>
        public virtual void TreeActive()
        {
            try
            {
                // The tree node key is the child form's Name; if no node matches, or anything else
                // fails, the exception is caught and the selection stays as it was.
                if (this.ActiveMdiChild is FormMDIBase)
                {
                    string key = (this.ActiveMdiChild as FormMDIBase).Name;
                    this.ultraTreeTyohyoMenu.GetNodeByKey(key).Selected = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 読取専用モードの更新を行うメソッドです。
        /// </summary>
        protected void ChangeReadOnlyState()
        {
            // The read-only indicator is visible exactly when the data is read-only.
            this.ultraToolbarsManager1.Tools["読み取り専用モード"].SharedProps.Visible = _dataManager.IsReadOnly;
        }

        /// <summary>
        /// 保存状態の変更を行うメソッドです。
        /// </summary>
        protected void ChangeSaveState()
        {
            // Example: Modified true and IsReadOnly false enables "保存"; read-only data keeps it
            // disabled even when modified.
            this.MenuEnableSetSub("保存", _dataManager.Modified && !_dataManager.IsReadOnly);
        }

        /// <summary>
        /// 再計算ボタンの更新を行うメソッドです。
        /// </summary>
        /// <param name="recalcButtonVisible_"></param>
        protected void ChangeRecalcState(bool recalcButtonVisible_)
        {
            // Writes only on change, like MenuEnableSetSub.
            if (this.toolbars.Toolbars["再計算ツールバー"].Visible != recalcButtonVisible_)
            {
                this.toolbars.Toolbars["再計算ツールバー"].Visible = recalcButtonVisible_;
            }
        }

        /// <summary>
        /// 状態の変更を行うメソッドです。
        /// </summary>
        protected void ChangeCellEditState(CellEditState cellEditState_)
        {
            // Cut and paste change data, so they also require writable data; copy depends only on
            // the cell state.
            this.MenuEnableSetSub("切り取り", cellEditState_.IsCut && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("コピー", cellEditState_.IsCopy);
            this.MenuEnableSetSub("貼り付け", cellEditState_.IsPaste && !_dataManager.IsReadOnly);
        }

        /// <summary>
        /// 状態の変更を行うメソッドです。
        /// </summary>
        protected void ChangeRowEditState(RowEditState rowEditState_)
        {
            // Row items need IsLength plus their own flag and writable data; IsTop gates moving up
            // and IsBottom moving down. Example: IsLength true, IsInsert true, IsDelete false,
            // writable data gives "行の編集" and "行の挿入" on and "行の削除" off.
            this.MenuEnableSetSub("行の編集", rowEditState_.IsLength && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("行の挿入", rowEditState_.IsLength && rowEditState_.IsInsert && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("行の削除", rowEditState_.IsLength && rowEditState_.IsDelete && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("行のコピー", rowEditState_.IsLength && rowEditState_.IsCopy && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("行の貼付け", rowEditState_.IsLength && rowEditState_.IsPaste && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("上へ移動", rowEditState_.IsTop && rowEditState_.IsLength && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("下へ移動", rowEditState_.IsBottom && rowEditState_.IsLength && !_dataManager.IsReadOnly);

            // Column items reuse the same Insert, Delete, Copy and Paste flags with IsSide in
            // place of IsLength; IsTop gates moving left and IsBottom moving right, so "左へ移動"
            // pairs with "上へ移動" and "右へ移動" with "下へ移動".
            this.MenuEnableSetSub("列の編集", rowEditState_.IsSide && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("列の挿入", rowEditState_.IsSide && rowEditState_.IsInsert && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("列の削除", rowEditState_.IsSide && rowEditState_.IsDelete && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("列のコピー", rowEditState_.IsSide && rowEditState_.IsCopy && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("列の貼付け", rowEditState_.IsSide && rowEditState_.IsPaste && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("右へ移動", rowEditState_.IsBottom && rowEditState_.IsSide && !_dataManager.IsReadOnly);
            this.MenuEnableSetSub("左へ移動", rowEditState_.IsTop && rowEditState_.IsSide && !_dataManager.IsReadOnly);
        }

        /// <summary>
        /// Shows the paging toolbar only when the state requests paging, inside SuspendLayout and
        /// ResumeLayout, with try/finally so layout resumes even after an exception. Example:
        /// MaxMeisaiCount 50, CurrentPage 1, MaxPage 3 gives captions "前の50件" and "次の50件", DBPrev
        /// disabled, DBNext enabled and page label "1/3"; on page 3 DBNext is disabled.
        /// </summary>
        protected void ChangePageState(PageState pageState_)
        {
            this.SuspendLayout();
            try
            {
                if (pageState_.IsPageChange)
                {
                    this.Toolbars.Toolbars["ページ変更ツールバー"].Visible = true;
                    this.Toolbars.Tools["DBPrev"].SharedProps.Caption = string.Format("前の{0}件", pageState_.MaxMeisaiCount.ToString());
                    this.Toolbars.Tools["DBPrev"].SharedProps.Enabled = pageState_.CurrentPage > 1;   //メニューの制御を行う
                    this.Toolbars.Tools["DBNext"].SharedProps.Caption = string.Format("次の{0}件", pageState_.MaxMeisaiCount.ToString());
                    this.Toolbars.Tools["DBNext"].SharedProps.Enabled = pageState_.CurrentPage < pageState_.MaxPage;   //メニューの制御を行う
                    this.Toolbars.Tools["DBPageNo"].SharedProps.Caption = string.Format("{0}/{1}", pageState_.CurrentPage.ToString(), pageState_.MaxPage.ToString());
                }
                else
                {
                    this.Toolbars.Toolbars["ページ変更ツールバー"].Visible = false;
                }
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// 項目の編集の可/不可状態を変更する。
        /// </summary>
        protected void ChangeSelectComboBox(bool overWrite_)
        {
            // The true path needs ActiveMdiChild to be a FormMDIBase: the direct cast throws for
            // another form type, and a null child fails at GetActiveFldNo.
            if (overWrite_)
            {
                FormMDIBase formMDIBase = (FormMDIBase)ActiveMdiChild;

                string fldNo = formMDIBase.GetActiveFldNo();
                bool hasHeadEmpty = ListManager.HasHeadEmpty(fldNo);
                bool canDelete = ListManager.CanDelete(fldNo);
                bool canSort = ListManager.CanSort(fldNo);
                // tmp is the field's list as a two-dimensional array; Length counts every element,
                // so halving it yields the row count of a two-column list, for example a 3×2 array
                // gives 3.
                string[,] tmp = _dataManager[fldNo].L[null];
                int listIndexRows = tmp.Length / 2;
                // Editing is refused for a list of at most one row, for exactly two rows when the
                // list has a head empty entry, and for a list that can be neither deleted from nor
                // sorted; otherwise the caller's true is kept.
                if (listIndexRows <= 1)
                {
                    overWrite_ = false;
                }
                else if (listIndexRows == 2 && hasHeadEmpty != false)
                {
                    overWrite_ = false;
                }
                else if (!canDelete && !canSort)
                {
                    overWrite_ = false;
                }

                this.MenuEnableSetSub("項目の編集", overWrite_);
                return;
            }

            this.MenuEnableSetSub("項目の編集", overWrite_);
        }

        /// <summary>
        /// Reads the active field's attribute: for a Rows editor from the active DataRow column
        /// "A_" plus the field's column name, otherwise from the field's A value in the data
        /// manager. Any failure or non-FormMDIBase child keeps the default 上書計算, so the method
        /// returns true only when the attribute is 上書入力.
        /// </summary>
        private bool IsOverWriteState()
        {
            FieldAttribute attr = FieldAttribute.上書計算;
            try
            {
                if (this.ActiveMdiChild is FormMDIBase)
                {
                    FormMDIBase mdi = (FormMDIBase)this.ActiveMdiChild;
                    if (mdi.Row is Rows)
                    {
                        DataRow dr = mdi.GetActiveRow();
                        attr = (FieldAttribute)dr["A_" + Utility.GetColumnName(mdi.GetActiveFldNo())];
                    }
                    else
                    {
                        attr = _dataManager[mdi.GetActiveFldNo()].A;
                    }
                }
            }
            catch
            {
            }

            if (attr == FieldAttribute.上書入力) return true;

            return false;
        }

        /// <summary>
        /// 上書きボタンのチェック状態を変更する。
        /// </summary>
        protected void ChangeOverWeiteState(bool overWrite_)
        {
            // Enabled follows the caller's flag and writable data, while the check mark follows
            // the field attribute from IsOverWriteState independently of enabled.
            MenuEnableSetSub("上書き", overWrite_ && !_dataManager.IsReadOnly);
            (this.ultraToolbarsManager1.Tools["上書き"] as StateButtonTool).Checked = IsOverWriteState();
        }
        #endregion

        #region グリッド制御
        /// <summary>
        /// Passes whether Shift is held to the active row's ChangeSelectComboBox; nothing happens
        /// when the active child is not a FormMDIBase.
        /// </summary>
        private void ExecuteF8(bool isShift_)
        {
            if (this.ActiveMdiChild is FormMDIBase)
            {
                FormMDIBase mdi = (FormMDIBase)this.ActiveMdiChild;
                mdi.Row.ChangeSelectComboBox(isShift_);
            }
        }

        /// <summary>
        /// Acts only when the toolbar check and the field attribute disagree, for example after the
        /// "上書き" context command flipped the check; the row is flagged for attribute calculation
        /// and asked to change its overwrite state, which brings the data in line with the check.
        /// </summary>
        private void ExecuteF9()
        {
            if (this.ActiveMdiChild is FormMDIBase)
            {
                if (IsOverWriteState() != (this.ultraToolbarsManager1.Tools["上書き"] as StateButtonTool).Checked)
                {   //チェック状態とデータと不一致
                    FormMDIBase mdi = (FormMDIBase)this.ActiveMdiChild;
                    mdi.Row.IsAtrCalc = true;
                    mdi.Row.ChangeOverWrite();
                }
            }
        }
        #endregion

        #region イベント

        /// <summary>
        /// キーが押されたときの処理を行うメソッドです。
        /// </summary>
        private void FormMainBase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only F8 is handled; e.Shift is passed straight through to ExecuteF8.
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (e.Shift)
                    {
                        this.ExecuteF8(true);
                    }
                    else
                    {
                        this.ExecuteF8(false);
                    }
                    break;
            }
        }

        /// <summary>
        /// UltraToolbarManagerのToolがアクティブになったときに呼ばれます。
        /// </summary>
        private void ultraToolbarsManager1_AfterToolActivate(object sender, ToolEventArgs e)
        {
            // Turns IME off on the active editor while a toolbar tool is active;
            // ultraToolbarsManager1_AfterToolDeactivate restores the cell's own mode afterwards.
            // Any failure is ignored.
            try
            {
                if (this.MdiChildren.Length > 0 && this.ActiveMdiChild is FormMDIBase)
                {
                    FormMDIBase mdi = (FormMDIBase)this.ActiveMdiChild;
                    if (mdi.Row.Editor is Control)
                    {
                        (mdi.Row.Editor as Control).ImeMode = ImeMode.Off;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refreshes the number, name, division and fiscal-year captions from current data; "申告の種類"
        /// is not rewritten here.
        /// </summary>
        private void JohoBarChange(object sender_, EventArgs eventArgs_)
        {
            this.SetHojinJohoBarCaption("法人No", LambdaMainProperty.NumberCaption, _dataManager["X_Number"].S);
            this.SetHojinJohoBarCaption("法人名", LambdaMainProperty.NameCaption, _dataManager[LambdaMainProperty.NameField].S);
            this.SetHojinJohoBarCaption("区分", LambdaMainProperty.SinkokuKubunCaption, LambdaMainProperty.ShinkokuKubunString(_dataManager["X_SHINKOKUKBNkubunCD"].S));
            this.SetHojinJohoBarCaption("事業年度", LambdaMainProperty.JigyoNendoCaption, LambdaMainProperty.JigyoNendoFormatedString(_dataManager));
        }

        /// <summary>
        /// Builds caption, " ： ", text, then two ideographic spaces; for example caption "A" and
        /// text "B" give "A ： B" followed by the two spaces, and an empty text leaves just the
        /// caption and separator.
        /// </summary>
        protected void SetHojinJohoBarCaption(string Key_, string Caption_, string Text_)
        {
            this.ultraToolbarsManager1.Tools[Key_].SharedProps.Caption = Caption_ + " ： " + Text_ + "\u3000\u3000";
        }

        /// <summary>
        /// Pushes the configured color index to every open FormMDIBase child; children of other
        /// types are skipped.
        /// </summary>
        protected void MdiBaseRowColorSet()
        {
            //ini設定を今のMDI画面にも反映させる
            LaColorIndex col1 = this.configManager.Setting.ColorIndex;
            foreach (System.Windows.Forms.Form child in this.MdiChildren)
            {
                if (child is FormMDIBase)
                {
                    (child as FormMDIBase).CalcColor = col1;
                }
            }
        }

        #endregion

        #region 入力画面制御

        /// <summary>
        /// 右クリック時のコンテキストメニュー選択
        /// </summary>
        private void ExecuteContextMenu(string menu_)
        {
            // With no active child mdi is null: the cell commands then fail inside their own try,
            // and the "上書き" and "項目の編集" branches check for null before LeaveCell. A
            // non-FormMDIBase child makes this cast throw.
            FormMDIBase mdi = (FormMDIBase)this.ActiveMdiChild;
            switch (menu_)
            {
                case "切り取り":
                    CellCut(mdi);
                    break;

                case "コピー":
                    CellCopy(mdi);
                    break;

                case "貼り付け":
                    CellPaste(mdi);
                    break;

                case "上書き":
                    // Toggles only while the toolbar tool is enabled. LeaveCell ends the current
                    // edit first; the check is then set opposite to the field attribute, creating
                    // the mismatch that ExecuteF9 looks for.
                    if (this.ultraToolbarsManager1.Tools[menu_].SharedProps.Enabled)
                    {

                        if (mdi != null && mdi.Row != null && mdi.Row.Editor != null)
                        {
                            (mdi.Row.Editor as Controls.IInputCompo).LeaveCell();
                        }

                        (this.ultraToolbarsManager1.Tools["上書き"] as StateButtonTool).Checked = (!IsOverWriteState());
                    }
                    break;

                case "項目の編集":

                    if (mdi != null && mdi.Row != null && mdi.Row.Editor != null)
                    {
                        (mdi.Row.Editor as Controls.IInputCompo).LeaveCell();
                    }
                    // The cell is left before the list editor opens, as in the overwrite branch.
                    this.ListEditFormShowProc();
                    break;

                // Row and column variants pass the same DBEditType; up and left share 上へ移動, down
                // and right share 下へ移動.
                case "行の挿入":
                case "列の挿入":
                    this.RowEdit(mdi, DBEditType.挿入);
                    break;

                case "行の削除":
                case "列の削除":
                    this.RowEdit(mdi, DBEditType.削除);
                    break;

                case "行のコピー":
                case "列のコピー":
                    this.RowEdit(mdi, DBEditType.コピー);
                    break;

                case "行の貼付け":
                case "列の貼付け":
                    this.RowEdit(mdi, DBEditType.貼付け);
                    break;

                case "上へ移動":
                case "左へ移動":
                    this.RowEdit(mdi, DBEditType.上へ移動);
                    break;

                case "下へ移動":
                case "右へ移動":
                    this.RowEdit(mdi, DBEditType.下へ移動);
                    break;
            }
        }
        #endregion

        #region jumpList
        /// <summary>
        /// Items without a Tag are ignored; the Tag text must equal one of the case strings in
        /// ExecuteContextMenu, otherwise the click does nothing.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag != null)
            {
                this.ExecuteContextMenu(e.ClickedItem.Tag.ToString());
            }
        }
        /// <summary>
        /// Submenu clicks under the row-edit item use the same Tag routing as the context menu.
        /// </summary>
        private void 行の編集ToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag != null)
            {
                this.ExecuteContextMenu(e.ClickedItem.Tag.ToString());
            }
        }
        /// <summary>
        /// Submenu clicks under the column-edit item use the same Tag routing.
        /// </summary>
        private void 列の編集toolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag != null)
            {
                this.ExecuteContextMenu(e.ClickedItem.Tag.ToString());
            }
        }
        #endregion

        #region 最後に開いたデータ一覧

        private void ultraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "ファイル")
            {
                // The recent-data item is enabled only when the open-file log has at least one
                // entry.
                this.ultraToolbarsManager1.Tools["最近開いたデータ"].SharedProps.Enabled = (configManager.Setting.OpenFileLog.Count == 0) ? false : true;
            }

            // The list starts at 70% of the form width. Whichever side of the tool has more
            // working-area space is chosen; if the list would overflow on that side it shrinks to
            // 70% of the gap. Example: working area 0 to 1920, tool 100 to 180, form width 2600
            // gives 1820; the right side wins, 180 + 1820 overflows 1920, so the width becomes
            // (1920 − 180) × 0.7 = 1218.
            if (e.Tool.Key == "最近開いたデータ")
            {
                this.UCDataListRecentOpen.Width = (int)(this.Width * 0.7);
                Rectangle screen = Screen.GetWorkingArea(this);
                if (screen.Right - e.Tool.Bounds.Right > e.Tool.Bounds.Left - Screen.GetWorkingArea(this).Left)
                {
                    if (e.Tool.Bounds.Right + this.UCDataListRecentOpen.Width > Screen.GetWorkingArea(this).Right)
                    {
                        this.UCDataListRecentOpen.Width = (int)((Screen.GetWorkingArea(this).Right - e.Tool.Bounds.Right) * 0.7);
                    }
                }
                else
                {
                    if (e.Tool.Bounds.Left - this.UCDataListRecentOpen.Width < Screen.GetWorkingArea(this).Left)
                    {
                        this.UCDataListRecentOpen.Width = (int)((e.Tool.Bounds.Left - Screen.GetWorkingArea(this).Left) * 0.7);
                    }
                }
                // Height is 70% of the form height, reduced to 70% of the working-area height only
                // when it would exceed that area; for example form height 1400 on a 1040-high area
                // gives 980, then 728.
                this.UCDataListRecentOpen.Height = (int)(this.Height * 0.7);
                if (this.UCDataListRecentOpen.Height > Screen.GetWorkingArea(this).Height)
                {
                    this.UCDataListRecentOpen.Height = (int)(Screen.GetWorkingArea(this).Height * 0.7);
                }
                // The log entries are listed into the control before the dropdown opens.
                this.configManager.Setting.OpenFileLogListUp();
            }
        }
        private void userControlDataList1_MouseClick(object sender, MouseEventArgs e)
        {
            // Hit-tests the click point in the grid; only clicks that land on a row open an entry,
            // so header or empty-area clicks are ignored.
            Infragistics.Win.UIElement mouseOverElement = this.UCDataListRecentOpen.ultraGridDataList.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            object context = mouseOverElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
            Infragistics.Win.UltraWinGrid.UltraGridRow ugButton = context as Infragistics.Win.UltraWinGrid.UltraGridRow;

            if (ugButton != null)
            {
                ActionMethodByGridSelected();
            }
        }
        private void userControlDataList1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with no modifiers opens the entry when the grid's active row is selected.
            if (e.KeyCode == Keys.Return && e.Modifiers == Keys.None && this.UCDataListRecentOpen.ultraGridDataList.ActiveRow.Selected)
            {
                ActionMethodByGridSelected();
            }
        }
        private void ActionMethodByGridSelected()
        {
            // The first selected entry is used as the file path to compare with and open.
            string fileInfo = this.UCDataListRecentOpen.SelectDatas[0];

            // Choosing the file already open reloads nothing: the File popup closes and the basic
            // information table is shown.
            if (fileInfo == this._dataManager.FilePath)
            {
                //法人を開いていて選択した法人と同じなら、法人基本情報を表示
                (this.ultraToolbarsManager1.Tools["ファイル"] as PopupMenuTool).ClosePopup();
                ShowKihonJohoTable();
            }
            else
            {
                //法人を開いていないか選択した法人と違うなら

                //今開いている帳票を閉じる
                if (!CloseMdiChild())
                {
                    // A false result from CloseMdiChild or SaveWithConfirm aborts before anything
                    // is loaded.
                    return;
                }

                // XML storage types are set before SaveWithConfirm, so they are in place for that
                // step and for OpenProc.
                this._dataManager.StorageForLoad = lambdaStorage;
                this._dataManager.LoadDBType = DBType.dbXML;
                this._dataManager.SaveDBType = DBType.dbXML;
                if (!SaveWithConfirm("02", "データを開く"))
                {
                    return;
                }

                try
                {
                    // On success the path now held by the data manager, not fileInfo, is logged
                    // and same-directory confirmation is turned off; on false the method returns
                    // without refreshing menus.
                    if (this.OpenProc(fileInfo, false))
                    {
                        this.configManager.Setting.OpenFileLogAdd(this._dataManager.FilePath);
                        this._dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
                    }
                    else
                    {
                        return;
                    }
                }
                catch (LambdaException le)
                {
                    // Load failures are shown as message M36 with details; other exceptions are
                    // wrapped in a LambdaException to get the same detail text, and MenuEnableSet
                    // still runs afterwards.
                    this.messageManagerLambda.MessageShow("M36", new string[] { le.GetExceptionDetailString() });
                }
                catch (Exception ex)
                {
                    this.messageManagerLambda.MessageShow("M36", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
                }

                this.MenuEnableSet();
            }
        }
        #endregion

        #region 帳票メニューツリービュー
        /// <summary>
        /// Opens the report of the first selected node, passing its key and display text.
        /// </summary>
        private void ultraTreeTyohyoMenu_AfterNodeSelect()
        {
            if (this.ultraTreeTyohyoMenu.SelectedNodes.Count > 0)
            {
                TyouhyouShow(ultraTreeTyohyoMenu.SelectedNodes[0].Key, ultraTreeTyohyoMenu.SelectedNodes[0].Text);
            }
        }
        #endregion

        #region バージョン情報

        /// <summary>
        /// The master file name gets its version from MasterFileLibrary; any other name is read as
        /// a file's ProductVersion. Any exception leaves the result "0".
        /// </summary>
        private string GetVersion(string moduleName_)
        {
            string ret = "0";
            try
            {
                if (moduleName_ == BeltaRioConfigManager.MASTER_FILENAME)
                {
                    ret = MasterFileLibrary.GetMasterFileVersion();
                }
                else
                {
                    FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(moduleName_);
                    ret = fvi.ProductVersion;
                }
            }
            catch (Exception)
            {
            }

            return ret;
        }
        #endregion

        #region レイアウト設定関連
        /// <summary>
        /// Restores the editor's IME mode from its cell for laTextBox and laComboBox, undoing the
        /// IME-off set when a tool activated; other editor types keep IME off.
        /// </summary>
        private void ultraToolbarsManager1_AfterToolDeactivate(object sender, ToolEventArgs e)
        {
            try
            {
                if (this.MdiChildren.Length > 0 && this.ActiveMdiChild is FormMDIBase)
                {
                    FormMDIBase mdi = (FormMDIBase)this.ActiveMdiChild;
                    if (mdi.Row.Editor is laTextBox)
                    {
                        (mdi.Row.Editor as laTextBox).ImeMode = (mdi.Row.Editor as laTextBox).Cell.ImeMode;
                    }
                    else if (mdi.Row.Editor is laComboBox)
                    {
                        (mdi.Row.Editor as laComboBox).ImeMode = (mdi.Row.Editor as laComboBox).Cell.ImeMode;
                    }
                }
            }
            catch
            {
            }
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
        }

        #endregion

        #region Lambda.xmlのリセット
        /// <summary>
        /// Lambda.xmlをリセットしてデフォルト状態にする。
        /// </summary>
        /// <returns>完了・処理中止の別</returns>
        protected virtual bool UltraSettingReset()
        {
            //0.初期状態に戻しますか？
            string ret = messageManagerLambda.MessageShow("M46");
            // Any answer other than "M46Yes" cancels with nothing changed and returns false.
            if (ret != "M46Yes")
            {
                return false;
            }

            // The reset steps run in order; an exception in any step skips the rest and returns
            // false with earlier steps already applied, and the finally block repaints either way.
            try
            {
                // メニューのスタイルをリセット
                ultraToolbarsManager1.LoadFromXml(Path.Combine(Application.StartupPath, "ultraToolbarsManagerDefault.xml"));
                // Toolbar and dock layouts are reloaded from default XML files in the
                // application's startup folder.
                ultraDockManager1.LoadFromXML(Path.Combine(Application.StartupPath, "ultraDockManagerDefault.xml"));

                // These forms are created only to run their DefaultSettingLoad and are disposed at
                // once by using.
                using (FormOpenBase form = new FormOpenBase())
                {
                    form.DefaultSettingLoad();
                }
                using (FormBackupBase form = new FormBackupBase(_dataManager, null, true))
                {
                    form.DefaultSettingLoad();
                }

                // After the settings reset the work and data directories are reset and the
                // recent-data list control is assigned again to Setting.
                this.configManager.SettingReset();
                this.configManager.Setting.WorkDirectoryReset();
                this.configManager.Setting.OldFendevioDataDirectoryReset();
                this.configManager.Setting.OpenFileLogDataListControl = this.UCDataListRecentOpen;
                // The window returns to normal state at the default size, centered on screen.
                this.WindowState = FormWindowState.Normal;
                this.Size = new System.Drawing.Size(defaultFormWidth, defaultFormHeight);
                this.CenterToScreen();

                // Saving freshly constructed settings objects writes default contents into the
                // column and filter setting files.
                ColumnSettingForSave setting1 = new ColumnSettingForSave();
                setting1.FileName = UserControlDataList.COLUMNSETTING_FILENAME;
                setting1.Save<ColumnSettingForSave>();
                using (FormBackupLogBase frm = new FormBackupLogBase())
                {
                    frm.SettingFileReset();
                }

                FilterManager setting2 = new FilterManager();
                setting2.FileName = UserControlDataList.FILTERSETTING_FILENAME;
                setting2.Save<FilterManager>();

                // The menu is rebuilt and enabled states recomputed, so the reloaded toolbars
                // reflect the current data.
                LoadMenu();
                MenuEnableSet();
            }
            catch
            {
                return false;
            }
            finally
            {
                this.Invalidate();
            }
            return true;
        }
        #endregion
    }
}
