/*
 * Applies user edits and option changes to the open MDI child forms and the shared `_dataManager`,
 * and runs the one-time data migrations at startup. A row edit goes to `_dataManager.DBRowEdit`,
 * then every child of the owning main form is redrawn, and then the cursor is placed on a new row,
 * possibly on another page. Option changes read `configManager.Setting` and push its values into
 * the data manager, each child form, the dock pane and every toolbar. Child forms are found by
 * name, closed, or opened through the same toolbar click handler the user triggers. The legacy
 * ini, list and demo data migrations swallow their own exceptions, so startup continues when one
 * fails.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Legacy;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win;

namespace Hand.Fendevio.Lambda
{
    public partial class FormMainBase : Form
    {
        /// <summary>
        /// Every case reaches the main form through `mdi_.Parent.Parent` (the MDI client area, then
        /// the form that owns it) and skips the redraw when that is not a `FormMainBase`. Whatever
        /// the edit type, even one with no case, `StateChange`, a final `MoveFieldNo` to the
        /// current position and `JigyosyoFormAllClose` run after the switch.
        /// </summary>
        private void RowEdit(FormMDIBase mdi_, DBEditType type_)
        {
            int oldIndex;

            switch (type_)
            {
                case DBEditType.コピー:
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.コピー);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    break;
                case DBEditType.削除:
                    // The index is taken before the delete so the cursor can return to the same
                    // position afterwards. If `mdi_.Row` is not a `Rows`, this index is used
                    // unchanged.
                    oldIndex = mdi_.GetActiveRowIndex();
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.削除);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    if (mdi_.Row is Rows)
                    {
                        // The row count is read after the edit and redraw. For example, with 4
                        // rows left and oldIndex 4, oldIndex becomes 3; with 0 or 1 rows it
                        // becomes 0.
                        if ((mdi_.Row as Rows).DataRows.Length <= 1)
                        {
                            oldIndex = 0;
                        }
                        else if ((mdi_.Row as Rows).DataRows.Length <= oldIndex)
                        {
                            oldIndex = (mdi_.Row as Rows).DataRows.Length - 1;
                        }
                    }

                    mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), oldIndex);
                    break;
                case DBEditType.挿入:
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.挿入);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    break;
                case DBEditType.貼付け:
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.貼付け);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    break;
                case DBEditType.上へ移動:
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.上へ移動);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }

                    // When paging is on and the cursor is already on index 0, the previous page is
                    // opened at slot `MaxMeisaiCount - 1`, its last row. Without paging the cursor
                    // stays on the top row.
                    if (mdi_.GetIsPageChange())
                    {
                        if (mdi_.GetActiveRowIndex() - 1 >= 0)
                        {
                            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() - 1);
                        }
                        else
                        {
                            (mdi_.Row as Rows).PrevPageChange((mdi_.Row as Rows).MaxMeisaiCount - 1);
                        }
                    }
                    else
                    {
                        if (mdi_.GetActiveRowIndex() - 1 >= 0)
                        {
                            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() - 1);
                        }
                    }
                    break;
                case DBEditType.下へ移動:
                    _dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.下へ移動);
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    // When paging is on and the cursor is on the last row, the child moves to the
                    // next page. Otherwise the cursor moves down one row, or stays on the last row
                    // when paging is off.
                    if (mdi_.GetIsPageChange())
                    {
                        if (mdi_.GetActiveRowIndex() + 1 < (mdi_.Row as Rows).DataRows.Length)
                        {
                            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() + 1);
                        }
                        else
                        {
                            mdi_.NextPageChange();
                        }
                    }
                    else
                    {
                        if (mdi_.GetActiveRowIndex() + 1 < (mdi_.Row as Rows).DataRows.Length)
                        {
                            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() + 1);
                        }
                    }
                    break;
            }
            // This runs for every edit type. The final `MoveFieldNo` reapplies the position the
            // child reports after the case above.
            mdi_.StateChange();
            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());

            // Virtual and empty in this class, so any closing happens only in an override.
            JigyosyoFormAllClose();
        }

        /// <summary>
        /// Does nothing when there is no active child or it is not a `FormMDIBase`.
        /// </summary>
        protected void NextPageChange()
        {
            if (ActiveMdiChild is FormMDIBase)
            {
                (ActiveMdiChild as FormMDIBase).NextPageChange();
            }
        }

        protected void PrevPageChange()
        {
            if (ActiveMdiChild is FormMDIBase)
            {
                (ActiveMdiChild as FormMDIBase).PrevPageChange();
            }
        }

        /// <summary>
        /// Hook called by `ListEditFormShowProc` only after the list dialog returns OK, with the
        /// edited field number.
        /// </summary>
        protected virtual void AfterListEdit(string fieldName_)
        {
        }

        public void RedrawMDIChildren()
        {
            // An exception from one child's `ReDraw` is swallowed, so the remaining children are
            // still redrawn.
            foreach (Form item in MdiChildren)
            {
                try
                {
                    if (item is FormMDIBase)
                    {
                        (item as FormMDIBase).ReDraw();
                    }
                }
                catch (System.Exception)
                {
                }
            }
            //再計算はしない
        }

        private void ultraToolbarsManager1_BeforeToolActivate(object sender, CancelableToolEventArgs e)
        {
        }

        /// <summary>
        /// Call after the options change so the running objects match `configManager.Setting`. The
        /// autosave timer is only stopped, when the interval is zero or less; a positive interval
        /// leaves the timer as it is here.
        /// </summary>
        protected void AfterOptionSetProc()
        {
            //自動補完モード
            _dataManager.AllCalculate = configManager.Setting.IsRealTimeCalc;
            //自動保存
            if (configManager.Setting.AutoSaveInterval <= 0)
            {
                _dataManager.StopTimer();
            }
            //計算式で参照されているセルの色設定
            LaColorIndex worksettingCellColorset = configManager.Setting.ColorIndex;
            foreach (Form MdiChild in MdiChildren)
            {
                if (MdiChild is FormMDIBase)
                {
                    (MdiChild as FormMDIBase).CalcColor = worksettingCellColorset;
                }
            }
            //明細メニュー表示設定
            if (GetMainPane() != null)
            {
                // When the tree is not used, a docked pane is pinned before closing; a floating
                // pane is closed directly.
                if (configManager.Setting.IsTyouhyouTreeUse)
                {
                    mainPane.Closed = false;
                }
                else
                {
                    if (mainPane.DockedLocation != DockedLocation.Floating)
                    {
                        mainPane.Pin();
                    }
                    mainPane.Closed = true;
                }
            }

            //ツールバーボタンサイズ設定
            DefaultableBoolean isSmallButton = (configManager.Setting.IsToolBarSmallIcon ? DefaultableBoolean.False : DefaultableBoolean.True);

            // The toolbar with key `HojinInfoToolBar` keeps its own image size.
            foreach (UltraToolbar me in Toolbars.Toolbars)
            {
                //法人情報ツールバーには未反映
                if (me.Key != "HojinInfoToolBar")
                {
                    me.Settings.UseLargeImages = isSmallButton;
                    ToolSetting(me.Tools, isSmallButton);
                }
            }
        }

        /// <summary>
        /// Recurses into popup menus at any depth and sets `UseLargeImages` on each. Other tool
        /// types are left untouched because only `PopupMenuTool` items are handled.
        /// </summary>
        private void ToolSetting(ToolsCollection tools_, DefaultableBoolean isSmall_)
        {
            foreach (ToolBase item in tools_)
            {
                if (item is PopupMenuTool)
                {
                    (item as PopupMenuTool).Settings.UseLargeImages = isSmall_;
                    ToolSetting((item as PopupMenuTool).Tools, isSmall_);
                }
            }
        }

        /// <summary>
        /// Both names are required. The named child is closed if it is open, and the other is
        /// opened by replaying a toolbar click on the tool with key `OpenFormName_`, so it goes
        /// through the same path as a user click. The `finally` ends the status bar update even on
        /// the early return when no tool is found.
        /// </summary>
        public void ChildFormChange(string CloseFormName_, string OpenFormName_)
        {
            if (string.IsNullOrEmpty(CloseFormName_) || string.IsNullOrEmpty(OpenFormName_))
            {
                return;
            }

            ultraStatusBar1.BeginUpdate();    // 再描画停止
            try
            {
                //子フォーム検索
                FormMDIBase fm = SearchChildForm(CloseFormName_);
                //閉じるフォームを閉じる
                if (fm != null)
                {
                    fm.Close();
                }
                //ツール配列から開く表単票を検索
                ToolBase toolBase = Toolbars.Tools[OpenFormName_];
                if (toolBase == null)
                {
                    return;
                }
                //ツールクリック呼出
                ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(toolBase, null));
            }
            finally//必ず再描画停止解除
            {
                ultraStatusBar1.EndUpdate();    // 再描画再開
            }
        }

        /// <summary>
        /// A name that matches no child does nothing beyond the status bar update pair.
        /// </summary>
        public void ChildFormClose(string childName_)
        {
            if (childName_ == "")
            {
                return;
            }
            ultraStatusBar1.BeginUpdate();    // 再描画停止
            try
            {
                //子フォーム検索
                FormMDIBase fm = SearchChildForm(childName_);
                //閉じるフォームを閉じる
                if (fm != null)
                {
                    fm.Close();
                }
            }
            finally//必ず再描画停止解除
            {
                ultraStatusBar1.EndUpdate();    // 再描画再開
            }
        }

        /// <summary>
        /// Returns the first match in `MdiChildren` order. The name must match and the form must be
        /// a `FormMDIBase`; otherwise the result is `null`.
        /// </summary>
        public FormMDIBase SearchChildForm(string ChildName_)
        {
            foreach (Form item in MdiChildren)
            {
                if ((item.Name == ChildName_) && (item is FormMDIBase))
                {
                    return item as FormMDIBase;
                }
            }
            return null;
        }

        //法人情報以外が開いていない場合に法人情報を全て閉じる
        public virtual void JigyosyoFormAllClose()
        {
        }

        /// <summary>
        /// 初期値を設定します。
        /// </summary>
        protected virtual void DefaultValueSet()
        {
            // Sets the header fields through `.SS` as strings. All six period fields are "0", and
            // the status starts as `作成中`.
            _dataManager["X_Nendo"].SS = _dataManager.Edition.ToString();
            _dataManager["X_Ban"].SS = _dataManager.Ban.ToString();
            _dataManager["X_Version"].SS = _dataManager.Version.ToString();
            _dataManager["X_SHINKOKUKBNkubunCD"].SS = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定).ToString();
            _dataManager["X_JIGYONENDOFROMyy"].SS = "0";
            _dataManager["X_JIGYONENDOFROMmm"].SS = "0";
            _dataManager["X_JIGYONENDOFROMdd"].SS = "0";
            _dataManager["X_JIGYONENDOTOyy"].SS = "0";
            _dataManager["X_JIGYONENDOTOmm"].SS = "0";
            _dataManager["X_JIGYONENDOTOdd"].SS = "0";
            _dataManager["X_STATUS"].SS = DataStatusType.作成中.ToString();
            _dataManager.InitialShinkokuKubun = "";
        }

        /// <summary>
        /// 旧iniファイルを新DB形式に変換し、以降の利用を禁止します。
        /// </summary>
        protected virtual void IniFileMove()
        {
            // Runs only when a mapping stream exists and the ini file sits in the startup folder.
            if (iniMappingsStream == null)
            {
                return;
            }
            //旧iniファイルがあった場合はデータベースへ移行
            string iniPath = LambdaMainProperty.IniFileName;
            if (!File.Exists(Path.Combine(Application.StartupPath, iniPath)))
            {
                return;
            }

            FileInfo fi = new FileInfo(Path.Combine(Application.StartupPath, iniPath));
            // An empty ini file is deleted without a conversion attempt, and a failed delete is
            // ignored.
            if (fi.Length <= 0)
            {
                try
                {
                    File.Delete(Path.Combine(Application.StartupPath, iniPath));
                }
                catch
                {
                }
                return;
            }

            try
            {
                IniConverter converter = new IniConverter();
                // The bare file name is passed here, while the existence check and the deletes use
                // the startup-folder path.
                converter.IniToConfig(_dataManager, configManager, iniPath, iniMappingsStream);
            }
            catch
            {
            }

            try
            {
                // The file is deleted after the attempt whether or not the conversion threw.
                File.Delete(Path.Combine(Application.StartupPath, iniPath));
            }
            catch
            {
            }
        }

        /// <summary>
        /// リストを移行します。
        /// </summary>
        protected virtual void OldListMove()
        {
            // Without a mapping stream nothing is migrated, and errors from the conversion are
            // swallowed.
            if (listMappingsStream == null)
            {
                return;
            }
            try
            {
                ListConverter converter = new ListConverter();
                converter.ListMove(listMappingsStream);
            }
            catch
            {
            }
        }

        /// <summary>
        /// デモデータを作業フォルダに移動します。
        /// </summary>
        protected virtual void DemoDataMove()
        {
            // Copies every startup-folder file with the data extension into the work directory and
            // overwrites files of the same name there. The originals are left in place.
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath);
            FileInfo[] fi = di.GetFiles("*" + LambdaMainProperty.Extention);
            foreach (FileInfo item in fi)
            {
                // A failed copy skips only that file, so the rest are still copied.
                try
                {
                    File.Copy(item.FullName, Path.Combine(configManager.Setting.WorkDirectory, item.Name), true);
                }
                catch
                {
                }
            }
        }

        private void ultraButtonMenuSet_Click(object sender, EventArgs e)
        {
        }

        private void ListEditFormShowProc()
        {
            // The direct cast requires that the active child is a `FormMDIBase`.
            FormMDIBase fm = (FormMDIBase)ActiveMdiChild;
            string activeFldNo = fm.GetActiveFldNo();

            // Delete and sort permissions come from `ListManager` for the active field. The
            // read-only flag comes from the data manager.
            bool canDelete = ListManager.CanDelete(activeFldNo);
            bool canSort = ListManager.CanSort(activeFldNo);

            using (FormListEdit fl = new FormListEdit(_dataManager, activeFldNo))
            {
                fl.IsReadOnly = _dataManager.IsReadOnly;
                fl.CanDelete = canDelete;
                fl.CanSort = canSort;
                fl.ListData = _dataManager[activeFldNo].L[null];
                fl.NotDeleteItems = _dataManager.notDeleteListItems(activeFldNo);
                fl.MessageMan = messageManagerLambda;
                // The list is written back, the children are redrawn and `AfterListEdit` runs only
                // when the dialog returns OK. The `using` block disposes the dialog in every case.
                if (fl.ShowDialog() == DialogResult.OK)
                {
                    _dataManager[activeFldNo].L[null] = fl.ListData;
                    if (fm.Parent.Parent is FormMainBase)
                    {
                        (fm.Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                    AfterListEdit(activeFldNo);
                }
            }
        }


        private void ultraDockManager1_AfterDockChange(object sender, PaneEventArgs e)
        {
            // Hiding and then showing all panes, with layout suspended, re-lays them out after a
            // dock change. `Refresh` repaints once layout resumes.
            SuspendLayout();
            try
            {
                ultraDockManager1.HideAll();
                ultraDockManager1.ShowAll();
            }
            finally
            {
                ResumeLayout();
                Refresh();
            }
        }

        protected virtual void RecalculationProc()
        {
            _calcManager.Recalculate();
        }

        private void ultraTreeTyohyoMenu_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            try
            {
                // Without the main pane no tooltip is shown.
                DockAreaPane pn = GetMainPane();
                if (pn == null)
                {
                    return;
                }
                Point p;
                // The tooltip is placed to the right of the tree. For example, a floating location
                // of (100,50) and a tree width of 200 give (300,50).
                if (pn.DockedLocation == DockedLocation.Floating)
                {
                    Point floatingLocation = pn.FloatingLocation;
                    p = new Point(floatingLocation.X + ultraTreeTyohyoMenu.Width, pn.FloatingLocation.Y);
                }
                else
                {
                    // For a docked pane, the tree's third ancestor's location is taken as client
                    // coordinates of this form and converted to screen coordinates.
                    p = PointToScreen(new Point(ultraTreeTyohyoMenu.Parent.Parent.Parent.Location.X + ultraTreeTyohyoMenu.Width, ultraTreeTyohyoMenu.Parent.Parent.Parent.Location.Y));
                }
                ultraToolTipManager1.ShowToolTip(e.Element.Control, p);
            }
            catch (Exception)
            {
            }
        }

        private void ultraTreeTyohyoMenu_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip shown on mouse entry.
            ultraToolTipManager1.HideToolTip();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
