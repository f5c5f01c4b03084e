/*
 * Loads an update-description XML file into one entry per program file and decides, by comparing
 * MD5 hashes of installed files, which entries need updating. Each entry mirrors its description,
 * progress and result into a row of the shared grid. Downloads then run one at a time through a
 * single WebClient: DownloadStart begins the chain, and each completion event advances a shared
 * index and starts the next file. When every entry is handled, group consistency is enforced and
 * the parent form is notified. A caller sets VersionUpInfomationFile before DownloadStart, and
 * routes the WebClient's progress and completion events to the two public handlers.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace Hand.Fendevio.BeltaRio
{
    /// <summary>
    /// Owns the entry list and the single download position that the loop and both event handlers
    /// share.
    /// </summary>
    public class ProgramFiles
    {
        List<ProgramFile> programs;
        /// <summary>
        /// Only ever OR-ed with each entry's flag while loading, so it stays true once any loaded
        /// entry needed an update.
        /// </summary>
        bool isNeedDownloadFiles = false;
        private bool isDownloadSuccess = true;
        private string versionUpInfomationFile = "";
        private FormDownload parentForm;
        Infragistics.Win.UltraWinGrid.UltraGrid grid;
        Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar;
        string systemDirectory = "";
        string downloadDirectory = "";
        string serverURL = "";
        /// <summary>
        /// Position of the entry being downloaded; the progress handler and the completion handler
        /// both index the list with it.
        /// </summary>
        int currentDownloadIndex = 0;
        private WebClient webClient;

        public List<ProgramFile> Programs
        {
            get { return programs; }
            set { programs = value; }
        }
        /// <summary>
        /// Case-insensitive lookup by file name that returns the first match, or null when no entry
        /// matches.
        /// </summary>
        public ProgramFile this[string fileName_]
        {
            get
            {
                foreach (ProgramFile p in programs)
                {
                    if (p.FileName.ToLower() == fileName_.ToLower()) return p;
                }
                return null;
            }
        }

        public bool IsDownloadSuccess { get => isDownloadSuccess; set => isDownloadSuccess = value; }
        public bool IsNeedDownloadFiles { get { return isNeedDownloadFiles; } set { isNeedDownloadFiles = value; } }
        /// <summary>
        /// Setting the path loads the XML at once, so the constructor's grid and directories must
        /// already be in place.
        /// </summary>
        public string VersionUpInfomationFile
        {
            get { return versionUpInfomationFile; }
            set
            {
                versionUpInfomationFile = value;
                XmlDocument document = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                document.XmlResolver = null;
                document.Load(versionUpInfomationFile);
                XmlNodeList programFiles = document.SelectNodes("ProgramFiles/ProgramFile");
                // Old entries are dropped, but grid rows they created are not removed here.
                programs.Clear();
                foreach (XmlNode node in programFiles)
                {
                    ProgramFile p = new ProgramFile();
                    p.NodeSet(node, this.downloadDirectory);
                    p.Grid = this.grid;
                    p.SystemDirectory = this.systemDirectory;
                    // Check needs Grid and SystemDirectory assigned first: it hashes files under
                    // the system directory and adds the entry's grid row.
                    p.Check();
                    programs.Add(p);
                    isNeedDownloadFiles |= p.IsNeedVersionUp;
                }
            }
        }

        /// <summary>
        /// Stores the UI controls and directories that each loaded entry and the download loop use
        /// later.
        /// </summary>
        public ProgramFiles(FormDownload parentForm_, UltraGrid grid_, UltraProgressBar progressBar_, string serverURL_, string systemDirectory_, string downloadDirectory_)
        {
            parentForm = parentForm_;
            grid = grid_;
            progressBar = progressBar_;
            serverURL = serverURL_;
            systemDirectory = systemDirectory_;
            downloadDirectory = downloadDirectory_;
            programs = new List<ProgramFile>();
        }

        /// <summary>
        /// Resets to the first entry and runs the loop, which either starts one async download or
        /// finishes synchronously.
        /// </summary>
        public void DownloadStart(WebClient webClient_)
        {
            webClient = webClient_;
            currentDownloadIndex = 0;
            // Requires at least one loaded entry; indexing element 0 of an empty list throws.
            ProgramFile file = programs[currentDownloadIndex];
            this.programFileDownloadProc();
        }
        /// <summary>
        /// Walks forward from the current index, marking entries that are already current or
        /// unsafe. It stops at the first file needing a download and returns; the completion
        /// handler later increments the index and calls back in.
        /// </summary>
        private void programFileDownloadProc()
        {
            while (currentDownloadIndex < programs.Count)
            {
                ProgramFile file = programs[currentDownloadIndex];
                // Shows the share of entries passed so far; e.g. index 2 of 5 gives 200 / 5 = 40.
                progressBar.Value = (currentDownloadIndex * 100) / programs.Count;
                if (file.IsNeedVersionUp)
                {
                    // A file name that resolves outside its download directory is marked failed
                    // and skipped without any request.
                    if (!IsPathInside(file.DownloadDirectory, file.FileName))
                    {
                        file.DownloadResult = DownloadResultType.ダウンロード失敗しました;
                        IsDownloadSuccess = false;
                        currentDownloadIndex++;
                        continue;
                    }
                    // The URL is built from the parent form's ServerURL, the entry's sub-directory
                    // and its file name.
                    webClient.DownloadFileAsync(new Uri(parentForm.ServerURL + file.ServerSubDirectory + "/" + file.FileName), Path.Combine(file.DownloadDirectory, file.FileName));
                    // Returning here leaves the index on this entry so the completion handler can
                    // find it.
                    return;
                }
                else
                {
                    file.DownloadResult = DownloadResultType.すでに最新バージョンが存在します;
                    currentDownloadIndex++;
                }
            }
            // Runs only after the last entry, so every result is final before group checks and the
            // parent's completion call.
            this.GroupCheck();
            parentForm.programFilesDownloadComplete();
        }

        /// <summary>
        /// Resolves the combined path and checks it still lies under the base directory. Example:
        /// base "C:\dl" becomes "C:\dl\", and "..\x.exe" resolves to "C:\x.exe", which does not
        /// start with it, so the result is false.
        /// </summary>
        private static bool IsPathInside(string baseDirectory_, string fileName_)
        {
            try
            {
                // An empty or null base falls back to the process's current directory.
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDirectory_) ? Directory.GetCurrentDirectory() : baseDirectory_);
                // The trailing separator stops a sibling such as "C:\dl2\a" from matching a base
                // of "C:\dl".
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                    basePath += Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName_));
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Paths that cannot be resolved, for example ones with invalid characters, count
                // as outside.
                return false;
            }
        }

        /// <summary>
        /// Forwards the WebClient's percentage to the grid row of the entry now downloading.
        /// </summary>
        public void programFiles_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            programs[currentDownloadIndex].ProgressChange(e);
        }

        /// <summary>
        /// Treats entries that share a positive GroupNo as all-or-nothing. If any member's result
        /// is not 正常に完了しました, including members already current, every member's downloaded file is
        /// deleted.
        /// </summary>
        private void GroupCheck()
        {
            for (int pIndex = 0; pIndex < programs.Count; pIndex++)
            {
                if (programs[pIndex].GroupNo > 0)
                {
                    int group = programs[pIndex].GroupNo;
                    int cIndex = pIndex;
                    bool success = true;
                    // Scans from the first member onward, because earlier entries cannot belong to
                    // a group that is first met here.
                    for (; cIndex < programs.Count; cIndex++)
                    {
                        if (programs[cIndex].GroupNo == group && programs[cIndex].DownloadResult != DownloadResultType.正常に完了しました)
                        {
                            success = false;
                            break;
                        }
                    }
                    if (!success)
                    {
                        foreach (ProgramFile file in programs)
                        {
                            if (file.GroupNo == group)
                            {
                                // Setting -1 marks the group as handled, so the outer loop does
                                // not reprocess its later members.
                                file.GroupNo = -1;
                                try
                                {
                                    if (IsPathInside(file.DownloadDirectory, file.FileName))
                                        System.IO.File.Delete(System.IO.Path.Combine(file.DownloadDirectory, file.FileName));
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Finishes the current entry: verifies the download, copies common-directory files,
        /// removes failed files, then advances and resumes the loop.
        /// </summary>
        public void programFile_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ProgramFile file = programs[currentDownloadIndex];
            if (e.Cancelled)
            {
                // On cancel, the current entry and every remaining entry are marked キャンセルしました, and
                // the chain stops here without GroupCheck or the completion call.
                do
                {
                    file = programs[currentDownloadIndex];
                    file.DownloadResult = DownloadResultType.キャンセルしました;
                    currentDownloadIndex++;

                } while (currentDownloadIndex < programs.Count);
                parentForm.StopModeButtonSetting(FormDownload.MessageType.ダウンロードキャンセル);
                try
                {
                    // Removes the whole download directory recursively, including files from
                    // entries that finished earlier.
                    Directory.Delete(downloadDirectory, true);
                }
                catch (Exception)
                {
                }
                return;
            }
            // A transport error fails the entry at once. Otherwise IsDownloadSuccess compares the
            // file's MD5 with the expected hash, sets the result and deletes a mismatching file.
            bool isFileSuccess = e.Error == null;
            if (!isFileSuccess)
                file.DownloadResult = DownloadResultType.ダウンロード失敗しました;
            else
                isFileSuccess = file.IsDownloadSuccess();

            // Only a verified file is copied, overwriting any existing copy in the configured
            // common directory.
            if (isFileSuccess && file.IsCommonDirFile)
            {
                try
                {
                    // A copy target outside the common directory, or any copy error, turns a
                    // verified file into a failure.
                    string commonDirectory = BeltaRioConfigManager.GetInstance().CommonDirectory;
                    if (IsPathInside(commonDirectory, file.FileName))
                        File.Copy(Path.Combine(file.DownloadDirectory, file.FileName), Path.Combine(commonDirectory, file.FileName), true);
                    else
                        file.DownloadResult = DownloadResultType.ダウンロード失敗しました;
                }
                catch (Exception)
                {
                    file.DownloadResult = DownloadResultType.ダウンロード失敗しました;
                }
            }

            // Any failed entry clears the overall success flag, and its local file is removed if
            // present.
            if (file.DownloadResult == DownloadResultType.ダウンロード失敗しました)
            {
                IsDownloadSuccess = false;
                try
                {
                    File.Delete(Path.Combine(file.DownloadDirectory, file.FileName));
                }
                catch (Exception)
                {
                }
            }
            // Updates the bar before the increment, so it still shows this entry's starting share;
            // e.g. index 3 of 4 gives 75.
            progressBar.Value = (currentDownloadIndex * 100) / programs.Count;
            currentDownloadIndex++;
            this.programFileDownloadProc();
        }
    }

    /// <summary>
    /// Holds the per-file values read from the update-description XML.
    /// </summary>
    [Serializable]
    public class ProgramFilesBase
    {
        protected string fileName = "";
        protected string version = "0.0";
        protected string memo = "";
        protected string attention = "";
        protected string downloadDirectory = "";
        protected bool isCommonDirFile = false;
        protected string md5;
        /// <summary>
        /// Zero means the file is in no group; GroupCheck only acts on positive numbers and sets -1
        /// once a group has been handled.
        /// </summary>
        protected int groupNo = 0;
        public string FileName { get => fileName; set => fileName = value; }
        public string Version { get => version; set => version = value; }
        public string Memo { get => memo; set => memo = value; }
        public string Attention { get => attention; set => attention = value; }
        public string DownloadDirectory { get => downloadDirectory; set => downloadDirectory = value; }
        public bool IsCommonDirFile { get => isCommonDirFile; set => isCommonDirFile = value; }
        public string MD5 { get => md5; set => md5 = value; }
        public int GroupNo { get => groupNo; set => groupNo = value; }
    }
    /// <summary>
    /// プログラム情報を管理します
    /// </summary>
    public class ProgramFile : ProgramFilesBase
    {
        Infragistics.Win.UltraWinGrid.UltraGrid grid;
        /// <summary>
        /// Created by Check, which runs during loading. DownloadResult, ProgressChange and
        /// DownloadComplete all write to this row and need it to exist.
        /// </summary>
        Infragistics.Win.UltraWinDataSource.UltraDataRow row;
        private string systemDirectory = "";
        private string serverSubDirectory = "";

        private string newVersion = "0.0";
        private List<string> targetFileNames;
        private List<string> targetMD5s;
        private bool isNeedVersionUp = false;

        /// <summary>
        /// Starts at the enum's default value until Check or a later step assigns it.
        /// </summary>
        private DownloadResultType downloadResult;

        /// <summary>
        /// グリッドの参照を取得または設定します
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid Grid
        {
            get { return grid; }
            set { grid = value; }
        }
        /// <summary>
        /// プログラムが保存されているディレクトリ
        /// </summary>
        public string SystemDirectory
        {
            get { return systemDirectory; }
            set { systemDirectory = value; }
        }
        /// <summary>
        /// プログラムがサーバ上に保存されているディレクトリ
        /// </summary>
        public string ServerSubDirectory
        {
            get { return serverSubDirectory; }
            set { serverSubDirectory = value; }
        }
        /// <summary>
        /// 新しいバージョンを取得または設定します
        /// </summary>
        public string NewVersion
        {
            get { return newVersion; }
            set { newVersion = value; }
        }
        /// <summary>
        /// バージョンチェック対象のファイル名
        /// </summary>
        public List<string> TargetFileNames
        {
            get { return targetFileNames; }
            set { targetFileNames = value; }
        }
        /// <summary>
        /// バージョンチェック対象のファイルのMD5
        /// </summary>
        public List<string> TargetMD5s
        {
            get { return targetMD5s; }
            set { targetMD5s = value; }
        }
        /// <summary>
        /// バージョンUPが必要かを取得します
        /// </summary>
        public bool IsNeedVersionUp
        {
            get { return isNeedVersionUp; }
            set { isNeedVersionUp = value; }
        }

        /// <summary>
        /// ﾀﾞｳﾝﾛｰﾄﾞ結果を取得または設定します
        /// </summary>
        public DownloadResultType DownloadResult
        {
            get { return downloadResult; }
            set
            {
                downloadResult = value;
                // The grid cell receives the enum member's name, so a row shows the new result as
                // soon as it is assigned.
                row.SetCellValue("ダウンロード結果", Enum.GetName(typeof(DownloadResultType), downloadResult));
            }
        }
        public ProgramFile()
        {
            targetFileNames = new List<string>();
            targetMD5s = new List<string>();
        }

        /// <summary>
        /// 指定されたノードより、プログラムの情報を取得します
        /// </summary>
        /// <param name="node_">バージョンアップ情報ファイルの内容</param>
        /// <param name="downloadDirectory_">ﾀﾞｳﾝﾛｰﾄﾞﾃﾞｨﾚｸﾄﾘ</param>
        public void NodeSet(XmlNode node_, string downloadDirectory_)
        {
            // Missing or empty elements fall back to the given defaults through GetNodeValue.
            this.fileName = GetNodeValue(node_, "FileName", "");
            this.newVersion = GetNodeValue(node_, "NewVersion", "0");
            this.memo = GetNodeValue(node_, "Memo", "");
            this.attention = GetNodeValue(node_, "Attention", "");
            downloadDirectory = GetNodeValue(node_, "DownloadDirectory", downloadDirectory);
            // The CommonDirectory test uses the raw XML value, before it is combined with the
            // caller's directory below.
            isCommonDirFile = (downloadDirectory == "CommonDirectory");

            // An empty caller directory makes the entry's directory empty; otherwise the caller's
            // directory is combined onto the XML value.
            if (string.IsNullOrEmpty(downloadDirectory_))
                this.downloadDirectory = downloadDirectory_;
            else
                this.downloadDirectory = Path.Combine(downloadDirectory, downloadDirectory_);

            this.serverSubDirectory = GetNodeValue(node_, "SubDirectory", "");
            this.md5 = GetNodeValue(node_, "MD5", "");
            // A non-numeric GroupNo makes int.Parse throw, which propagates out of NodeSet and the
            // loading setter.
            groupNo = int.Parse(GetNodeValue(node_, "GroupNo", "0"));
            GetTargetFilesNode(node_);
        }

        private string GetNodeValue(XmlNode node_, string tagName_, string default_)
        {
            try
            {
                // An absent element or one with no child makes this throw, and any exception
                // yields the default.
                return node_[tagName_].FirstChild.Value;
            }
            catch (Exception)
            {
                return default_;
            }
        }
        /// <summary>
        /// Refills the parallel name and hash lists, keeping the same index for a name and its
        /// hash.
        /// </summary>
        private void GetTargetFilesNode(XmlNode node_)
        {
            targetFileNames.Clear();
            targetMD5s.Clear();
            // A TargetFiles element is required: without it the loop dereferences null and the
            // exception leaves NodeSet.
            XmlNode mainNode = node_["TargetFiles"];
            foreach (System.Xml.XmlNode node in mainNode.ChildNodes)
            {
                if (node.Name == "TargetFile")
                {
                    // Each TargetFile needs both FileName and MD5 children with text, or the
                    // exception propagates.
                    targetFileNames.Add(node["FileName"].FirstChild.Value);
                    targetMD5s.Add(node["MD5"].FirstChild.Value);
                }
            }
        }

        /// <summary>
        /// 指定したDirectory内のProgramFileをチェックし、ﾊﾞｰｼﾞｮﾝUPが必要な場合、
        /// IsNeedVersionUpプロパティをtrue,不要な場合はfalseにします
        /// </summary>
        public void Check()
        {
            try
            {
                // An entry with no target files to compare is always treated as needing an update.
                if (targetFileNames.Count < 1 || targetMD5s.Count < 1)
                {
                    IsNeedVersionUp = true;
                }
                else
                {
                    for (int i = 0; i < targetFileNames.Count; i++)
                    {
                        string fileName = Path.Combine(this.systemDirectory, targetFileNames[i]);
                        if (File.Exists(fileName))
                        {
                            try
                            {
                                // A file whose hash matches needs no update; an unreadable file or
                                // one with no expected hash counts as needing an update.
                                IsNeedVersionUp = !MD5Check(fileName, targetMD5s[i]);
                            }
                            catch (Exception)
                            {
                                IsNeedVersionUp = true;
                            }
                        }
                        else
                            IsNeedVersionUp = true;

                        // Stops at the first mismatch, so one stale or missing target file is
                        // enough to force the download.
                        if (IsNeedVersionUp)
                            break;
                    }
                }
                // Assigned to the field, not the property, because the property writes to the row,
                // which may not exist yet.
                if (!IsNeedVersionUp)
                    this.downloadResult = DownloadResultType.すでに最新バージョンが存在します;
                // The row is added only once per entry. It is created only when the grid's
                // DataSource is an UltraDataSource; otherwise the cast yields null and the
                // exception is caught.
                if (row == null)
                {
                    row = (this.grid.DataSource as Infragistics.Win.UltraWinDataSource.UltraDataSource).Rows.Add();
                    row.SetCellValue("説明", this.memo);
                    row.SetCellValue("備考", this.attention);
                    row.SetCellValue("進行状況", 0);
                    row.SetCellValue("新バージョン", newVersion);
                    row.SetCellValue("ダウンロード結果", downloadResult);
                    row.SetCellValue("ファイル名", fileName);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Compares the downloaded file with the entry's MD5 and sets the result through the
        /// property so the grid updates. A mismatch or read error deletes the file and returns
        /// false.
        /// </summary>
        public bool IsDownloadSuccess()
        {
            bool success = false;
            try
            {
                string fileName = Path.Combine(this.DownloadDirectory, this.FileName);
                try
                {
                    success = MD5Check(fileName, this.md5);
                }
                catch (Exception)
                {
                    success = false;
                }

                if (success)
                    this.DownloadResult = DownloadResultType.正常に完了しました;
                else
                {
                    this.DownloadResult = DownloadResultType.ダウンロード失敗しました;
                    System.IO.File.Delete(fileName);
                }
            }
            catch (Exception)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// 指定されたファイルがが、指定したMD5の値と同じかを確認する
        /// </summary>
        public bool MD5Check(string fileName_, string checkMD5_)
        {
            // Returns true when the file's MD5, as lowercase hex, equals the expected value
            // ignoring case.
            bool success = false;
            try
            {
                // An empty expected hash is reported by throwing instead of returning false, so
                // callers treat it like a read failure.
                if (string.IsNullOrEmpty(checkMD5_)) throw new Exception("バージョンUP情報ファイルが不正です");
                using (FileStream fileInfo = new FileStream(fileName_, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                    StringBuilder buff = new StringBuilder();

                    byte[] hash = md5.ComputeHash(fileInfo);
                    foreach (byte b in hash)
                    {
                        // Each byte becomes two hex digits, e.g. 0x0A gives "0a", so the 16-byte
                        // hash becomes 32 characters.
                        buff.Append(b.ToString("x2"));
                    }
                    success = String.Equals(buff.ToString(), checkMD5_, StringComparison.OrdinalIgnoreCase);
                }
            }
            catch (Exception)
            {
                // Errors from opening or reading the file reach the caller, which decides whether
                // that means failure or an update.
                throw;
            }
            return success;
        }

        /// <summary>
        /// Writes the WebClient's reported percentage into this entry's progress cell.
        /// </summary>
        public void ProgressChange(DownloadProgressChangedEventArgs e)
        {
            row.SetCellValue("進行状況", e.ProgressPercentage);

        }

        /// <summary>
        /// Sets the progress cell to 100 for this entry.
        /// </summary>
        public void DownloadComplete()
        {
            row.SetCellValue("進行状況", 100);
        }
    }
}
