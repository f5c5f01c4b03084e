/*
 * Holds one data set in a DataSet. Scalar fields live as string columns of the single row of table
 * IT, each with an int attribute column A_name, and DataItem objects reach them through GetValue,
 * SetValue and the attribute methods. Changes funnel through OnChanged, which sets Modified and
 * raises ItemChanged unless a calculation runs or InvokeEvent is false; bulk steps save and
 * restore InvokeEvent in try/finally for that reason. File work goes through the IStorage objects,
 * while Open, Save and Lock keep a FileStream on the open file and a timer calls the auto-save
 * procedure. Convert reloads through ConvertPreOpen unless that path was already preloaded, then
 * converts, recalculates and saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 申告データ１件。T はスキーマの明細表、スカラー項目の表 IT（１行、項目ごとの列と属性列 A_項目名）、
	/// メニュー表 MainMenu を持つ。
	/// </summary>
	public class DataManager
	{
		/// <summary>スカラー項目の表名</summary>
		public const string ItemTableName = "IT";

		/// <summary>
		/// The DataSet is never replaced, and Clear empties detail tables without removing them, so
		/// handlers attached by DBChangeEventEntry stay on those tables.
		/// </summary>
		private readonly DataSet t = new DataSet("Lambda");
		/// <summary>
		/// Caches one DataItem per name so repeated this[name] calls return the same object;
		/// ItemCount counts names ever requested, not columns of IT, and DeleteField leaves entries
		/// here.
		/// </summary>
		private readonly Dictionary<string, DataItem> items = new Dictionary<string, DataItem>();
		/// <summary>
		/// Real-time calculation starts on; New, Load and the AllCalculate setter report its
		/// inverse to ChangeRecalcState.
		/// </summary>
		private bool allCalculate = true;

		/// <summary>データの DataSet</summary>
		public DataSet T
		{
			get { return t; }
		}

		/// <summary>使った項目の数</summary>
		public int ItemCount
		{
			get { return items.Count; }
		}

		/// <summary>項目</summary>
		public DataItem this[string fieldName_]
		{
			get
			{
				DataItem item;
				// Requesting a name creates only the DataItem; an IT column appears on the first
				// write that changes the value or attribute.
				if (!items.TryGetValue(fieldName_, out item))
				{
					item = new DataItem(this, fieldName_);
					items.Add(fieldName_, item);
				}
				return item;
			}
		}

		#region イベント
		public delegate void InvokeChangeSaveState();
		public delegate void InvokeChangeRecalcState(bool visible);

		/// <summary>項目・明細表の変更（DataItemEventArgs または DataTable のイベント引数）。計算中と InvokeEvent が false の間は起きない。</summary>
		public event EventHandler ItemChanged;

		/// <summary>計算の後など、画面の再表示が要るとき</summary>
		public event EventHandler<EventArgs> DataChange;

		/// <summary>保存状態（Modified）の変化</summary>
		public event InvokeChangeSaveState ChangeSaveState;

		/// <summary>再計算ツールバーの表示（リアルタイム計算をしないときに表示）。データを新規作成・読込んだときと AllCalculate の設定で起きる。</summary>
		public event InvokeChangeRecalcState ChangeRecalcState;

		/// <summary>変更イベントを起こすか（一括変換の間は false）</summary>
		public bool InvokeEvent = true;

		/// <summary>計算中か。計算中は変更イベントを起こさず、上書・入力属性の項目への書込みを無視する。</summary>
		public bool IsCalculating { get; private set; }

		/// <summary>リアルタイム計算</summary>
		public bool AllCalculate
		{
			get { return allCalculate; }
			set
			{
				allCalculate = value;
				// The recalculation toolbar is wanted when real-time calculation is off, hence the
				// negation.
				if (ChangeRecalcState != null) ChangeRecalcState(!value);
			}
		}

		private bool modified;

		/// <summary>変更されているか</summary>
		public bool Modified
		{
			get { return modified; }
			set
			{
				// OnChanged sets Modified to true on every edit, so skipping unchanged assignments
				// makes ChangeSaveState fire only on real transitions.
				if (modified == value) return;
				modified = value;
				if (ChangeSaveState != null) ChangeSaveState();
			}
		}

		/// <summary>
		/// 計算を１回実行する。計算中なら何もしない。計算の後に DataChange を起こす。
		/// </summary>
		public void Calculate(Action calculation_)
		{
			// A nested call returns at once, so the inner calculation is not run and only the
			// outer call raises DataChange.
			if (IsCalculating) return;
			IsCalculating = true;
			try
			{
				calculation_();
			}
			finally
			{
				// The flag is cleared even if the calculation throws; the exception then
				// propagates and DataChange is not raised.
				IsCalculating = false;
			}
			RaiseDataChange();
		}

		/// <summary>画面の再表示を求める</summary>
		public void RaiseDataChange()
		{
			if (DataChange != null) DataChange(this, EventArgs.Empty);
		}

		private void OnChanged(EventArgs e)
		{
			// Edits made during a calculation neither set Modified nor raise ItemChanged;
			// Calculate raises a single DataChange afterwards instead.
			if (IsCalculating || !InvokeEvent) return;
			Modified = true;
			if (ItemChanged != null) ItemChanged(this, e);
		}

		/// <summary>
		/// スキーマの明細表（IT と MainMenu 以外）の変更をイベントにつなぐ。
		/// </summary>
		public void DBChangeEventEntry()
		{
			foreach (DataTable table in t.Tables)
			{
				// IT is skipped because scalar edits already report through SetValue with
				// DataItemEventArgs; changes to MainMenu are not reported.
				if (table.TableName == ItemTableName || table.TableName == "MainMenu") continue;
				// Removing each handler before adding it lets the method run repeatedly without
				// attaching any handler twice.
				table.ColumnChanged -= Table_ColumnChanged;
				table.ColumnChanged += Table_ColumnChanged;
				table.RowChanged -= Table_RowChanged;
				table.RowChanged += Table_RowChanged;
				// RowDeleted shares the RowChanged handler, where its Delete action passes the
				// filter.
				table.RowDeleted -= Table_RowChanged;
				table.RowDeleted += Table_RowChanged;
			}
		}

		private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			OnChanged(e);
		}

		private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			// Value edits already arrive through ColumnChanged, and ADO.NET follows each with a
			// RowChanged of action Change, so only Add and Delete are reported here to avoid
			// counting an edit twice.
			if (e.Action == DataRowAction.Add || e.Action == DataRowAction.Delete) OnChanged(e);
		}
		#endregion

		#region データファイル
		public delegate void AutoSaveProc(object state, System.Timers.ElapsedEventArgs e);
		public delegate void ConvertProc(DataManager dataManager_);
		public delegate string GetListNameProc(DataManager dataManager_, string fieldName_, DataRow row_, ref bool isDenshi_);
		public delegate bool ListDeleteClickAfterProc(DataManager dataManager_, string fieldName_, string deleteItem_);
		public delegate void CalculateAllExecuteProc(DataManager dataManager_, EventArgs eventArgs_);
		public delegate List<string> NotDeleteListItemsProc(string fieldName_);

		/// <summary>リストに無い値を選んだときの名称（製品の処理）</summary>
		public GetListNameProc getListNameProc;
		/// <summary>リスト項目を削除した後の処理（製品の処理）</summary>
		public ListDeleteClickAfterProc listDeleteClickAfter;
		/// <summary>全ての計算（製品の処理）</summary>
		public CalculateAllExecuteProc calculateAllExecute;
		/// <summary>削除できないリスト項目（製品の処理）</summary>
		public NotDeleteListItemsProc notDeleteListItems;

		/// <summary>自動保存のタイマーが呼ぶ処理</summary>
		public AutoSaveProc AutoSaveProcedure;
		public MessageManager MessageMan { get; set; }

		public IStorage StorageForLoad { get; set; }
		public IStorage StorageForSave { get; set; }
		public DBType LoadDBType { get; set; }
		public DBType SaveDBType { get; set; }
		public CurrentDirecotryConfirmType IsSaveSameDirectory { get; set; }
		public DialogProgress2 ProgressDialog2 { get; set; }

		public int Edition { get; set; }
		public string Ban { get; set; }
		public string Version { get; set; }
		public ProductType Product { get; set; }

		/// <summary>値の無い項目をファイルに書かない</summary>
		public bool IsCompress { get; set; }
		/// <summary>繰越変換モード（デバッグ用）</summary>
		public bool IsHenkanMode { get; set; }

		/// <summary>開いている（新規を含む）データのファイル。新規で未保存なら TempFilePath</summary>
		public string FilePath { get; set; }
		/// <summary>データが有るか（新規作成または読込済み）</summary>
		public bool IsDataAlive { get; private set; }
		public bool IsReadOnly { get; set; }
		/// <summary>ファイルを書込みで開けなかった理由</summary>
		public Win32ErrorCode ReadOnlyErrorMode { get; private set; }
		/// <summary>他で開かれている</summary>
		public bool IsInUse { get; private set; }
		/// <summary>読込時の申告区分</summary>
		public string InitialShinkokuKubun { get; set; }

		/// <summary>
		/// Handle opened with FileShare.Read so other programs can read the file but not write it;
		/// null when nothing is locked.
		/// </summary>
		private FileStream lockStream;
		private System.Timers.Timer autoSaveTimer;
		/// <summary>
		/// Path last read by ConvertPreOpen; Convert compares against it to skip reloading, and it
		/// returns to "" after a conversion or TemporaryFileDelete.
		/// </summary>
		private string convertSource = "";
		/// <summary>
		/// Values taken by a Copy edit for a later Paste; null until the first copy, and Clear does
		/// not reset it.
		/// </summary>
		private object[] copiedRow;

		public DataManager()
		{
			IsCompress = true;
			FilePath = "";
			Ban = "";
			Version = "";
			InitialShinkokuKubun = "";
			// Loading and saving share one LambdaStorage until a caller replaces either property.
			StorageForLoad = StorageForSave = new LambdaStorage();
		}

		/// <summary>回復用の写し（新規で未保存のデータのファイルを兼ねる）</summary>
		public string TempFilePath
		{
			// Depends on Ban, so each Ban value has its own file: Ban "3" gives Recovery3 plus the
			// extension inside a Lambda folder under Path.GetTempPath().
			get { return Path.Combine(Path.Combine(Path.GetTempPath(), "Lambda"), "Recovery" + Ban + LambdaMainProperty.Extention); }
		}

		/// <summary>データを新規作成する</summary>
		public void New()
		{
			// Clear empties FilePath, so FilePath is set to TempFilePath only afterwards;
			// ConfirmSavePath and AutoSave recognise unsaved data by that path.
			Clear();
			IsDataAlive = true;
			if (ChangeRecalcState != null) ChangeRecalcState(!allCalculate);
			FilePath = TempFilePath;
			// The timer runs only if AutoSaveInterval is positive and AutoSaveProcedure is set.
			StartTimer();
		}

		/// <summary>データを消す（MainMenu は残す）</summary>
		public void Clear()
		{
			// The timer stops and the lock is released first, so no auto-save runs against data
			// being cleared and the old file is let go.
			StopTimer();
			Unlock();
			bool invoke = InvokeEvent;
			InvokeEvent = false;
			try
			{
				// IT is removed rather than emptied, dropping every field and attribute column of
				// the previous data; other tables keep their schema and lose only rows.
				if (t.Tables.Contains(ItemTableName)) t.Tables.Remove(ItemTableName);
				foreach (DataTable table in t.Tables)
				{
					// MainMenu and MainMenuBK keep their rows.
					if (table.TableName != "MainMenu" && table.TableName != "MainMenuBK") table.Clear();
				}
			}
			finally
			{
				InvokeEvent = invoke;
			}
			FilePath = "";
			IsDataAlive = false;
			IsReadOnly = false;
			IsInUse = false;
			ReadOnlyErrorMode = Win32ErrorCode.ERROR_SUCCESS;
			InitialShinkokuKubun = "";
			// Modified goes false last, raising ChangeSaveState once if it had been true.
			Modified = false;
		}

		/// <summary>ファイルを開く</summary>
		public void Open(string path_, bool isLock_)
		{
			try
			{
				Load(path_);
				FilePath = path_;
				InitialShinkokuKubun = this["X_SHINKOKUKBNkubunCD"].S;
				// Locking comes after Load, because the Clear inside Load releases any lock.
				if (isLock_) Lock(path_, false);
				StartTimer();
			}
			catch (LambdaException)
			{
				throw;
			}
			catch (Exception ex)
			{
				// LambdaException passes through unchanged above; any other exception is wrapped
				// with this generic message.
				throw new LambdaException("データを開く際にエラーが発生しました", ex);
			}
		}

		/// <summary>回復用の写しを開く</summary>
		public void RecoveryOpen(string path_, bool isLock_)
		{
			// The copy is opened unlocked, and FilePath is then pointed back at TempFilePath so
			// the next ConfirmSavePath asks for a path. The file named in X_FileName is locked
			// instead, if it still exists.
			Open(path_, false);
			FilePath = TempFilePath;
			string original = this["X_FileName"].S;
			if (isLock_ && original != "" && File.Exists(original)) Lock(original, false);
		}

		private void Load(string path_)
		{
			Clear();
			bool invoke = InvokeEvent;
			InvokeEvent = false;
			try
			{
				// InvokeEvent stays false while the storage fills the tables, so loading neither
				// sets Modified nor raises ItemChanged.
				StorageForLoad.Load(this, path_);
			}
			finally
			{
				InvokeEvent = invoke;
			}
			IsDataAlive = true;
			if (ChangeRecalcState != null) ChangeRecalcState(!allCalculate);
			Modified = false;
		}

		/// <summary>
		/// 保存先を決める（変換では新しいファイル）。必須項目（管理番号）が空なら M12、保存先に書けなければ例外。
		/// 利用者が取り消したら false。
		/// </summary>
		public bool ConfirmSavePath(Form owner_, bool isConvert_, FendevioData data_)
		{
			string path = FilePath;
			// Conversion takes a new path and skips the X_Number check; otherwise an empty
			// X_Number aborts with M12 before any dialog.
			if (isConvert_)
			{
				path = ConvertFilePath(data_);
			}
			else if (this["X_Number"].S == "")
			{
				// 必須項目（LambdaMainProperty.MustInputFieldCaption）
				throw new LambdaException("M12");
			}
			// New or unsaved data always gets the dialog; a named file gets it only under 確認する or
			// 一回だけ確認する, while 確認なし and データ復活 save straight to the path.
			bool ask = path == "" || path == TempFilePath
				|| IsSaveSameDirectory == CurrentDirecotryConfirmType.確認する
				|| IsSaveSameDirectory == CurrentDirecotryConfirmType.一回だけ確認する;
			if (ask)
			{
				using (SaveFileDialog dialog = new SaveFileDialog())
				{
					// Unsaved data proposes X_Number plus the name field in the work folder; a
					// named file proposes itself.
					string proposal = (path == "" || path == TempFilePath) ? DefaultFilePath() : path;
					dialog.InitialDirectory = Path.GetDirectoryName(proposal);
					dialog.FileName = Path.GetFileName(proposal);
					dialog.DefaultExt = LambdaMainProperty.Extention.TrimStart('.');
					dialog.Filter = LambdaMainProperty.ProductName + "|*" + LambdaMainProperty.Extention;
					if (dialog.ShowDialog(owner_) != DialogResult.OK) return false;
					path = dialog.FileName;
				}
				// After one accepted dialog, 一回だけ確認する becomes 確認なし, so later saves stop asking.
				if (IsSaveSameDirectory == CurrentDirecotryConfirmType.一回だけ確認する)
				{
					IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
				}
			}
			// The check runs before FilePath changes, so a throw leaves FilePath as it was.
			CheckSavePath(path);
			FilePath = path;
			return true;
		}

		/// <summary>保存先に書けることを確かめる（書けなければ内部例外付きの LambdaException）</summary>
		private void CheckSavePath(string path_)
		{
			// Any non-zero result from the folder check aborts with its message.
			FileSystemError error = FSManager.FolderCheck(Path.GetDirectoryName(path_));
			if (error != 0)
			{
				throw new LambdaException(FSManager.GetFileSystemErrorString(error), new UnauthorizedAccessException(path_));
			}
			if (File.Exists(path_))
			{
				if ((File.GetAttributes(path_) & FileAttributes.ReadOnly) != 0)
				{
					throw new LambdaException("読み取り専用のファイルには保存できません", new UnauthorizedAccessException(path_));
				}
				// The in-use test runs only while this object holds no lock, so its own open
				// handle is not taken for another user.
				if (lockStream == null && Utility.IsInUseFile(path_))
				{
					throw new LambdaException("他で開かれているファイルには保存できません", new IOException(path_));
				}
			}
		}

		private string DefaultFilePath()
		{
			string name = this["X_Number"].S + Utility.RemoveAttentionString(this[LambdaMainProperty.NameField].S);
			// With both fields empty the name becomes データ.
			if (name == "") name = "データ";
			return Path.Combine(ConfigManager.GetInstance().Setting.WorkDirectory, name + LambdaMainProperty.Extention);
		}

		/// <summary>変換の保存先: 作業フォルダに元のファイル名で、既に有れば (2)、(3) … を付ける</summary>
		private string ConvertFilePath(FendevioData data_)
		{
			string baseName = Path.GetFileNameWithoutExtension(convertSource);
			// Without a source file name, X_Number plus the name field of data_ is used.
			if (baseName == "" && data_ != null) baseName = data_.ItItem("X_Number") + data_.ItItem(LambdaMainProperty.NameField);
			string directory = ConfigManager.GetInstance().Setting.WorkDirectory;
			string path = Path.Combine(directory, baseName + LambdaMainProperty.Extention);
			// Numbering starts at 2: with base name A, if A and A(2) exist, A(3) is returned.
			for (int i = 2; File.Exists(path); i++)
			{
				path = Path.Combine(directory, baseName + "(" + i + ")" + LambdaMainProperty.Extention);
			}
			return path;
		}

		/// <summary>別名で保存するために保存先を空にする</summary>
		public void RefleshFileName()
		{
			Unlock();
			FilePath = "";
		}

		/// <summary>FilePath に保存する（一時ファイルに書いてから置き換える）</summary>
		public bool Save(bool isLock_)
		{
			// The storage writes to FilePath plus ".tmp", and the target is replaced only
			// afterwards, so a failure while writing leaves the previous file untouched.
			string temp = FilePath + ".tmp";
			try
			{
				// The lock goes first; Delete and Move would fail on the file while this object's
				// handle holds it.
				Unlock();
				// The destination is stored in X_FileName inside the saved data.
				SetFileName(FilePath);
				StorageForSave.Save(this, temp);
				if (File.Exists(FilePath)) File.Delete(FilePath);
				File.Move(temp, FilePath);
			}
			catch (Exception ex)
			{
				throw new LambdaException("データ保存エラー", ex);
			}
			finally
			{
				// Any leftover temp file is removed whether or not the save succeeded.
				if (File.Exists(temp)) File.Delete(temp);
			}
			// On success the data becomes unmodified, the baseline kubun is refreshed, the
			// recovery copy is deleted and the file is relocked if asked.
			Modified = false;
			InitialShinkokuKubun = this["X_SHINKOKUKBNkubunCD"].S;
			RecoveryDataDelete();
			if (isLock_) Lock(FilePath, false);
			return true;
		}

		/// <summary>保存の前にファイルを放す</summary>
		public void Close(bool isSave_)
		{
			Unlock();
		}

		/// <summary>エラーのときにファイルを放す</summary>
		public void FileCloseT(bool isSave_)
		{
			Unlock();
		}

		/// <summary>
		/// ファイルを他から書けないように開いておく。書込みで開けなければ ReadOnlyErrorMode、
		/// 他が開いていれば IsInUse を立てる（isThrow_ なら例外も投げる）。
		/// </summary>
		public void Lock(string path_, bool isThrow_)
		{
			// The old lock and both status flags are reset first, so an empty or missing path ends
			// unlocked with no error flags.
			Unlock();
			IsInUse = false;
			ReadOnlyErrorMode = Win32ErrorCode.ERROR_SUCCESS;
			if (string.IsNullOrEmpty(path_) || !File.Exists(path_)) return;
			try
			{
				// Other programs may read the file while this handle is open, but not write it.
				lockStream = new FileStream(path_, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
			}
			catch (UnauthorizedAccessException ex)
			{
				// Access denied marks the file read-only; any other IOException, such as a sharing
				// violation, is taken as in use.
				ReadOnlyErrorMode = Win32ErrorCode.ERROR_ACCESS_DENIED;
				if (isThrow_) throw new LambdaException(ex.Message, ex);
			}
			catch (IOException ex)
			{
				IsInUse = true;
				if (isThrow_) throw new LambdaException(ex.Message, ex);
			}
		}

		private void Unlock()
		{
			if (lockStream != null)
			{
				lockStream.Dispose();
				lockStream = null;
			}
		}

		/// <summary>変換のために元のファイルを読み込む</summary>
		public void ConvertPreOpen(string path_)
		{
			try
			{
				Load(path_);
			}
			catch (Exception ex) when (!(ex is LambdaException))
			{
				throw new LambdaException("データを開く際にエラーが発生しました", ex);
			}
			// FilePath is emptied so the converted data is not written over its source; the target
			// comes from ConfirmSavePath or the caller.
			convertSource = path_;
			FilePath = "";
		}

		/// <summary>読み込んだデータを変換し、全て計算して FilePath に保存する</summary>
		public bool Convert(ConvertProc convertProc_, string path_, DialogProgress2 dialog_)
		{
			// The file is reloaded only when path_ differs from the preloaded source, and the
			// target FilePath is kept because ConvertPreOpen clears it.
			if (convertSource != path_)
			{
				string target = FilePath;
				ConvertPreOpen(path_);
				FilePath = target;
			}
			ProgressDialog2 = dialog_;
			convertProc_(this);
			if (calculateAllExecute != null)
			{
				// Recalculation runs through Calculate, so kept fields keep their values and no
				// change events fire.
				Calculate(delegate { calculateAllExecute(this, EventArgs.Empty); });
			}
			// Save(false) leaves the converted file unlocked; convertSource is then reset so the
			// next Convert reloads.
			Save(false);
			convertSource = "";
			return true;
		}

		/// <summary>ファイルを削除する</summary>
		public void FileDelete(string path_)
		{
			File.Delete(path_);
		}

		/// <summary>保存・変換で残った一時ファイルを消す</summary>
		public void TemporaryFileDelete()
		{
			if (!string.IsNullOrEmpty(FilePath) && File.Exists(FilePath + ".tmp")) File.Delete(FilePath + ".tmp");
			convertSource = "";
		}

		private void StartTimer()
		{
			StopTimer();
			int minutes = ConfigManager.GetInstance().Setting.AutoSaveInterval;
			// A zero or negative interval turns auto-save off; 5 minutes gives 5 × 60000 = 300000
			// ms.
			if (minutes <= 0 || AutoSaveProcedure == null) return;
			autoSaveTimer = new System.Timers.Timer(minutes * 60000.0);
			// AutoSaveProcedure is read when the timer fires, on a thread-pool thread, because
			// System.Timers.Timer raises Elapsed there.
			autoSaveTimer.Elapsed += delegate(object sender, System.Timers.ElapsedEventArgs e) { AutoSaveProcedure(sender, e); };
			autoSaveTimer.Start();
		}

		/// <summary>自動保存を止める</summary>
		public void StopTimer()
		{
			if (autoSaveTimer != null)
			{
				autoSaveTimer.Dispose();
				autoSaveTimer = null;
			}
		}

		/// <summary>自動保存: 変更が有れば回復用の写しを書く（元のファイル名は X_FileName に残す）</summary>
		public void AutoSave(object state_, System.Timers.ElapsedEventArgs e_)
		{
			// Nothing is written when no data is open or nothing changed.
			if (!IsDataAlive || !Modified) return;
			try
			{
				// New unsaved data records an empty name; otherwise the real path, which
				// RecoveryOpen later relocks.
				SetFileName(FilePath == TempFilePath ? "" : FilePath);
				StorageForSave.AutoSave(this);
			}
			catch (Exception ex)
			{
				throw new LambdaException("自動保存エラー", ex);
			}
		}

		/// <summary>保存するデータの元のファイル名（X_FileName）を、変更の知らせなしに書く</summary>
		private void SetFileName(string path_)
		{
			bool invoke = InvokeEvent;
			InvokeEvent = false;
			try
			{
				// SS ignores the calculation rule, and with events off this write neither sets
				// Modified nor raises ItemChanged.
				this["X_FileName"].SS = path_;
			}
			finally
			{
				InvokeEvent = invoke;
			}
		}

		/// <summary>前回正しく終了しなかったときの回復用ファイル。無ければ ""</summary>
		public string RecoveryData()
		{
			return StorageForLoad.RecoveryData(this);
		}

		/// <summary>回復用の写しを消す</summary>
		public void RecoveryDataDelete()
		{
			if (File.Exists(TempFilePath)) File.Delete(TempFilePath);
		}

		/// <summary>プログラム終了時の後始末</summary>
		public void CloseProcess()
		{
			StopTimer();
			Unlock();
			StorageForSave.CloseProcess(this);
		}

		/// <summary>明細の行を編集する（コピー、貼付け、挿入、削除、上へ・下へ移動）</summary>
		public void DBRowEdit(DataRow row_, DBEditType type_)
		{
			DataTable table = row_.Table;
			// The index is taken before the edit so the event can point at the row now at that
			// position.
			int index = table.Rows.IndexOf(row_);
			bool invoke = InvokeEvent;
			InvokeEvent = false;
			try
			{
				RowEdit(table, row_, index, type_);
			}
			finally
			{
				InvokeEvent = invoke;
			}
			// Copy changes nothing and is not reported. After a delete the event carries the row
			// that moved up into the index, or the removed row if it was last.
			if (type_ != DBEditType.コピー) OnChanged(new DataRowChangeEventArgs(index < table.Rows.Count ? table.Rows[index] : row_, DataRowAction.Change));
		}

		private void RowEdit(DataTable table, DataRow row_, int index, DBEditType type_)
		{
			switch (type_)
			{
				case DBEditType.コピー:
					// ItemArray returns a new array, so later edits to the source row do not
					// change the copied values.
					copiedRow = row_.ItemArray;
					break;
				case DBEditType.貼付け:
					// Paste before any Copy does nothing.
					if (copiedRow != null) row_.ItemArray = copiedRow;
					break;
				case DBEditType.挿入:
					// The blank row goes in above the selected one.
					table.Rows.InsertAt(table.NewRow(), index);
					break;
				case DBEditType.削除:
					table.Rows.Remove(row_);
					break;
				case DBEditType.上へ移動:
				case DBEditType.下へ移動:
					// Moving swaps values with the neighbour instead of moving the DataRow
					// objects; at the top or bottom edge nothing happens.
					int other = type_ == DBEditType.上へ移動 ? index - 1 : index + 1;
					if (other < 0 || other >= table.Rows.Count) break;
					object[] values = row_.ItemArray;
					row_.ItemArray = table.Rows[other].ItemArray;
					table.Rows[other].ItemArray = values;
					break;
			}
		}
		#endregion

		#region スカラー項目
		private DataRow ItemRow(bool create_)
		{
			DataTable table = t.Tables[ItemTableName];
			if (table == null)
			{
				// Reads pass false, so they never add the IT table or its row.
				if (!create_) return null;
				table = t.Tables.Add(ItemTableName);
			}
			if (table.Rows.Count == 0)
			{
				if (!create_) return null;
				table.Rows.Add(table.NewRow());
			}
			return table.Rows[0];
		}

		private static DataColumn Column(DataRow row_, string name_, Type type_)
		{
			DataColumn column = row_.Table.Columns[name_];
			if (column == null)
			{
				// Columns appear on first write: string for values, int for attributes.
				column = row_.Table.Columns.Add(name_, type_);
			}
			return column;
		}

		internal string GetValue(string name_)
		{
			DataRow row = ItemRow(false);
			// A missing table, row, column or DBNull all read as "".
			if (row == null || !row.Table.Columns.Contains(name_) || row.IsNull(name_)) return "";
			return row[name_].ToString();
		}

		internal void SetValue(string name_, string value_, bool force_)
		{
			// During a calculation, writes to kept fields are dropped unless forced through SS.
			if (IsCalculating && !force_ && DataItem.IsKept(GetAttribute(name_))) return;
			// An unchanged value causes no write and no event; null and "" both match an empty
			// field.
			if (GetValue(name_) == (value_ ?? "")) return;
			DataRow row = ItemRow(true);
			// Empty values are stored as DBNull, so an emptied field reads back as "".
			row[Column(row, name_, typeof(string))] = string.IsNullOrEmpty(value_) ? (object)DBNull.Value : value_;
			OnChanged(new DataItemEventArgs(name_));
		}

		internal FieldAttribute GetAttribute(string name_)
		{
			DataRow row = ItemRow(false);
			string column = "A_" + name_;
			// With no stored attribute, the field reads as 未指定.
			if (row == null || !row.Table.Columns.Contains(column) || row.IsNull(column)) return FieldAttribute.未指定;
			return (FieldAttribute)System.Convert.ToInt32(row[column]);
		}

		internal void SetAttribute(string name_, FieldAttribute value_)
		{
			// An unchanged attribute raises no event; attribute writes are not held back during a
			// calculation.
			if (GetAttribute(name_) == value_) return;
			DataRow row = ItemRow(true);
			row[Column(row, "A_" + name_, typeof(int))] = (int)value_;
			OnChanged(new DataItemEventArgs(name_));
		}

		/// <summary>
		/// 項目を値・属性ごと削除する。削除した項目を後で読むと空。
		/// </summary>
		public void DeleteField(string fieldName_)
		{
			// Both the value and attribute columns are removed if present; the cached DataItem
			// remains and reads as empty.
			DataTable table = t.Tables[ItemTableName];
			if (table == null) return;
			foreach (string name in new string[] { fieldName_, "A_" + fieldName_ })
			{
				if (table.Columns.Contains(name)) table.Columns.Remove(name);
			}
		}
		#endregion

		#region 旧版のデータ
		/// <summary>
		/// 旧版のデータの項目（番号で呼ぶ）。項目名は "F" と４桁以上の番号（2301 なら F2301）: 保存したファイルでも
		/// XML の要素名になるよう英字で始め、新しい項目名（FORMID_…、X_…）とは重ならない。BatchMove が新しい項目名に移し、
		/// 残った番号の項目を消す。
		/// </summary>
		public DataItem this[int fieldNo_]
		{
			// Format 0000 pads to at least four digits: 12 gives F0012 and 12345 gives F12345.
			get { return this["F" + fieldNo_.ToString("0000")]; }
		}

		/// <summary>
		/// 旧版の番号の項目を新しい項目名に移す。mappings_ は &lt;Mappings&gt; の子に &lt;Move No="番号" To="項目名"/&gt;（移す）と
		/// &lt;Copy No="番号" To="項目名"/&gt;（写す）を並べた XML で、書いた順に値と属性を移す。最後に、番号の項目で残ったものを消す。
		/// </summary>
		public void BatchMove(Stream mappings_)
		{
			System.Xml.XmlDocument document = new System.Xml.XmlDocument();
			document.Load(mappings_);
			// Mappings apply in document order, so a later mapping to the same target overwrites
			// an earlier one, and a number read after its Move reads as "".
			foreach (System.Xml.XmlElement mapping in document.DocumentElement.SelectNodes("Move|Copy"))
			{
				DataItem from = this[int.Parse(mapping.GetAttribute("No"))];
				DataItem to = this[mapping.GetAttribute("To")];
				// SS writes regardless of the target's attribute.
				to.SS = from.S;
				to.A = from.A;
				if (mapping.Name == "Move") DeleteField(from.Name);
			}
			DataTable table = t.Tables[ItemTableName];
			if (table == null) return;
			List<string> numbered = new List<string>();
			foreach (DataColumn column in table.Columns)
			{
				// 値の列 F0001 と属性だけの列 A_F0001
				System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(column.ColumnName, "^(A_)?(F[0-9]{4,})$");
				// Group 2 is the bare name, so F0001 and A_F0001 both add F0001; the repeat does
				// nothing, because DeleteField skips missing columns.
				if (match.Success) numbered.Add(match.Groups[2].Value);
			}
			// Deleting after the loop avoids changing table.Columns while it is being enumerated.
			numbered.ForEach(DeleteField);
		}
		#endregion
	}
}
