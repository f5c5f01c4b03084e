/*
 * Copies a list of selected files into a destination folder for a backup or restore run, reporting
 * progress to a DialogProgress2 and recording one log row per file. The constructor reads the
 * shared config once; that config's replace policy decides per file whether an existing
 * destination is overwritten, skipped, compared by timestamp or confirmed with the user. Each copy
 * goes through FileRoutines.CopyFile with CopyCallBack, which updates byte progress and turns a
 * cancelled dialog into a cancelled copy. Rows gather in newLogDB; WriteLog then passes a BackupDB
 * to BackupLog, which merges it into BackupLog.xml beside the executable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// バックアップマネージャクラス
    /// </summary>
    public class BackupManager
    {
        #region privateメンバ変数

        /// <summary>
        /// バックアップログファイル
        /// </summary>
        private const string BACKUPLOG_FILENAME = "BackupLog.xml";

        /// <summary>
        /// バックアップログデータベース
        /// </summary>
        private BackupLog backupLog;

        /// <summary>
        /// ログ機能が有効か無効か
        /// </summary>
        private bool isBackupLog;

        /// <summary>
        /// コンフィグマネージャー
        /// </summary>
        private ConfigManager configManager;

       /// <summary>
        /// バックアップかリストアか
        /// </summary>
        private bool isBackup;

        /// <summary>
        /// バックアップ管理画面までパス情報置き換え文字列
        /// </summary>
        private string replaceString;

        /// <summary>
        /// 選択データ文字列
        /// </summary>
        private List<string> selectDatas;

        /// <summary>
        /// バックアップ元フォルダ
        /// </summary>
        private string backupSrcFolder;

        /// <summary>
        /// バックアップ先フォルダ
        /// </summary>
        private string backupDestFolder;

        /// <summary>
        /// バックアップ作業用ログデータベース
        /// </summary>
        private BackupDB newLogDB;

        /// <summary>
        /// メッセージマネージャ
        /// </summary>
        private MessageManager messageMan;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackupManager(bool isBackup_)
        {
            configManager = ConfigManager.GetInstance();
            newLogDB = new BackupDB();
            selectDatas = new List<string>();
            isBackup = isBackup_;
            isBackupLog = configManager.Setting.IsBackupLog;
            // backupLog is created only when logging is enabled; WriteLog and ReadLog check the
            // same flag, so they never reach a null backupLog.
            if (isBackupLog)
            {
                backupLog = new BackupLog(configManager.Setting.BackupLogMaxCount);
            }
        }

        #endregion

        #region プロパティ定義

        /// <summary>
        /// バックアップかリストアか
        /// </summary>
        public bool IsBackup
        {
            get { return isBackup; }
            set { isBackup = value; }
        }

        /// <summary>
        /// バックアップ・リストア
        /// </summary>
        public string BackupOrRestore
        {
            get
            {
                if (!isBackup)
                {
                    return "リストア";
                }
                return "バックアップ";
            }
        }

        /// <summary>
        /// バックアップ管理画面までパス情報置き換え文字列
        /// </summary>
        public string ReplaceString
        {
            get { return replaceString; }
            set { replaceString = value; }
        }

        /// <summary>
        /// 選択データ文字列
        /// </summary>
        public List<string> SelectDatas
        {
            get { return selectDatas; }
            // The setter clears and refills the existing list, so a reference obtained earlier
            // from the getter sees the new contents.
            set { selectDatas.Clear(); selectDatas.AddRange(value); }
        }

        /// <summary>
        /// バックアップ元フォルダ
        /// </summary>
        public string BackupSrcFolder
        {
            get { return backupSrcFolder; }
            set { backupSrcFolder = value; }
        }

        /// <summary>
        /// バックアップ先フォルダ
        /// </summary>
        public string BackupDestFolder
        {
            get { return backupDestFolder; }
            set { backupDestFolder = value; }
        }

        /// <summary>
        /// バックアップ作業用ログデータベース
        /// </summary>
        public BackupDB NewLogDB
        {
            get { return newLogDB; }
            set { newLogDB = value; }
        }

        /// <summary>
        /// メッセージマネージャ
        /// </summary>
        public MessageManager MessageMan
        {
            get { return messageMan; }
            set { messageMan = value; }
        }

        #endregion

        #region publicメソッド

        /// <summary>
        /// ログ書込
        /// </summary>
        /// <param name="LOGLST_"></param>
        public void WriteLog(BackupDB LOGLST_)
        {
            if (!isBackupLog)
            {
                return;
            }
            // The log file sits in the application's startup folder.
            backupLog.Write(LOGLST_, Path.Combine(Application.StartupPath, BACKUPLOG_FILENAME));
        }

        /// <summary>
        /// ログ読込
        /// </summary>
        public void ReadLog()
        {
            if (!isBackupLog)
            {
                return;
            }
            backupLog.Read(Path.Combine(Application.StartupPath, BACKUPLOG_FILENAME));
        }

        /// <summary>
        /// Takes an object, so it can run from a callback with one object parameter; any argument
        /// that is not a DialogProgress2 returns at once without logging anything.
        /// </summary>
        public void CopyDatasProc(object dialog_)
        {
            if (dialog_ == null || !(dialog_ is DialogProgress2))
            {
                return;
            }

            DialogProgress2 dialog2 = dialog_ as DialogProgress2;
            try
            {
                int i = 0;
                foreach (string srcPath in selectDatas)
                {
                    // Only the file name is kept, so sources in different folders that share a
                    // name map to the same destination path.
                    string fileName = Path.GetFileName(srcPath);
                    string destPath = Path.Combine(backupDestFolder, fileName);
                    string errorString = null; ;

                    try
                    {
                        dialog2.SetFileName(fileName + "をコピーしています...");
                        // i counts files finished before this one, so the first of three files
                        // shows 0/3.
                        dialog2.SetCopyCount(i.ToString() + "/" + selectDatas.Count.ToString() + "ファイル中");
                        switch (configManager.Setting.ReplaceType)
                        {
                            case BackupType.常に上書きする:
                                FileRoutines.CopyFile(
                                    new FileInfo(srcPath),
                                    new FileInfo(destPath),
                                    CopyFileOptions.None,
                                    new CopyFileCallback(CopyCallBack),
                                    dialog2);
                                break;
                            case BackupType.上書きしない:
                                // Under this policy an existing destination is never touched; the
                                // skip reason becomes the log result.
                                if (File.Exists(destPath))
                                {
                                    errorString = "同じデータが存在したので" + BackupOrRestore + "しませんでした";
                                    break;
                                }
                                FileRoutines.CopyFile(
                                    new FileInfo(srcPath),
                                    new FileInfo(destPath),
                                    CopyFileOptions.None,
                                    new CopyFileCallback(CopyCallBack),
                                    dialog2);
                                break;
                            case BackupType.新しければ上書きする:
                                if (File.Exists(destPath))
                                {
                                    FileInfo destInfo = new FileInfo(destPath);
                                    FileInfo srcInfo = new FileInfo(srcPath);
                                    // Only a strictly newer source is copied: equal times and an
                                    // older source each record their own skip message.
                                    if (srcInfo.LastWriteTime == destInfo.LastWriteTime)
                                    {
                                        errorString = "同じデータが存在したので" + BackupOrRestore + "しませんでした";
                                        break;
                                    }
                                    else if (srcInfo.LastWriteTime < destInfo.LastWriteTime)
                                    {
                                        errorString = "新しいデータが存在したので" + BackupOrRestore + "しませんでした";
                                        break;
                                    }
                                    FileRoutines.CopyFile(
                                        new FileInfo(srcPath),
                                        new FileInfo(destPath),
                                        CopyFileOptions.None,
                                        new CopyFileCallback(CopyCallBack),
                                        dialog2);
                                    break;
                                }
                                FileRoutines.CopyFile(
                                    new FileInfo(srcPath),
                                    new FileInfo(destPath),
                                    CopyFileOptions.None,
                                    new CopyFileCallback(CopyCallBack),
                                    dialog2);
                                break;
                            case BackupType.毎回確認する:
                                if (File.Exists(destPath))
                                {
                                    FileInfo srcInfo = new FileInfo(srcPath);
                                    FileInfo destInfo = new FileInfo(destPath);
                                    // The user sees both paths with their timestamps; any answer
                                    // other than M53Yes is logged as a cancel by the user.
                                    if (dialog_ is DialogProgress2 && (dialog_ as DialogProgress2).MessageShow(
                                        messageMan, "M53",
                                        new string[] {
                                        BackupOrRestore,
                                        srcPath,
                                        srcInfo.LastWriteTime.ToString(),
                                        destPath, 
                                        destInfo.LastWriteTime.ToString()}) == "M53Yes")
                                    {
                                        FileRoutines.CopyFile(
                                            new FileInfo(srcPath),
                                            new FileInfo(destPath),
                                            CopyFileOptions.None,
                                            new CopyFileCallback(CopyCallBack),
                                            dialog2);
                                        break;
                                    }
                                    errorString = "ユーザーによりキャンセルしました";
                                    break;
                                }
                                FileRoutines.CopyFile(
                                    new FileInfo(srcPath),
                                    new FileInfo(destPath),
                                    CopyFileOptions.None,
                                    new CopyFileCallback(CopyCallBack),
                                    dialog2);
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        // A failed copy does not stop the loop; the exception text becomes this
                        // file's result and the next file is processed.
                        errorString = e.Message;
                    }
                    finally
                    {
                        i++;
                    }
                    // i has already been incremented in finally, so after 2 of 3 files the overall
                    // bar reads 2*100/3 = 66; Count cannot be zero inside the loop.
                    dialog2.SetPosition2(i * 100 / selectDatas.Count);

                    BackupDB.LOGLSTRow row = newLogDB.LOGLST.NewLOGLSTRow();
                    row.FILENAME = fileName;
                    row.SOURCE = backupSrcFolder;
                    row.DESTINATION = backupDestFolder;
                    row.DATETIME = DateTime.Now;
                    row.SHUBETSU = BackupOrRestore;

                    // Metadata comes from the source file; a missing key gives an empty string,
                    // and any exception, such as Int32.Parse failing on the category code, is
                    // swallowed. The fields set after the failing step stay unset, but the row is
                    // still logged.
                    try
                    {
                        FendevioData data = new FendevioData();
                        data.SetFileInfo(new FileInfo(srcPath));
                        row.NO = data.ItItems.ContainsKey("X_Number") ? data.ItItems["X_Number"] : string.Empty;
                        row.NAME = Utility.RemoveAttentionString(data.ItItems.ContainsKey(LambdaMainProperty.NameField) ? data.ItItems[LambdaMainProperty.NameField] : string.Empty);
                        row.KUBUN = data.ItItems.ContainsKey ("X_SHINKOKUKBNkubunCD") ? LambdaMainProperty.ShinkokuKubunString(Int32.Parse(data.ItItems["X_SHINKOKUKBNkubunCD"])) : string.Empty;
                        row.NENDO = LambdaMainProperty .JigyoNendoFormatedString(data);
                    }
                    catch (Exception)
                    {
                    }

                    if (errorString == null)
                    {
                        // With no recorded error, success is judged only by the destination
                        // existing after the copy attempt, so a file that was already there also
                        // counts as done.
                        if (File.Exists(destPath))
                        {
                            row.RESULT = isBackup ? "バックアップしました" : "リストアしました";
                        }
                        else
                        {
                            row.RESULT = "失敗しました";
                        }
                    }
                    else
                    {
                        row.RESULT = errorString;
                    }
                    newLogDB.LOGLST.AddLOGLSTRow(row);
                }
            }
            finally
            {
                // Runs even when an exception escapes the loop, so the dialog always receives an
                // OK result when processing ends.
                dialog2.DialogResult = DialogResult.OK;
            }
        }

        CopyFileCallbackAction CopyCallBack(
            FileInfo source_,
            FileInfo destination_,
            object state_,
            long totalFileSize_,
            long totalBytesTransferred_)
        {
            // DoEvents runs pending UI messages during the copy, so the dialog can repaint and a
            // cancel click can change its DialogResult before the check below.
            Application.DoEvents();
            if (state_ == null || !(state_ is DialogProgress2))
            {
                // A missing or wrong-typed state object cancels the copy rather than running
                // without progress reporting.
                return CopyFileCallbackAction.Cancel;
            }

            DialogProgress2 dialog2 = state_ as DialogProgress2;
            if (dialog2.DialogResult != System.Windows.Forms.DialogResult.Cancel)
            {
                dialog2.SetCopySize(totalBytesTransferred_.ToString() + "/" + totalFileSize_.ToString() + "バイト中");
                // A zero-length file reports 100 to avoid dividing by zero; otherwise 512 of 2048
                // bytes gives 51200 / 2048 = 25.
                dialog2.SetPosition(totalFileSize_ == 0 ? 100 : (int)((totalBytesTransferred_ * 100) / totalFileSize_));
                return CopyFileCallbackAction.Continue;
            }
            return CopyFileCallbackAction.Cancel;
        }
        #endregion
    }

}
