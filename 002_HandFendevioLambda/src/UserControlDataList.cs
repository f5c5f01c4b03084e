/*
 * Lists data files in a grid bound to a DataTable and keeps each listed file's item dictionary by
 * full path. InitializeProc is expected before any listing: it loads the saved column layout and
 * user filter, builds the table columns and grid band, and sets the first sort. DirectoryListUp
 * and FileListUp gather item dictionaries and pass them to Fill. Fill adds derived display items,
 * filters only folder listings, and refreshes the selection. ColumnSettingSave writes the layout
 * back under the host form's name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データファイルの一覧。フォルダのデータ（DirectoryListUp、絞り込みあり）か、
	/// 指定したファイル（FileListUp、最近開いたデータ）を表示する。
	/// 使う列は InitializeProc の前に決め、列の表示は ColumnSettingSave で保存する。
	/// </summary>
	public partial class UserControlDataList : UserControl
	{
		/// <summary>列の表示の保存先（ColumnSettingForSave）</summary>
		public const string COLUMNSETTING_FILENAME = "DataListColumn.setting";
		/// <summary>絞り込みの保存先（FilterManager）</summary>
		public const string FILTERSETTING_FILENAME = "DataListFilter.setting";

		/// <summary>
		/// Used as the DataTable name, the band key, and the name of the printed DataSet and its
		/// table.
		/// </summary>
		private const string TABLE_NAME = "DATLST";
		/// <summary>絞り込みで比べる日時の書式（FilterItem は文字列で比べる）</summary>
		private const string DATETIME_FORMAT = "yyyy/MM/dd HH:mm:ss";

		/// <summary>
		/// Every known column in list order; this order decides both the table column order and the
		/// header menu order.
		/// </summary>
		private readonly List<DataListColumn> columns;
		private readonly DataTable table = new DataTable(TABLE_NAME);
		/// <summary>
		/// Item dictionaries of the rows now in the table, keyed by FullPathName. Each Fill
		/// rebuilds it, so files that were filtered out are absent and GetMeta returns null for
		/// them.
		/// </summary>
		private readonly Dictionary<string, Dictionary<string, string>> metas = new Dictionary<string, Dictionary<string, string>>();
		/// <summary>
		/// Not readonly, because InitializeProc's Load and SetFilter both replace the object.
		/// </summary>
		private FilterManager filter = new FilterManager();
		/// <summary>
		/// Never reassigned, saved or reloaded here, so its conditions last for the control's
		/// lifetime.
		/// </summary>
		private FilterManager systemFilter = new FilterManager();

		/// <summary>選択が変わった（選択欄のチェックを含む）</summary>
		public event EventHandler SelectDataChanged;
		/// <summary>データの行をダブルクリックした</summary>
		public event EventHandler DataDoubleClick;

		public UserControlDataList()
		{
			InitializeComponent();

			// Column keys double as table column names and as item keys. For example, X_Number and
			// X_MEMO are read from a file's items under the same names.
			Check = new DataListColumn("Check", "選択", 40, true);
			HojinNo = new DataListColumn("X_Number", LambdaMainProperty.NumberCaption, 100, true);
			HojinNo.DefaultSort = SortIndicator.Ascending;
			HojinName = new DataListColumn(LambdaMainProperty.NameField, LambdaMainProperty.NameCaption, 180, true);
			SinkokuKubun = new DataListColumn("SinkokuKubun", LambdaMainProperty.SinkokuKubunCaption, 80, true);
			JigyoNendo = new DataListColumn("JigyoNendo", LambdaMainProperty.JigyoNendoCaption, 260, true);
			SyohiKazeiKikan = new DataListColumn("SyohiKazeiKikan", "課税期間", 260, false);
			Status = new DataListColumn("X_STATUS", "ステータス", 80, true);
			Memo = new DataListColumn("X_MEMO", "メモ", 150, true);
			LastWriteTime = new DataListColumn("LastWriteTime", "最終更新日時", 140, true);
			FileName = new DataListColumn("FileName", "ファイル名", 160, true);
			FileName.IsDefaultVisible = false;
			FullPathName = new DataListColumn("FullPathName", "場所", 300, false);
			// FullPathName must stay in this list. InitializeProc adds it even when unused, and
			// selection, GetMeta and printing read it.
			columns = new List<DataListColumn> { Check, HojinNo, HojinName, SinkokuKubun, JigyoNendo, SyohiKazeiKikan, Status, Memo, LastWriteTime, FileName, FullPathName };

			Storage = new LambdaStorage();
			CurrentDirectory = "";
		}

		#region 列
		[Browsable(false)]
		public DataListColumn Check { get; private set; }
		[Browsable(false)]
		public DataListColumn HojinNo { get; private set; }
		[Browsable(false)]
		public DataListColumn HojinName { get; private set; }
		[Browsable(false)]
		public DataListColumn SinkokuKubun { get; private set; }
		/// <summary>事業年度（JigyoNendoFormatedString）</summary>
		[Browsable(false)]
		public DataListColumn JigyoNendo { get; private set; }
		/// <summary>消費税の課税期間（JigyoNendoFormatedString）</summary>
		[Browsable(false)]
		public DataListColumn SyohiKazeiKikan { get; private set; }
		[Browsable(false)]
		public DataListColumn Status { get; private set; }
		[Browsable(false)]
		public DataListColumn Memo { get; private set; }
		[Browsable(false)]
		public DataListColumn LastWriteTime { get; private set; }
		[Browsable(false)]
		public DataListColumn FileName { get; private set; }
		[Browsable(false)]
		public DataListColumn FullPathName { get; private set; }
		#endregion

		/// <summary>呼出し元のデータ</summary>
		[Browsable(false)]
		public DataManager DataManager { get; set; }

		/// <summary>フォルダのデータの一覧を読む方式</summary>
		[Browsable(false)]
		public IStorage Storage { get; set; }

		/// <summary>表示しているフォルダ（FileListUp のときは空）</summary>
		[Browsable(false)]
		public string CurrentDirectory { get; private set; }

		/// <summary>利用者の絞り込み（検索の条件、保存する）</summary>
		[Browsable(false)]
		public FilterManager Filter
		{
			get { return filter; }
		}

		/// <summary>システムの絞り込み（保存しない）</summary>
		[Browsable(false)]
		public FilterManager SystemFilter
		{
			get { return systemFilter; }
		}

		/// <summary>選択欄を使わないときに複数の行を選べるか</summary>
		public bool MultiSelect
		{
			// This is only the row selection mode. When the check column is used, SelectDatas
			// reads the check boxes instead.
			get { return ultraGridDataList.DisplayLayout.Override.SelectTypeRow != SelectType.Single; }
			set { ultraGridDataList.DisplayLayout.Override.SelectTypeRow = value ? SelectType.Default : SelectType.Single; }
		}

		/// <summary>選んだデータのプロパティを一覧の下に表示するか</summary>
		public bool PropertyPanelVisible
		{
			get { return !splitContainer1.Panel2Collapsed; }
			set { splitContainer1.Panel2Collapsed = !value; }
		}

		/// <summary>列の設定を保存するときの一覧の名前（置かれたフォームの Name）</summary>
		private string ListName
		{
			// Before the control sits on a form, its own Name is the key for saved column
			// settings.
			get { return FindForm() != null ? FindForm().Name : Name; }
		}

		/// <summary>
		/// 選んだデータのパス（表示の順）。選択欄を使うときはチェックした行、使わないときは選択した行。
		/// </summary>
		[Browsable(false)]
		public List<string> SelectDatas
		{
			get
			{
				List<string> result = new List<string>();
				foreach (UltraGridRow row in ultraGridDataList.Rows)
				{
					// With the check column in use, a row counts only when its cell holds true;
					// DBNull counts as unchecked. Rows are read in grid order, so the list follows
					// the displayed sort.
					bool selected = Check.IsUse ? row.Cells[Check.Key].Value is bool && (bool)row.Cells[Check.Key].Value : row.Selected;
					if (selected)
					{
						result.Add((string)row.Cells[FullPathName.Key].Value);
					}
				}
				return result;
			}
		}

		/// <summary>選択した（チェックではなく）最初の行のデータのパス。無ければ null。</summary>
		[Browsable(false)]
		public string ActiveData
		{
			get
			{
				// Returns on the first entry of Selected.Rows. With no selection the loop does not
				// run and null is returned.
				foreach (UltraGridRow row in ultraGridDataList.Selected.Rows)
				{
					return (string)row.Cells[FullPathName.Key].Value;
				}
				return null;
			}
		}

		/// <summary>一覧にあるデータの項目（無ければ null）</summary>
		public Dictionary<string, string> GetMeta(string fullPathName_)
		{
			Dictionary<string, string> meta;
			return metas.TryGetValue(fullPathName_, out meta) ? meta : null;
		}

		/// <summary>
		/// 列を作り、保存した列の表示と絞り込みを読む。使う列（IsUse など）はこの前に決める。
		/// </summary>
		public void InitializeProc()
		{
			ColumnSettingForSave saved = new ColumnSettingForSave();
			saved.FileName = COLUMNSETTING_FILENAME;
			// Load replaces saved only on success, so a missing or unreadable file leaves this new
			// empty object.
			saved.Load(ref saved);
			filter.FileName = FILTERSETTING_FILENAME;
			// filter becomes the loaded object, so a FilterManager taken from Filter before this
			// call is no longer the one in use.
			filter.Load(ref filter);

			// The grid is unbound first and rebound only after the band is built, so calling
			// InitializeProc again rebuilds both from scratch.
			ultraGridDataList.DataSource = null;
			table.Columns.Clear();
			UltraGridBand band = new UltraGridBand(TABLE_NAME, -1);
			contextMenuColumns.Items.Clear();
			foreach (DataListColumn column in columns)
			{
				// Unused columns are skipped, except FullPathName, which every listing needs; it
				// is then added hidden.
				if (!column.IsUse && column != FullPathName)
				{
					continue;
				}
				// Check is bool and LastWriteTime is DateTime, so LastWriteTime sorts by time
				// rather than by text. All other columns hold strings.
				table.Columns.Add(column.Key, column == Check ? typeof(bool) : column == LastWriteTime ? typeof(DateTime) : typeof(string));
				UltraGridColumn gridColumn = new UltraGridColumn(column.Key);
				gridColumn.Header.Caption = column.Caption;
				// A saved setting matches on both list name and column key; a column without one
				// uses its defaults.
				ColumnSetting setting = saved.Columns.Find(s => s.ListName == ListName && s.Key == column.Key);
				// Unused columns are always hidden. Otherwise the saved Hidden wins, with
				// IsDefaultVisible as the fallback, so FileName starts hidden.
				gridColumn.Hidden = !column.IsUse || (setting != null ? setting.Hidden : !column.IsDefaultVisible);
				// A saved width of 0 or less counts as missing, so FileName then gets 160.
				gridColumn.Width = setting != null && setting.Width > 0 ? setting.Width : column.DefaultWidth;
				gridColumn.SortIndicator = setting != null ? setting.SortIndicator : column.DefaultSort;
				gridColumn.Header.VisiblePosition = setting != null ? setting.VisiblePosition : -1;
				band.Columns.AddRange(new object[] { gridColumn });
				// Check gets no menu item, so its visibility comes only from IsUse and the saved
				// settings.
				if (column.IsUse && column != Check)
				{
					// 見出しのメニューで列の表示を切り替える
					ToolStripMenuItem item = new ToolStripMenuItem(column.Caption);
					item.Tag = gridColumn;
					// gridColumn is declared inside the loop body, so each item's handler toggles
					// its own column.
					item.Click += delegate { gridColumn.Hidden = !gridColumn.Hidden; };
					contextMenuColumns.Items.Add(item);
				}
			}
			ultraGridDataList.DisplayLayout.Bands.Clear();
			ultraGridDataList.DisplayLayout.Bands.Add(band);
			ultraGridDataList.DataSource = table;
			// 最初の並べ替えは表で行う（一覧の列は表示されるときに作られる）
			table.DefaultView.Sort = "";
			// Each sorted column overwrites Sort, so only the last sorted column in band order
			// takes effect. With only HojinNo ascending, as by default, Sort becomes "X_Number
			// ASC".
			foreach (UltraGridColumn gridColumn in band.Columns)
			{
				if (gridColumn.SortIndicator == SortIndicator.Ascending || gridColumn.SortIndicator == SortIndicator.Descending)
				{
					table.DefaultView.Sort = gridColumn.Key + (gridColumn.SortIndicator == SortIndicator.Descending ? " DESC" : " ASC");
				}
			}
		}

		/// <summary>フォルダのデータを表示する（システムの絞り込みと利用者の絞り込みに合うもの）</summary>
		public void DirectoryListUp(string directory_)
		{
			CurrentDirectory = directory_;
			List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
			// With IsSubDirectory set, the folder and every folder found below it are read. Their
			// item lists are merged before filtering.
			foreach (string directory in ListDirectories(directory_, filter.IsSubDirectory))
			{
				list.AddRange(Storage.GetMetaList(directory));
			}
			// true makes Fill apply both the system and the user filter.
			Fill(list, true);
			labelFilter.Text = "絞り込み：" + filter.Description;
			labelFilter.Visible = filter.Description != "";
		}

		/// <summary>指定したファイルを順に表示する（読めないファイルは除く、絞り込みなし）</summary>
		public void FileListUp(IEnumerable<string> files_)
		{
			CurrentDirectory = "";
			List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
			foreach (string file in files_)
			{
				FendevioData data = new FendevioData();
				try
				{
					// A file whose info cannot be read is skipped with no message, so fewer rows
					// than files_ may appear.
					data.SetFileInfo(new FileInfo(file));
				}
				catch (Exception)
				{
					continue;
				}
				// The items are copied, so FileName, FullPathName and the items Fill derives do
				// not change data.ItItems.
				Dictionary<string, string> meta = new Dictionary<string, string>(data.ItItems);
				meta["FileName"] = Path.GetFileName(file);
				// FullPathName is required: Fill keys metas by it, and AddListItems reads the file
				// time from it.
				meta["FullPathName"] = file;
				list.Add(meta);
			}
			// false: no filter is applied, so every readable file gets a row.
			Fill(list, false);
			labelFilter.Visible = false;
		}

		/// <summary>利用者の絞り込みを替えて保存する（表示は次の DirectoryListUp から）</summary>
		public void SetFilter(FilterManager filter_)
		{
			// The filter object itself is replaced and given the fixed file name, so a filter
			// built elsewhere is saved to the usual file. If the save fails, the new filter still
			// applies at the next DirectoryListUp.
			filter = filter_;
			filter.FileName = FILTERSETTING_FILENAME;
			try
			{
				filter.Save<FilterManager>();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>列の表示（幅、表示・非表示、並び、並べ替え）を保存する</summary>
		public void ColumnSettingSave()
		{
			// Without a band (before InitializeProc) there is nothing to save.
			if (ultraGridDataList.DisplayLayout.Bands.Count == 0)
			{
				return;
			}
			try
			{
				ColumnSettingForSave saved = new ColumnSettingForSave();
				saved.FileName = COLUMNSETTING_FILENAME;
				// The file is reloaded first, so entries of other list names are kept and only
				// this list's entries are replaced.
				saved.Load(ref saved);
				string listName = ListName;
				saved.Columns.RemoveAll(s => s.ListName == listName);
				foreach (UltraGridColumn gridColumn in ultraGridDataList.DisplayLayout.Bands[0].Columns)
				{
					ColumnSetting setting = new ColumnSetting();
					setting.ListName = listName;
					setting.Key = gridColumn.Key;
					setting.Hidden = gridColumn.Hidden;
					setting.Width = gridColumn.Width;
					// DisplayIndex of the same-named DataGridView column records the order the
					// user sees after dragging headers.
					setting.VisiblePosition = ((DataGridView)ultraGridDataList).Columns[gridColumn.Key].DisplayIndex;
					// 見出しで並べ替えたら、その列の並べ替えだけを残す
					DataGridViewColumn sorted = ultraGridDataList.SortedColumn;
					// With no header sort (SortedColumn null), each column saves the indicator it
					// already has, such as the default ascending on X_Number.
					setting.SortIndicator = sorted == null || sorted.Name == gridColumn.Key ? gridColumn.SortIndicator : SortIndicator.None;
					saved.Columns.Add(setting);
				}
				// Any failure in loading or writing is dropped, so closing the list never fails on
				// this.
				saved.Save<ColumnSettingForSave>();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>列の表示と絞り込みを既定に戻す（保存したものも）</summary>
		public void DefaultSettingLoad()
		{
			ColumnSettingForSave columnSetting = new ColumnSettingForSave();
			columnSetting.FileName = COLUMNSETTING_FILENAME;
			// A fresh ColumnSettingForSave overwrites the whole file, including entries under
			// other list names. Unlike ColumnSettingSave, a write failure here throws. The grid
			// itself is unchanged until InitializeProc runs again.
			columnSetting.Save<ColumnSettingForSave>();
			// SetFilter saves an empty filter over the stored one and makes it the current filter.
			SetFilter(new FilterManager());
		}

		/// <summary>表示している一覧（見えている列、表示の順）を印刷用の DataSet（表 DATLST、列名はキー、Caption は見出し）にする</summary>
		public DataSet GetDataSet()
		{
			DataSet dataSet = new DataSet(TABLE_NAME);
			DataTable print = dataSet.Tables.Add(TABLE_NAME);
			List<DataGridViewColumn> visibles = new List<DataGridViewColumn>();
			foreach (DataGridViewColumn column in ((DataGridView)ultraGridDataList).Columns)
			{
				// Hidden columns and the check column are left out, so FullPathName appears only
				// when shown.
				if (column.Visible && column.Name != Check.Key)
				{
					visibles.Add(column);
				}
			}
			// Sorted by DisplayIndex to match what the user sees. For example, columns A, B, C at
			// indexes 2, 0, 1 print as B, C, A.
			visibles.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
			foreach (DataGridViewColumn column in visibles)
			{
				// Each printed column keeps the table's data type, so LastWriteTime stays a
				// DateTime.
				print.Columns.Add(column.Name, table.Columns[column.Name].DataType).Caption = column.HeaderText;
			}
			// Rows are taken in grid order, so the print follows the current sort.
			foreach (UltraGridRow row in ultraGridDataList.Rows)
			{
				// ListObject is the bound DataRowView, so values come from the table rather than
				// from the cell text.
				DataRowView view = (DataRowView)row.ListObject;
				DataRow printRow = print.NewRow();
				foreach (DataGridViewColumn column in visibles)
				{
					printRow[column.Name] = view[column.Name];
				}
				print.Rows.Add(printRow);
			}
			return dataSet;
		}

		private static List<string> ListDirectories(string directory_, bool isSubDirectory_)
		{
			List<string> result = new List<string> { directory_ };
			if (isSubDirectory_)
			{
				// Breadth-first walk: the list grows while it is scanned, so folders found later
				// are expanded too. A root with subfolders a and b yields root, a, b, then the
				// children of a and b.
				for (int i = 0; i < result.Count; i++)
				{
					try
					{
						// Folders that cannot be listed are skipped, and the walk goes on.
						result.AddRange(Directory.GetDirectories(result[i]));
					}
					catch (Exception)
					{
					}
				}
			}
			return result;
		}

		private void Fill(List<Dictionary<string, string>> list_, bool isFilter_)
		{
			// metas and the rows are rebuilt together, so GetMeta matches exactly the files in the
			// table.
			metas.Clear();
			// BeginLoadData pauses notifications, index upkeep and constraints while the rows are
			// replaced.
			table.BeginLoadData();
			table.Rows.Clear();
			foreach (Dictionary<string, string> meta in list_)
			{
				// Derived items are added before filtering, so filters can test SinkokuKubun,
				// KikanFrom, KikanTo and the formatted LastWriteTime.
				AddListItems(meta);
				// Both filters must match. When the system filter fails, the user filter is not
				// asked.
				if (isFilter_ && !(systemFilter.IsMatch(meta) && filter.IsMatch(meta)))
				{
					continue;
				}
				// A path listed twice keeps its last dictionary in metas but gets two rows.
				metas[meta["FullPathName"]] = meta;
				DataRow row = table.NewRow();
				foreach (DataColumn column in table.Columns)
				{
					if (column.ColumnName == Check.Key)
					{
						// Every refresh resets Check to false, so earlier ticks are lost.
						row[column] = false;
					}
					else if (column.ColumnName == LastWriteTime.Key)
					{
						// Parsed with the same fixed format and culture that AddListItems just
						// used to write it.
						row[column] = DateTime.ParseExact(meta[LastWriteTime.Key], DATETIME_FORMAT, CultureInfo.InvariantCulture);
					}
					else
					{
						string value;
						// Missing items become empty text rather than DBNull.
						row[column] = meta.TryGetValue(column.ColumnName, out value) ? value : "";
					}
				}
				table.Rows.Add(row);
			}
			table.EndLoadData();
			// Called directly, because the rows, and with them the selection, may have changed;
			// the property panel and SelectDataChanged then follow the new content.
			ultraGridDataList_SelectionChanged(this, EventArgs.Empty);
		}

		/// <summary>一覧と絞り込みのための項目を加える（申告区分・期間の表示、KikanFrom/KikanTo/LastWriteTime は "yyyy/MM/dd…"）</summary>
		private static void AddListItems(Dictionary<string, string> meta_)
		{
			// The items are copied into a FendevioData so the shared formatting helpers can read
			// them by name.
			FendevioData data = new FendevioData();
			foreach (KeyValuePair<string, string> item in meta_)
			{
				data.ItItems[item.Key] = item.Value;
			}
			meta_["SinkokuKubun"] = LambdaMainProperty.ShinkokuKubunString(data.ItItem("X_SHINKOKUKBNkubunCD"));
			// Both period columns receive the same formatted text.
			meta_["JigyoNendo"] = meta_["SyohiKazeiKikan"] = LambdaMainProperty.JigyoNendoFormatedString(data);
			meta_["KikanFrom"] = HeiseiDate(data, "X_KAZEIKIKANFROM");
			meta_["KikanTo"] = HeiseiDate(data, "X_KAZEIKIKANTO");
			string path = meta_["FullPathName"];
			// A folder path uses the folder's time. For a missing file, File.GetLastWriteTime
			// returns a fixed early time instead of throwing.
			DateTime lastWrite = Directory.Exists(path) ? Directory.GetLastWriteTime(path) : File.GetLastWriteTime(path);
			// Invariant culture keeps "/" and ":" literal whatever the locale, so the text parses
			// back in Fill and compares as text in filters.
			meta_["LastWriteTime"] = lastWrite.ToString(DATETIME_FORMAT, CultureInfo.InvariantCulture);
		}

		/// <summary>平成の yy・mm・dd の項目を "yyyy/MM/dd" にする。年が無ければ空。</summary>
		private static string HeiseiDate(FendevioData data_, string field_)
		{
			int yy, mm, dd;
			// A year of 0 or text that is not a number means no date, and an empty string is
			// returned.
			if (!int.TryParse(data_.ItItem(field_ + "yy"), out yy) || yy == 0)
			{
				return "";
			}
			int.TryParse(data_.ItItem(field_ + "mm"), out mm);
			int.TryParse(data_.ItItem(field_ + "dd"), out dd);
			// Adding 1988 gives the Western year, e.g. yy 5 gives 1993. An mm or dd that fails to
			// parse is 0 and prints as 00.
			return string.Format("{0:0000}/{1:00}/{2:00}", yy + 1988, mm, dd);
		}

		private void ultraGridDataList_SelectionChanged(object sender, EventArgs e)
		{
			// The panel is updated only while it is visible. Selecting none or several rows hides
			// the property control.
			if (PropertyPanelVisible)
			{
				List<string> selected = new List<string>();
				foreach (UltraGridRow row in ultraGridDataList.Selected.Rows)
				{
					selected.Add((string)row.Cells[FullPathName.Key].Value);
				}
				userControlDataProperty1.Visible = selected.Count == 1;
				try
				{
					if (selected.Count == 1)
					{
						userControlDataProperty1.FileName = selected[0];
						userControlDataProperty1.PropertySet();
					}
				}
				catch (Exception)
				{
					// 読めないもの（旧版のデータのフォルダなど）は表示しない
					userControlDataProperty1.Visible = false;
				}
			}
			// Raised for every selection change and after each Fill.
			if (SelectDataChanged != null)
			{
				SelectDataChanged(this, EventArgs.Empty);
			}
		}

		// 選択欄だけ編集できる
		private void ultraGridDataList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// Every column except the check column rejects editing.
			e.Cancel = ((DataGridView)ultraGridDataList).Columns[e.ColumnIndex].Name != Check.Key;
		}

		// チェックはすぐに確定する
		private void ultraGridDataList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			if (ultraGridDataList.IsCurrentCellDirty)
			{
				// Commits at once, so CellValueChanged, and with it SelectDataChanged, fires on
				// the click instead of when the cell is left.
				ultraGridDataList.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}

		private void ultraGridDataList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (SelectDataChanged != null)
			{
				SelectDataChanged(this, EventArgs.Empty);
			}
		}

		private void ultraGridDataList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header double-clicks have RowIndex −1 and are ignored.
			if (e.RowIndex >= 0 && DataDoubleClick != null)
			{
				DataDoubleClick(this, EventArgs.Empty);
			}
		}

		// 一覧のクリックとキーはこのコントロールのものとして知らせる（最近開いたデータ）
		private void ultraGridDataList_MouseClick(object sender, MouseEventArgs e)
		{
			OnMouseClick(e);
		}

		private void ultraGridDataList_KeyDown(object sender, KeyEventArgs e)
		{
			OnKeyDown(e);
		}

		private void contextMenuColumns_Opening(object sender, CancelEventArgs e)
		{
			foreach (ToolStripMenuItem item in contextMenuColumns.Items)
			{
				// The ticks are refreshed from the columns each time the menu opens, since
				// InitializeProc can also hide columns.
				item.Checked = !((UltraGridColumn)item.Tag).Hidden;
			}
			// When no used column other than Check exists, the menu has no items and does not
			// open.
			e.Cancel = contextMenuColumns.Items.Count == 0;
		}
	}
}
