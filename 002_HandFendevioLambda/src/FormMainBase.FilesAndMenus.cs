/*
 * Runs the main form's file workflows and builds its menus. These workflows are importing
 * old-format data one file at a time, opening or recovering a file, save and save-as, autosave,
 * and the delete, status, backup and option dialogs. Long work runs in a worker delegate handed to
 * a progress dialog. The worker reports back only through the dialog's DialogResult and
 * Threadexception, which the calling code inspects after ShowDialog returns. Most dialog
 * procedures first call DataCloseProc and stop if it returns false. They then check the work
 * directory, set _dataManager's load and save types, and wire the dialog to the shared message
 * manager and setting callbacks. SetMenuList builds the toolbar popups and the matching
 * ultraTreeTyohyoMenu nodes from the "MainMenu" table level by level, through AddMenu and
 * SearchNode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Configuration;
using System.Threading;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;

using Hand.Fendevio;
using Hand.Fendevio.Lambda.Controls;

using System.Timers;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 埋込フォームのの基本となるフォームクラスです。
    /// </summary>
    public partial class FormMainBase : Form
    {
        #region ダイアログ関連イベントハンドラ
        /// <summary>
        /// 以前の形式のデータを選択するダイアログを表示し、
        /// 選択されたデータの取込処理を行います。
        /// </summary>
        protected void FormOldKurikoshiShowProc(FormOpenBase oldKurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_)
        {
            // ret is the overall outcome. It is ANDed with each file's dialog result and decides
            // at the end whether menus are loaded or the data is cleared. fileNameS ends as the
            // path of the last converted file, fileNameM lists converted files, fileNameErrM lists
            // skipped or failed files, and fullpath holds the current file's save target so it can
            // be deleted on cancel.
            bool ret = true;
            string fileNameS = "";
            string fileNameM = "";
            string fileNameErrM = "";
            string fullpath = "";
            string number = "";
            string name = "";
            try
            {
                //現在のdockableの状態を一時保存する
                //ReSharper disable once PossibleNullReferenceException
                DockVisible = GetMainPane() != null ? mainPane.IsVisible : true;

                // Returning here still runs the finally block, so RepareDockPin,
                // TemporaryFileDelete and ReStartControlEvnet are called even though
                // StopControlEvnet has not been called yet.
                if (!DataCloseProc(SubID_, "「" + ProcessCaption_ + "」ダイアログを表示する"))
                {
                    return;
                }

                //テーブルディレクトリ監視イベント停止
                StopControlEvnet();

                //表示不可の場合ディレクトリを暗黙リセットする
                if (!FormMainBase.CheckWorkDirectory(configManager.Setting.WorkDirectory, this.messageManagerLambda))
                {
                    // When the check returns false, the setting is reset and the import carries on
                    // rather than stopping.
                    configManager.Setting.WorkDirectoryReset();
                }
                if (!FormMainBase.CheckOldWorkDirectory(configManager.Setting.OldFendevioDataDirectory, this.messageManagerLambda))
                {
                    configManager.Setting.OldFendevioDataDirectoryReset();
                }
                //以前の形式のためファイルを読み込む必要がある
                _dataManager.LoadDBType = DBType.dbBDE;
                _dataManager.SaveDBType = DBType.dbXML;
                _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認する;

                oldKurikoshiForm_.DataManager = _dataManager;
                oldKurikoshiForm_.MessageMan = messageManagerLambda;
                // The handler is added each time this method runs and is not removed here, so
                // reusing the same form instance accumulates subscriptions.
                oldKurikoshiForm_.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.OldFendevioDataDirectoryReset);
                oldKurikoshiForm_.WorkDirectory = configManager.Setting.OldFendevioDataDirectory;
                oldKurikoshiForm_.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(this.UltraSettingReset);
                oldKurikoshiForm_.OptionSet = new FormOpenBase.InvokeOptionSet(this.AfterOptionSetProc);
                // Only an OK result continues; any other result goes straight to the finally
                // block.
                if (oldKurikoshiForm_.ShowDialog() == DialogResult.OK)
                {
                    //以前の形式のファイルの読込み
                    List<string> list = oldKurikoshiForm_.SelectDatas;

                    // selectCount drives both the "n/total" counter text and the percentage shown
                    // by the progress dialog.
                    int selectCount = list.Count;

                    if (selectCount > 0)
                    {
                        using (DialogProgress2 dialog = new DialogProgress2())
                        {
                            _dataManager.ProgressDialog2 = dialog;
                            dialog.Text = oldKurikoshiForm_.Text;
                            dialog.AutoProgress = 150;

                            //カウンタ
                            int count = 0;
                            // Before the first file the counter reads, for example, "0/3ファイル中" for
                            // three selected folders.
                            dialog.SetCopyCount(count + "/" + selectCount.ToString() + "ファイル中");
                            dialog.SetCopySize("");

                            foreach (string fileName in list)
                            {
                                bool cancel_flag = false;

                                // The data read here is used only to fill the number and name that
                                // identify the file in the result messages.
                                FendevioData datas = oldKurikoshiForm_.GetFendevioData(fileName);

                                //拾ってきたデータのうち、任意指定項目で削除チェックを行う
                                number = datas.ItItem("X_Number");
                                name = Utility.RemoveAttentionString(datas.ItItem(LambdaMainProperty.NameField));
                                // The in-use check runs only when ExclusionCheckFileName is
                                // non-empty. A file that is in use is listed as failed and never
                                // converted.
                                if (LambdaMainProperty.ExclusionCheckFileName != "" &&
                                    FormMainBase.OldFendevioDataIsInUse(_dataManager, fileName) == true)
                                {
                                    fileNameErrM += "　　" + number + "　－　" + name + Environment.NewLine;
                                    continue;
                                }



                                //読込み対象のフォルダが存在するか否かを確認する
                                DirectoryInfo di = new DirectoryInfo(fileName);
                                // Each selected entry is treated as a directory path, and a
                                // missing directory is listed as failed instead of being
                                // converted.
                                if (di.Exists == false)
                                {
                                    fileNameErrM += "　　" + number + "　－　" + name + Environment.NewLine;
                                    continue;
                                }

                                // ConvertPreOpen must run before ConfirmSavePath. If the user
                                // declines the save path, ret becomes false and the loop ends, so
                                // the remaining selected files are not processed.
                                try
                                {
                                    //取込前の準備処理
                                    _dataManager.ConvertPreOpen(fileName);
                                    //保存先の確認
                                    if (_dataManager.ConfirmSavePath(this, true, oldKurikoshiForm_.GetFendevioData(fileName)) == false)
                                    {
                                        ret = false;
                                        break;
                                    }
                                    fullpath = _dataManager.FilePath;
                                }
                                catch (LambdaException le)
                                {
                                    if (le.InnerException != null)
                                    {
                                        // These two inner-exception messages are rethrown to the
                                        // outer catch, which picks a dedicated message for each.
                                        // Any other LambdaException only marks this file as failed
                                        // and moves on.
                                        if (le.InnerException.Message == "DBError:2" || le.InnerException.Message == "DBError:3")
                                        {
                                            throw;
                                        }
                                    }
                                    fileNameErrM += "　　" + number + "　－　" + name + Environment.NewLine;
                                    continue;
                                }

                                // データ変換スレッド開始
                                dialog.Worker = new ParameterizedThreadStart(delegate(object state_)
                                {
                                    try
                                    {
                                        this.messageManagerLambda.MessageLogComWriter.SilentFlag = true;

                                        //このメソッドの終了を待って次へ進む為、非同期ではない
                                        _dataManager.Convert(convertProc_, fileName, dialog);

                                        // count is declared outside the loop and captured by the
                                        // delegate, so it keeps climbing across files and only
                                        // increases when Convert returns normally.
                                        count++;
                                        // ダイアログを閉じます
                                        Invoke(new MethodInvoker(delegate()
                                        {
                                            dialog.DialogResult = DialogResult.OK;
                                            // The double casts avoid integer division. With 2 of 4
                                            // files done, 2/4 = 0.5 × 100 = 50, whereas integer
                                            // division would give 0.
                                            dialog.AutoProgress = (int)(((double)count / (double)selectCount) * 100);
                                            dialog.SetCopyCount(count + "/" + selectCount.ToString() + "ファイル中");
                                            dialog.SetCopySize("");
                                        }));
                                    }
                                    catch (System.Threading.ThreadAbortException)
                                    {
                                        try
                                        {
                                            // 一時ファイル削除
                                            _dataManager.TemporaryFileDelete();
                                        }
                                        catch (Exception ex2)
                                        {
                                            LambdaException le = new LambdaException(ex2.Message, ex2);
                                            // 非同期なのでstateで渡す
                                            state_ = le;
                                        }
                                        // ダイアログを閉じます
                                        Invoke(new MethodInvoker(delegate()
                                        {
                                            dialog.DialogResult = DialogResult.Abort;
                                        }));
                                    }
                                    catch (Exception ex)
                                    {
                                        try
                                        {
                                            // 一時ファイル削除
                                            _dataManager.TemporaryFileDelete();
                                        }
                                        catch (Exception ex2)
                                        {
                                            // Temporary files are removed before the error is
                                            // recorded, so a failed conversion leaves no temporary
                                            // files behind.
                                            LambdaException le = new LambdaException(ex2.Message, ex2);
                                            // 非同期なのでstateで渡す
                                            state_ = le;
                                        }
                                        // メッセージボックス表示
                                        LambdaException lex = new LambdaException(ex.Message, ex);
                                        // 非同期なのでstateで渡す
                                        state_ = lex;
                                        dialog.Threadexception = lex;
                                        // ダイアログを閉じます
                                        Invoke(new MethodInvoker(delegate()
                                        {
                                            dialog.DialogResult = DialogResult.OK;
                                        }));
                                        return;
                                    }
                                    finally
                                    {
                                        this.messageManagerLambda.MessageLogComWriter.SilentFlag = false;
                                    }
                                });

                                //取込ダイアログ表示
                                bool wk_ret = (dialog.ShowDialog(this) != DialogResult.Cancel);
                                // Temporary files are deleted after every file, whatever the
                                // outcome.
                                _dataManager.TemporaryFileDelete();
                                // Because of the AND, once any file sets ret to false it stays
                                // false for the rest of the loop.
                                ret &= wk_ret;
                                if (ret == false)
                                {
                                    //変換した保存ファイルの削除
                                    try
                                    {
                                        // The partly or fully converted output at fullpath is
                                        // removed, and the loop ends whether or not the delete
                                        // succeeds.
                                        if (File.Exists(fullpath))
                                        {
                                            File.Delete(fullpath);
                                        }
                                        break;
                                    }
                                    catch (Exception ex)
                                    {
                                        break;
                                    }
                                }

                                //thread_exceptionが発行された場合、そのファイルを取込不可とする
                                if (dialog.Threadexception != null)
                                {
                                    // Threadexception is cleared because the same dialog is reused
                                    // for the next file; without this, every later file would also
                                    // be counted as failed.
                                    fileNameErrM += "　　" + number + "　－　" + name + Environment.NewLine;
                                    dialog.Threadexception = null;
                                    continue;
                                }
                                //cancelされていなければ、次の行へ進む
                                else if (cancel_flag == false)
                                {
                                    // fileNameS is overwritten on each success, so after the loop
                                    // it holds the last converted file's path.
                                    fileNameM += "　　" + number + "　－　" + name + Environment.NewLine;

                                    fileNameS = _dataManager.FilePath;
                                }
                            }

                            //いずれにもLoadされなかった場合には処理を終了する
                            if (fileNameS == "")
                            {
                                ret = false;
                            }
                            //最後に取込んだファイルを開く(リロード)
                            else if (_dataManager.FilePath != fileNameS)
                            {
                                try
                                {
                                    // The last converted file is reopened from lambdaStorage. A
                                    // successful reopen sets ret to true even if an earlier file
                                    // set it false.
                                    _dataManager.StorageForLoad = lambdaStorage;
                                    _dataManager.Open(fileNameS, false);
                                    ret = true;
                                }
                                catch (Exception ex)
                                {
                                    ret = false;
                                }
                            }
                            //メッセージ表示
                            string fileNameLastM = ret ? "現在最後に作成したファイル" + Environment.NewLine + "「" + _dataManager["X_Number"].S + "　－　" + Utility.RemoveAttentionString(_dataManager[LambdaMainProperty.NameField].S) + "」" + Environment.NewLine + "を開いています" : "";
                            // Message choice: no failures with some successes shows M65, failures
                            // with no successes shows M69, and both shows M66. When both lists are
                            // empty, no message is shown.
                            if (fileNameErrM == "")
                            {
                                if (fileNameM != "")
                                {
                                    this.messageManagerLambda.MessageShow("M65", new string[] { ProcessCaption_, fileNameLastM, fileNameM });
                                }
                            }
                            else
                            {
                                if (fileNameM == "")
                                {
                                    this.messageManagerLambda.MessageShow("M69", new string[] { ProcessCaption_, fileNameErrM });
                                }
                                else
                                {
                                    this.messageManagerLambda.MessageShow("M66", new string[] { ProcessCaption_, fileNameLastM, fileNameM, fileNameErrM });
                                }

                            }
                        }
                        _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
                        if (ret)
                        {
                            configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                            LoadMenu();
                            ShowKihonJohoTable();
                            ret = true;
                        }
                        else
                        {
                            DataClearProc();
                            MenuEnableSet();
                            MenuInitialize();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //各種固有のエラーハンドルを行う
                if (ex is LambdaException && ex.InnerException != null && (ex as LambdaException).InnerException.Message == "DBError:2")
                {
                    this.messageManagerLambda.MessageShow("M71", new string[] { ProcessCaption_, new LambdaException("", ex).GetExceptionDetailString() });
                }
                else if (ex is LambdaException && ex.InnerException != null && (ex as LambdaException).InnerException.Message == "DBError:3")
                {
                    this.messageManagerLambda.MessageShow("M72", new string[] { ProcessCaption_, new LambdaException("", ex).GetExceptionDetailString() });
                }
                else
                {
                    this.messageManagerLambda.MessageShow("M40", new string[] { ProcessCaption_, new LambdaException("", ex).GetExceptionDetailString() });
                }
            }
            finally
            {
                // This cleanup runs on every path: the dock pin is restored, temporary files are
                // removed, _dataManager drops its reference to the disposed progress dialog, and
                // directory watching restarts.
                this.RepareDockPin();
                _dataManager.TemporaryFileDelete();
                _dataManager.ProgressDialog2 = null;
                this.ReStartControlEvnet();
            }
            this.MenuEnableSet();
        }

        /// <summary>
        /// 埋込ファイルを開くメソッド。
        /// </summary>
        /// <param name="fileName_">読み込むファイル</param>
        /// <param name="isRecovery_">データ回復か否か</param>
        /// <returns></returns>
        protected bool OpenProc(string fileName_, bool isRecovery_)
        {
            // The worker opens or recovers fileName_ while the progress dialog is shown. A Cancel
            // result clears the data and returns false. A stored Threadexception is thrown to the
            // caller. Otherwise the read-only check, menu load and table display run and the
            // method returns true.
            try
            {
                using (DialogProgress1 _dialog = new DialogProgress1())
                {
                    _dialog.Text = isRecovery_ ? "データを回復しています" : "データを開いています";
                    _dialog.AutoProgress = 100;

                    _dialog.Worker = new ParameterizedThreadStart(delegate(object e)
                    {
                        try
                        {
                            string message
                                = isRecovery_
                                ? "データ回復"
                                : "データ読込中・・・" + Environment.NewLine +"　ファイル名：" + Path.GetFileName(fileName_);
                            _dialog.SetFileName(message);
                            _dialog.SetCopySize("");
                            if(isRecovery_)
                            {
                                _dataManager.RecoveryOpen(fileName_, true);
                            }
                            else
                            {
                                _dataManager.Open(fileName_, true);
                            }
                            // The position is set to 100 before OK closes the dialog, so the bar
                            // shows complete on a successful load.
                            _dialog.SetPosition(100);
                            _dialog.DialogResult = DialogResult.OK;
                        }
                        catch (LambdaException le)
                        {
                            if (le.InnerException is System.Threading.ThreadAbortException)
                            {
                                _dialog.DialogResult = DialogResult.Cancel;
                            }
                            else
                            {
                                _dialog.Threadexception = le;
                                _dialog.DialogResult = DialogResult.OK;
                            }
                        }
                        catch (ThreadAbortException)
                        {
                            _dialog.DialogResult = DialogResult.Cancel;
                        }
                        catch (Exception ex)
                        {
                            LambdaException le = new LambdaException("", ex);
                            _dialog.Threadexception = le;
                            _dialog.DialogResult = DialogResult.OK;
                        }
                    });
                    // On Cancel, the partly loaded state is cleared and the menus are reset before
                    // false is returned.
                    if (_dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        //データクリア
                        this.DataClearProc();
                        this.MenuEnableSet();
                        this.MenuInitialize();
                        return false;
                    }
                    if (_dialog.Threadexception != null)
                    {
                        throw _dialog.Threadexception;
                    }
                }
                // ReadOnlyCheck reads _dataManager's loaded status and in-use flag, so it must run
                // after the open has succeeded.
                ReadOnlyCheck(fileName_);
                LoadMenu();
                ShowKihonJohoTable();
                return true;
            }
            catch (Exception e)
            {
                throw;
            }
        }
        /// <summary>
        /// 読み込み専用かのチェックを行います。
        /// </summary>
        /// <param name="fileName_"></param>
        private void ReadOnlyCheck(string fileName_)
        {
            // Each reason found adds a "・" line to msg and sets IsReadOnly. M43 is shown once with
            // all reasons together. This method only ever sets IsReadOnly to true and never clears
            // it.
            string msg = "";
            FileAttributes fileAttr = File.GetAttributes(fileName_);
            // The ReadOnly bit is tested by masking. Any other attributes set on the file do not
            // affect the result.
            bool isReadOnly = ((fileAttr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly);
            if (isReadOnly)
            {
                _dataManager.IsReadOnly = true;
                msg += "・属性が読み取り専用である" + Environment.NewLine;
            }
            else if (_dataManager.ReadOnlyErrorMode == Win32ErrorCode.ERROR_ACCESS_DENIED)
            {
                // The access-denied test is an else branch, so it applies only when the read-only
                // attribute is not set. A read-only file that is also denied lists only the
                // attribute reason.
                _dataManager.IsReadOnly = true;
                msg += "・ファイルまたはフォルダに書き込み権限がない" + Environment.NewLine;
            }
            // The status check and the in-use check below are independent of the attribute tests.
            // For example, a read-only file that another user has open produces two reason lines.
            if (_dataManager["X_STATUS"].S == DataStatusType.作成済.ToString())
            {
                _dataManager.IsReadOnly = true;
                msg += "・ステータスが「作成済」である" + Environment.NewLine;
            }
            if (_dataManager.IsInUse == true)
            {
                _dataManager.IsReadOnly = true;
                msg += "・他のユーザーが開いている" + Environment.NewLine;
            }
            if (!String.IsNullOrEmpty(msg))
            {
                this.messageManagerLambda.MessageShow("M43", new string[] { msg });
            }
        }

        /// <summary>
        /// A hook for derived forms. Returning false makes SaveProc return false before any path
        /// confirmation or writing.
        /// </summary>
        protected virtual bool BeforeSaveValidate()
        {
            return true;
        }

        /// <summary>
        /// 埋め込みファイル名を付けて保存する
        /// </summary>
        protected bool SaveAsProc()
        {
            // ret1 stays false if SaveProc throws. The M17 message then reports the error, and the
            // old path is restored.
            bool ret1 = false;

            string oldFileName = _dataManager.FilePath;
            try
            {
                // The directory confirmation is set to ask once, and a new file name is generated
                // before saving under it.
                _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.一回だけ確認する;
                _dataManager.RefleshFileName();
                ret1 = SaveProc(true);
            }
            catch (Exception exception)
            {
                LambdaException ep = new LambdaException("", exception);
                this.messageManagerLambda.MessageShow("M17", new string[] { "", ep.GetExceptionDetailString() });
            }
            if (ret1 == false)
            {
                _dataManager.FilePath = oldFileName;
                _dataManager.Lock(_dataManager.FilePath, false);
            }
            return ret1;
        }

        /// <summary>
        /// 埋込ファイルを保存するメソッド。
        /// </summary>
        /// <param name="saveAs_">名前を付けて保存</param>
        /// <returns>成功したか否か</returns>
        protected bool SaveProc(bool saveAs_)
        {
            // A veto from the hook returns before ccType is captured, so IsSaveSameDirectory is
            // left untouched.
            if (!BeforeSaveValidate())
            {
                return false;
            }

            //ファイルの上書きを許可するか否か
            CurrentDirecotryConfirmType ccType = _dataManager.IsSaveSameDirectory;

            if (!saveAs_)
            {
                //申告区分が読込時から変更されているか否か
                if (_dataManager.InitialShinkokuKubun != ""
                    && _dataManager["X_SHINKOKUKBNkubunCD"].S != _dataManager.InitialShinkokuKubun)
                {
                    if (this.messageManagerLambda.MessageShow("M89") == "M89Yes")
                    {
                        return this.SaveAsProc();
                    }
                }
            }

            // 保存前にパスを確認
            try
            {
                // A declined path returns false without restoring ccType; only an exception from
                // ConfirmSavePath restores it.
                if (!_dataManager.ConfirmSavePath(this, false, null))
                {
                    return false;
                }
            }
            catch (LambdaException lex)
            {
                ExceptionProcAtSave(lex);
                _dataManager.IsSaveSameDirectory = ccType;
                return false;
            }
            // The click handler for the tool keyed 再計算 is invoked directly before the progress
            // dialog, so its effects are in place before the data is written.
            this.ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(this.Toolbars.Tools["再計算"], null));
            using (DialogProgress1 _dialog = new DialogProgress1())
            {
                //保存が完了したか否か
                bool saveFinish = false;
                bool ret = true;
                _dialog.Text = "データを保存しています";
                _dialog.AutoProgress = 100;

                _dialog.Worker = new ParameterizedThreadStart(delegate(object e)
                {
                    try
                    {
                        //多重で保存されるのを防止する為、overwriteさせる。
                        _dataManager.Close(true);
                        _dataManager.Save(true);
                        _dialog.DialogResult = DialogResult.OK;
                        saveFinish = true;
                    }
                    catch (LambdaException le)
                    {
                        // A wrapped thread abort becomes Cancel. Any other LambdaException first
                        // closes the file through FileCloseT and is then stored for the UI side.
                        if(le.InnerException is ThreadAbortException)
                        {
                            _dialog.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            // ファイルクローズ
                            _dataManager.FileCloseT(true);
                            _dialog.Threadexception = le;
                            _dialog.DialogResult = DialogResult.OK;
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        _dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (Exception ex)
                    {
                        // ファイルクローズ
                        _dataManager.FileCloseT(true);
                        LambdaException le = new LambdaException("", ex);
                        _dialog.Threadexception = le;
                        _dialog.DialogResult = DialogResult.OK;
                    }
                });

                // ret becomes false only when the dialog returns Cancel; the error check below can
                // also clear it.
                ret &= (_dialog.ShowDialog() != DialogResult.Cancel);

                if (_dialog.Threadexception != null)
                {
                    // The stored exception goes through the save-specific handler, and the
                    // confirmation type is rolled back.
                    ExceptionProcAtSave(_dialog.Threadexception);
                    _dataManager.IsSaveSameDirectory = ccType;
                    ret = false;
                }
                if (saveFinish == true)
                {
                    ret = true;
                }
                if (ret == false)
                {
                    return false;
                }
            }

            //ディレクトリ登録
            configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);

            // These steps run only after a successful write: save state, menu enablement, the list
            // information save and the completion message.
            ChangeSaveState();
            MenuEnableSet();

            //一覧情報の保存
            ListManager.Save();

            // M13 receives the file name, its directory and the name caption joined to the name
            // field, for example "a.xml", "C:\data" and "Name：Sample".
            this.messageManagerLambda.MessageShow("M13", new string[] { Path.GetFileName(_dataManager.FilePath), Path.GetDirectoryName(_dataManager.FilePath), LambdaMainProperty.NameCaption + "：" + _dataManager[LambdaMainProperty.NameField].S });
            return true;
        }

        /// <summary>
        /// データの自動保存を行います。
        /// </summary>
        public void AutoSaveProc(Object state_, System.Timers.ElapsedEventArgs e_)
        {
            //スレッド例外関数を呼ぶ為、TryCatch文でスレッド例外クラスをスローしない
            try
            {
                // The parameters match a System.Timers elapsed handler. Non-Lambda exceptions are
                // wrapped, so every failure goes through ExceptionProcAtAutoSave and none leaves
                // this method.
                _dataManager.AutoSave(state_, e_);
            }
            catch (LambdaException e)
            {
                ExceptionProcAtAutoSave(e);
            }
            catch (Exception e)
            {
                ExceptionProcAtAutoSave(new LambdaException("", e));
            }
        }
        #endregion

        #region 削除/ステータス変更関連イベントハンドラ

        /// <summary>
        /// データの削除またはステータス変更のダイアログ表示を行います。
        /// </summary>
        /// <param name="_form"></param>
        /// <param name="dialogProperty_"></param>
        protected void DeleteStatusFormShowProc(FormOpenBase _form, DialogPropertyEditBase dialogProperty_)
        {
            // The SubID and caption depend on the form type: FormDeleteBase gives "07" and
            // 「データの削除」, and any other form gives "08" and 「ステータス変更」.
            try
            {
                //現在のdockableの状態を一時保存する
                //ReSharper disable once PossibleNullReferenceException
                DockVisible = GetMainPane() != null ? mainPane.IsVisible : true;

                string no = _form is FormDeleteBase ? "07" : "08";
                string message
                    = _form is FormDeleteBase
                    ? "「データの削除」"
                    : "「ステータス変更」";

                if (!DataCloseProc(no, message + "ダイアログを表示する"))
                    return;

                //表示不可の場合ディレクトリを暗黙リセットする
                if (!FormMainBase.CheckWorkDirectory(configManager.Setting.WorkDirectory, this.messageManagerLambda))
                {
                    configManager.Setting.WorkDirectoryReset();
                }
                // Data opened from this dialog is both loaded and saved as XML through
                // lambdaStorage.
                _dataManager.StorageForLoad = lambdaStorage;
                _dataManager.LoadDBType = DBType.dbXML;
                _dataManager.SaveDBType = DBType.dbXML;
                dialogProperty_.MessageMan = messageManagerLambda;
                _form.MessageMan = messageManagerLambda;
                _form.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
                _form.WorkDirectory = configManager.Setting.WorkDirectory;
                _form.DataManager = _dataManager;
                _form.PropertyDialog = dialogProperty_;
                _form.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(this.UltraSettingReset);
                _form.OptionSet = new FormOpenBase.InvokeOptionSet(this.AfterOptionSetProc);
                _form.ShowDialog();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // The dock pin is restored even when DataCloseProc stops the method early or an
                // exception is caught.
                this.RepareDockPin();
            }
        }
        #endregion

        /// <summary>
        /// バックアップ関連のダイアログを表示するメソッド
        /// </summary>
        protected void FormBackUpShowProc(FormBackupBase _form, string message_)
        {
            // Only the exact text "バックアップ" maps to SubID "09"; any other message_ uses "10". There
            // is no try block here, so exceptions reach the caller and RepareDockPin is not
            // called.
            string no = message_ == "バックアップ" ? "09" : "10";
            if (!DataCloseProc(no, "「" + message_ + "」ダイアログを表示する"))
                return;

            if (!FormMainBase.CheckWorkDirectory(configManager.Setting.WorkDirectory, this.messageManagerLambda))
            {
                // The form's own directory is reset along with the setting, so the dialog does not
                // keep the rejected path.
                configManager.Setting.WorkDirectoryReset();
                _form.WorkDirectoryReset();
            }
            // The storage is set so that data loaded through the backup dialog comes from
            // lambdaStorage.
            _dataManager.StorageForLoad = lambdaStorage;
            _form.MessageMan = messageManagerLambda;
            _form.SearchForm.MessageMan = messageManagerLambda;
            _form.BackupLogForm.MessageMan = messageManagerLambda;

            _form.ShowDialog();
        }

        /// <summary>
        /// 環境設定ダイアログを表示するメソッド
        /// </summary>
        protected void OptionFormShowProc(FormOptionSettingBase optionSetting_)
        {
            optionSetting_.UltraSettingReset = new FormOptionSettingBase.InvokeUltraSettingReset(UltraSettingReset);
            optionSetting_.MessageMan = this.messageManagerLambda;

            // The work directory is locked whenever _dataManager has a non-empty FilePath.
            optionSetting_.WorkDirectoryLock = !String.IsNullOrEmpty(_dataManager.FilePath);

            //環境設定ダイアログ表示
            optionSetting_.ShowDialog();
            //行色設定
            MdiBaseRowColorSet();
            //Option設定時の共通処理
            AfterOptionSetProc();
        }
        #region ファイルを閉じる|保存するか確認メソッド

        /// <summary>
        /// ファイルを閉じるときにファイルを保存するか確認するメソッド
        /// </summary>
        /// <param name="SubID_">SubID_</param>
        /// <param name="ProcessString_">「は閉じられています」の前の文字</param>
        /// <returns>true:保存済みまたは保存必要なし、またはユーザ操作による保存 / false:未保存かつ、ユーザ操作によるキャンセル</returns>
        protected bool CloseWithConfirm(string SubID_, string ProcessString_)
        {

            // The prompt appears only when data is loaded, it is not the temporary file, and
            // Modified is false. In every other case the method returns true without asking.
            // "M10OK" returns true; "M10Cancel" and any other answer return false.
            if (_dataManager.IsDataAlive
                && _dataManager.FilePath != _dataManager.TempFilePath && !_dataManager.Modified)
            {
                string result = messageManagerLambda.MessageShow("M10", SubID_
                    , new string[] { _dataManager["X_Number"].S, ProcessString_ });
                switch (result)
                {
                    case "M10OK":
                        return true;
                    case "M10Cancel":
                        return false;
                }
                return false;
            }
            return true;

        }

        /// <summary>
        /// アプリケーションを終了する前に、
        /// データを未保存だった場合は、ユーザからの意思確認を行います。
        /// </summary>
        /// <param name="SubID_">SubID_</param>
        /// <param name="ProcessString_">「」の中身</param>
        /// <returns>true:保存済みまたは保存必要なし、またはユーザ操作による保存 / false:未保存かつ、ユーザ操作によるキャンセル</returns>
        protected bool SaveWithConfirm(string SubID_, string ProcessString_)
        {
            // With no modifications the method returns true straight away. "M11Yes" returns
            // whatever SaveProc(false) returns, and that save may itself switch to save-as.
            // "M11No" returns true, and "M11Cancel" or any unmatched answer returns false.
            if (_dataManager.Modified)
            {
                string result = messageManagerLambda.MessageShow("M11", SubID_
                    , new string[] { _dataManager["X_Number"].S, ProcessString_ });
                switch (result)
                {
                    case "M11Yes":
                        return SaveProc(false);
                    case "M11Cancel":
                        return false;
                    case "M11No":
                        return true;
                }
                return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Missing or unwritable folders trigger M22. "M22OK" ends the loop with false, "M22Retry"
        /// checks the folder again, and any other answer also repeats the check. Read failures from
        /// IO or access errors show M61 once and return false without retrying. The method returns
        /// true only when neither group of flags is set.
        /// </summary>
        public static bool CheckWorkDirectory(string checkDirectory_, MessageManager messageMan_)
        {
            bool isloop = true;
            bool ret = true;
            while (isloop == true)
            {
                ret = true;
                isloop = false;
                FileSystemError dirCheckResult = FSManager.FolderCheck(checkDirectory_);
                // The flags are tested by masking, so a combined result is handled by the first
                // matching group. The missing or unwritable group is checked before the read-error
                // group.
                if ((dirCheckResult & (FileSystemError.保存先フォルダがありません | FileSystemError.保存先フォルダに書込みができません)) > 0)
                {
                    ret = false;
                    string result = messageMan_.MessageShow("M22"
                        , new string[] { checkDirectory_
                        , FSManager.GetFileSystemErrorString(dirCheckResult) });
                    switch (result)
                    {
                        case "M22OK":
                            // continue re-tests the loop condition, and isloop is still false, so
                            // the loop ends with ret false.
                            continue;
                        case "M22Retry":
                            isloop = true;
                            continue;
                    }
                    isloop = true;
                }
                else if ((dirCheckResult & FileSystemError.IOエラーでフォルダの読込ができません) > 0
                    || (dirCheckResult & FileSystemError.アクセス権エラーでフォルダの読込ができません) > 0)
                {
                    ret = false;
                    messageMan_.MessageShow("M61", new string[] { checkDirectory_ });
                }
            }
            return ret;
        }
        /// <summary>
        /// Follows the same loop and flag order as CheckWorkDirectory, but for the old-format data
        /// directory, with M80 as the prompt and M81 for read errors.
        /// </summary>
        public static bool CheckOldWorkDirectory(string checkDirectory_, MessageManager messageMan_)
        {
            bool isloop = true;
            bool ret = true;
            while (isloop == true)
            {
                ret = true;
                isloop = false;
                FileSystemError dirCheckResult = FSManager.FolderCheck(checkDirectory_);
                if ((dirCheckResult & (FileSystemError.保存先フォルダがありません | FileSystemError.保存先フォルダに書込みができません)) > 0)
                {
                    ret = false;
                    string result = messageMan_.MessageShow("M80"
                        , new string[] { checkDirectory_
                        , FSManager.GetFileSystemErrorString(dirCheckResult) });
                    switch (result)
                    {
                        case "M22OK":
                            continue;
                        case "M22Retry":
                            isloop = true;
                            continue;
                    }
                    isloop = true;
                }
                else if ((dirCheckResult & FileSystemError.IOエラーでフォルダの読込ができません) > 0
                    || (dirCheckResult & FileSystemError.アクセス権エラーでフォルダの読込ができません) > 0)
                {
                    ret = false;
                    messageMan_.MessageShow("M81", new string[] { checkDirectory_ });
                }
            }
            return ret;
        }

        /// <summary>
        /// FormResize開始時に呼ばれるメソッド。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResizeBegin(EventArgs e)
        {
            // Both resize overrides only call the base implementation.
            base.OnResizeBegin(e);
        }

        /// <summary>
        /// FormResize終了時に呼ばれるメソッド。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
        }
        /// <summary>
        /// An empty virtual that derived forms override to show a report by key and caption; the
        /// base form does nothing.
        /// </summary>
        protected virtual void TyouhyouShow(string Key_, string Text_)
        {
        }

        /// <summary>
        /// Clears in three steps: the children of the popup ParentKey_, then every tool whose key
        /// contains Kubun_ anywhere, then the child nodes of the top-level tree node ParentKey_. An
        /// exception stops the remaining steps.
        /// </summary>
        protected void MenuClear(string Kubun_, string ParentKey_)
        {
            try
            {
                // popupMenuToolから先に削除すると、ButtonToolは削除出来ないので逆から削除
                PopupMenuTool popupMenuTool;
                popupMenuTool = (PopupMenuTool)this.ultraToolbarsManager1.Tools[ParentKey_];
                {
                    // Count is captured before the loop, and index 0 is removed on each pass.
                    int Count = popupMenuTool.Tools.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        this.ultraToolbarsManager1.Tools.Remove(popupMenuTool.Tools[0]);
                    }
                }
                {
                    int Count = this.ultraToolbarsManager1.Tools.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        if (this.ultraToolbarsManager1.Tools[i].Key.IndexOf(Kubun_) >= 0)
                        {
                            this.ultraToolbarsManager1.Tools.Remove(this.ultraToolbarsManager1.Tools[i]);
                            // After a removal the next item shifts into slot i. Stepping i and
                            // Count back checks that slot again. For example, with keys [1_A, 2_A,
                            // 3_B] and Kubun_ "A", both A keys are removed and the loop ends after
                            // checking 3_B.
                            i--;
                            Count--;
                        }
                    }
                }

                // 帳票メニューツリーのクリア
                Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode = this.ultraTreeTyohyoMenu.Nodes[ParentKey_];
                {
                    // Only a top-level node keyed ParentKey_ is looked up here; nested nodes are
                    // not searched.
                    int Count = ultraTreeNode.Nodes.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        ultraTreeNode.Nodes.Remove(ultraTreeNode.Nodes[0]);
                    }
                }
            }
            catch (Exception eMenuClear)
            {
            }
        }
        /// <summary>
        /// メニューツリー、帳票メニューツリー登録
        /// </summary>
        /// <param name="ParentKey_"></param>
        /// <param name="Key_"></param>
        /// <param name="Caption_"></param>
        /// <param name="Enabled_"></param>
        private void AddMenu(string ParentKey_, bool HasSubMenu_, string Key_, string Caption_, bool Enabled_)
        {
            try
            {
                // ツールボタン登録
                ToolBase toolBase;
                if (HasSubMenu_ == true)
                {
                    toolBase = new PopupMenuTool(Key_);
                }
                else
                {
                    toolBase = new ButtonTool(Key_);
                }
                toolBase.SharedProps.Caption = Caption_;
                toolBase.SharedProps.Enabled = Enabled_;
                // The tool is registered in the manager first, and then the same instance is
                // appended to the parent popup.
                this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { toolBase });
                {
                    PopupMenuTool popupMenuTool;
                    popupMenuTool = (PopupMenuTool)this.ultraToolbarsManager1.Tools[ParentKey_];
                    popupMenuTool.Tools.AddRange(new ToolBase[] { toolBase });
                }

                Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode = new Infragistics.Win.UltraWinTree.UltraTreeNode(Key_);
                ultraTreeNode.Text = Caption_;
                ultraTreeNode.Enabled = Enabled_;

                Infragistics.Win.UltraWinTree.UltraTreeNode parentUltraTreeNode = null;
                // The tree parent is looked up at the top level first, then by a recursive search
                // under each root. If no node has the key, the tool still exists in the toolbar
                // but gets no tree node.
                if (this.ultraTreeTyohyoMenu.Nodes.IndexOf(ParentKey_) >= 0)
                {
                    parentUltraTreeNode = this.ultraTreeTyohyoMenu.Nodes[ParentKey_];
                }
                else
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode enumeratorUltraTreeNode;
                    foreach (Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 in this.ultraTreeTyohyoMenu.Nodes)
                    {
                        enumeratorUltraTreeNode = this.SearchNode(ultraTreeNode1, ParentKey_);
                        if (enumeratorUltraTreeNode != null)
                        {
                            parentUltraTreeNode = enumeratorUltraTreeNode;
                            break;
                        }
                    }
                }

                if (parentUltraTreeNode != null)
                {
                    parentUltraTreeNode.Nodes.Add(ultraTreeNode);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// ツールボタンを削除
        /// </summary>
        /// <param name="Key_"></param>
        protected void RemoveToolPopup(string Key_)
        {
            try
            {
                // The tool is removed from the MainMenu toolbar, from the manager, and as a
                // top-level tree node. AddToolPopup calls this first so that re-adding a key does
                // not leave duplicates.
                ToolBase toolBase = this.ultraToolbarsManager1.Tools[Key_];
                ((UltraToolbarBase)ultraToolbarsManager1.Toolbars["MainMenu"]).Tools.Remove(toolBase);
                this.ultraToolbarsManager1.Tools.Remove(toolBase);
                this.ultraTreeTyohyoMenu.Nodes.Remove(ultraTreeTyohyoMenu.Nodes[Key_]);
            }
            catch (Exception eRemoveToolPopup)
            {
            }
        }
        /// <summary>
        /// ツールボタンを登録
        /// </summary>
        /// <param name="Index_"></param>
        /// <param name="Key_"></param>
        /// <param name="Caption_"></param>
        /// <param name="HasSubMenu_"></param>
        protected void AddToolPopup(int Index_, string Key_, string Caption_, bool HasSubMenu_)
        {
            try
            {
                // Removing first lets this method be called again with the same key to replace the
                // entry.
                RemoveToolPopup(Key_);

                ToolBase toolBase;
                if (HasSubMenu_ == true)
                {
                    toolBase = new PopupMenuTool(Key_);
                }
                else
                {
                    toolBase = new ButtonTool(Key_);
                }

                toolBase.SharedProps.Caption = Caption_;
                toolBase.SharedProps.Enabled = false;
                this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { toolBase });
                ((UltraToolbarBase)ultraToolbarsManager1.Toolbars["MainMenu"]).Tools.InsertTool(Index_, Key_);

                Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode = new Infragistics.Win.UltraWinTree.UltraTreeNode(Key_);
                //負数表は(符号無し)で確認すると名称が違うので(括弧含む)は削除する
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"\([^\)]+\)");

                Caption_ = r.Replace(Caption_, "");

                ultraTreeNode.Text = Caption_;
                ultraTreeNode.Enabled = false;
                this.ultraTreeTyohyoMenu.Nodes.Add(ultraTreeNode);
            }
            catch (Exception eAddToolPopup)
            {
            }
        }
        /// <summary>
        /// ツリーのキーで再帰的にノードを探す
        /// </summary>
        /// <param name="parent_"></param>
        /// <param name="key_"></param>
        /// <returns></returns>
        private Infragistics.Win.UltraWinTree.UltraTreeNode SearchNode(Infragistics.Win.UltraWinTree.UltraTreeNode parent_, string key_)
        {
            // Direct children are checked before recursing into each child in order, so a
            // shallower match wins over a deeper one. The method returns null when no descendant
            // has the key.
            if (parent_.Nodes.IndexOf(key_) >= 0)
            {
                return parent_.Nodes[key_];
            }
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode child in parent_.Nodes)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode = this.SearchNode(child, key_);
                if (ultraTreeNode != null)
                {
                    return ultraTreeNode;
                }
            }
            return null;
        }

        public virtual void SetMenuList(string kubun_, string ParentKey_)
        {
            // Quotes are doubled so the value is safe inside a DataTable.Select string literal. A
            // null kubun_ concatenates as an empty literal, so it matches rows whose KUBUN is
            // empty.
            string kubunFilter = kubun_ == null ? null : kubun_.Replace("'", "''");
            // Levels 1 to 4 are added in order so that each parent tool and node exists before its
            // children. Rows are sorted by SORT within a level, which sets menu order.
            for (int Level = 1; Level <= 4; Level++)
            {
                DataRow[] dataRows;
                dataRows = _dataManager.T.Tables["MainMenu"].Select(@"KUBUN = '" + kubunFilter + "' AND LEVEL = " + Level.ToString(), @"SORT");
                foreach (DataRow dataRow in dataRows)
                {
                    string parentParentKey = ParentKey_;
                    try
                    {
                        if (String.IsNullOrEmpty(dataRow["PARENT_ID"].ToString()) == false
                           && String.IsNullOrEmpty(dataRow["PARENT_KUBUN"].ToString()) == false)
                        {
                            string parentID = dataRow["PARENT_ID"].ToString();
                            string parentKubun = dataRow["PARENT_KUBUN"].ToString();

                            if (parentID != string.Empty && parentKubun != string.Empty)
                            {
                                parentParentKey = parentID + "_" + parentKubun;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                    }
                    // Rows with VISIBLE false are not added, and their children then have no
                    // parent tool to attach to.
                    if ((bool)dataRow["VISIBLE"] == true)
                    {
                        string id = dataRow["ID"].ToString();
                        // The submenu test looks one level down for rows with the same KUBUN and
                        // this row's ID as PARENT_ID; PARENT_KUBUN is not compared. At level 4 it
                        // checks level 5, which this loop never adds.
                        DataRow[] childRows = _dataManager.T.Tables["MainMenu"].Select(@"KUBUN = '" + kubunFilter + "' AND LEVEL = " + (Level + 1).ToString() + " AND [PARENT_ID] = '" + id.Replace("'", "''") + "'", @"SORT");
                        bool HasSubMenu_ = (childRows.Length > 0);
                        AddMenu(parentParentKey, HasSubMenu_, id + "_" + dataRow["KUBUN"].ToString(), dataRow["MEI"].ToString(), (bool)dataRow["ENABLED"]);
                    }
                }
            }
        }

        /// <summary>
        /// MDIの子ウィンドウを全て閉じるメソッド。子ウィンドウが1つも無くなった時trueを返す
        /// </summary>
        /// <returns></returns>
        public bool CloseMdiChild()
        {
            // A child can refuse to close. MdiChildren is read again after the loop, so true means
            // every child actually closed.
            foreach (Form child in MdiChildren)
            {
                child.Close();
            }

            if (MdiChildren.Length == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// フォームのnameを指定して選択するメソッド
        /// </summary>
        /// <param name="name_">フォームのName</param>
        public void ActivateMdi(string name_)
        {
            // Every child whose Name matches is activated, so if several match, the last one in
            // MdiChildren order ends up active. With no match, nothing happens.
            foreach (Form child in MdiChildren)
            {
                if (name_ == child.Name)
                {
                    child.Activate();
                }
            }
        }

        public bool IsMdiChildExistence(string name_)
        {
            // Returns true at the first child whose Name equals name_, and false when there are no
            // children.
            bool ret = false;
            foreach (Form child in MdiChildren)
            {
                if (name_ == child.Name.ToString())
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

    }
}
