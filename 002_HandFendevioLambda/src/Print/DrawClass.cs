/*
 * Renders one print form onto a GDI+ Graphics from a list of text records, each parsed into an
 * OutRecClass. The constructors load these records from a FORM resource in a native DLL (with page
 * settings from its FORMINFO XML), from a text file, or from list box items. Draw walks the
 * records and expands LOOP開始/LOOP終了 blocks by jumping back to the block start. For each record it
 * looks up a value through OnDataManager (DataManager, DataRows or the GetXMLData hook), lets the
 * caller's delegates and OnEditData adjust it, and hands it to DrawProc. DrawProc maps millimetre
 * positions through offsetX/offsetY and scaleW/scaleH, which read Config unless IsAdjust is set,
 * and then dispatches to the text and shape routines. The record being drawn lives in the shared
 * drawItem field, so DrawHeaderFooterProc, DrawPrintableRect and DrawAdjust each replace it before
 * drawing.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// DrawClass の概要の説明です。
	/// </summary>
	public class DrawClass
	{
		#region delegate定義
		/// <summary>
		/// Called once per printable record in Draw, after the data lookup and condition check,
		/// with the shared drawItem passed by ref so the handler can change its text, flags or
		/// geometry before OnEditData and DrawProc see it.
		/// </summary>
		public delegate void ProcessData(ref OutRecClass outrec_);
		/// <summary>
		/// Called at the start of Draw to seed loopDataRow; the value is treated as 1-based,
		/// because records receive loopDataRow - 1 as their row index (clamped to 0).
		/// </summary>
		public delegate int DataRowNo();
		/// <summary>
		/// Asked by OnDataManager only when a numeric value is zero and the record has both ゼロ印刷
		/// and 条件あり; returning false blanks the text for database/DataSet fields or clears IsPrint
		/// for the other kinds.
		/// </summary>
		public delegate bool JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_);
		/// <summary>
		/// Called by Draw after OnDataManager when the record has 条件あり and is still printable, with
		/// the same row index used for the data lookup, so the handler can set IsPrint or other
		/// fields on drawItem.
		/// </summary>
		public delegate void judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_);
		#endregion

		#region イベント
		/// <summary>
		/// データ処理。
		/// </summary>
		public ProcessData onProcessData;
		/// <summary>
		/// データ行数の取得。
		/// </summary>
		public DataRowNo onDataRowNo;
		/// <summary>
		/// ゼロ印刷の条件判定。
		/// </summary>
		public JyokenZero onJyokenZero;
		/// <summary>
		/// 出力条件の判定。
		/// </summary>
		public judgeJyoken onJudgeJyoken;
		#endregion

		#region フィード

		/// <summary>
		/// フォームID。
		/// </summary>
		private string id = string.Empty;
		/// <summary>
		/// ドロー用情報。
		/// </summary>
		private OutRecClass drawItem = new OutRecClass();
		#endregion

		#region プロパティ

		#region 【添付←】

		#region IDプロパティ

		/// <summary>
		/// フォームID。
		/// </summary>
		public string ID
		{
			get { return id; }
			set { id = value; }
		}
		#endregion

		#region DrawItemsプロパティ

		/// <summary>
		/// ポストスクリプトをまとめたもの。
		/// </summary>
		private StringCollection drawItems;

		/// <summary>
		/// ポストスクリプトをまとめたもの。
		/// </summary>
		public StringCollection DrawItems
		{
			get { return drawItems; }
			set { drawItems = value; }
		}
		#endregion

		#region dataManagerプロパティ

		/// <summary>
		/// データ管理クラス。
		/// </summary>
		private DataManager dataManager;

		/// <summary>
		/// データ管理クラス。
		/// </summary>
		public DataManager DataManager
		{
			get { return dataManager; }
			set { dataManager = value; }
		}
		#endregion

		#region isDataManagerプロパティ

		/// <summary>
		/// データ管理クラスにデータがあるか。
		/// </summary>
		private bool isDataManager
		{
			// True only when a DataManager is assigned and ItemCount is above zero; a manager that
			// is set but empty counts as no data.
			get { return this.DataManager != null && this.DataManager.ItemCount > 0; }
		}
		#endregion

		#region datasetManagerプロパティ

		/// <summary>
		/// DataSet管理クラス。
		/// </summary>
		private System.Data.DataSet datasetManager;

		/// <summary>
		/// DataSet管理クラス。
		/// </summary>
		public System.Data.DataSet DataSetManager
		{
			get { return datasetManager; }
			set { datasetManager = value; }
		}
		#endregion

		#region isDataSetManagerプロパティ

		/// <summary>
		/// DataSet管理クラスにデータがあるか。
		/// </summary>
		private bool isDataSetManager
		{
			// Indexes Tables[0] directly, so a DataSet with no tables throws here instead of
			// reporting false; an empty first table gives false.
			get { return datasetManager != null && datasetManager.Tables[0].Rows.Count > 0; }
		}
		#endregion

		#region dataRowsプロパティ

		/// <summary>
		/// データ行配列。(データ種別分)
		/// </summary>
		private System.Data.DataRow[][] dataRows;

		/// <summary>
		/// データ行配列。(データ種別分)
		/// </summary>
		public System.Data.DataRow[][] DataRows
		{
			// Jagged array indexed [table][row]; GetDataManager picks the table from FieldName.要素１
			// minus 1, and GetDataSet and the DataSet zero rule always use table 0, so the caller
			// must fill it before Draw for those field kinds.
			get { return dataRows; }
			set { dataRows = value; }
		}
		#endregion

		#region tableNameプロパティ

		/// <summary>
		/// テーブル名称。
		/// </summary>
		public string TableName
		{
			get { return tableName; }
			set { tableName = value; }
		}
		/// <summary>
		/// Overwritten by Draw with the tag name of each LOOP開始 record it reaches, so it holds the
		/// table named by the most recent loop.
		/// </summary>
		private string tableName = string.Empty;

		#endregion

		#region configプロパティ

		/// <summary>
		/// プリンタ設定クラス。
		/// </summary>
		private PrinterConfig config;

		/// <summary>
		/// プリンタ設定クラス。
		/// </summary>
		public PrinterConfig Config
		{
			get { return config; }
			set { config = value; }
		}
		#endregion

		#region offsetX(縦オフセット)プロパティ

		/// <summary>
		/// オフセット値X。
		/// </summary>
		private float offsetX
		{
			// Starts from page location, printer adjustment and margin, or from 0 in adjust mode.
			// When printing to a real printer it then subtracts the printable area's left edge;
			// the 0.254 factor turns hundredths of an inch into millimetres, e.g. Left = 25
			// removes 6.35.
			get
			{
				//調整画面のスタイルなら調整不要
				float offset = (!this.IsAdjust ? Config.PageLocation.X + Config.PrinterAdjust.X + this.Margin.X : 0);
				//プリンタ出力時は印刷可能領域の左端分を差し引く
				if (this.printAction == PrintAction.PrintToPrinter)
				{
					offset -= this.PrintableRect.Left * 0.254f;
				}
				return offset;
			}
		}
		#endregion

		#region offsetY(横オフセット)プロパティ

		/// <summary>
		/// オフセット値Y。
		/// </summary>
		private float offsetY
		{
			// Same composition as offsetX on the vertical axis, using PageLocation.Y,
			// PrinterAdjust.Y, Margin.Y and the printable area's top edge.
			get
			{
				//調整画面のスタイルなら調整不要
				float offset = (!this.IsAdjust ? Config.PageLocation.Y + Config.PrinterAdjust.Y + this.Margin.Y : 0);
				//プリンタ出力時は印刷可能領域の上端分を差し引く
				if (this.printAction == PrintAction.PrintToPrinter)
				{
					offset -= this.PrintableRect.Top * 0.254f;
				}
				return offset;
			}
		}
		#endregion

		#region scaleWプロパティ

		/// <summary>
		/// スケールW。
		/// </summary>
		private float scaleW
		{
			// Ratio of the reference width to the reference width minus the measured adjustment,
			// times PageScale percent. Example: A4 portrait width 188, PrinterAdjust.Width 2,
			// PageScale 100 gives 188 / 186 ≈ 1.0108; PageScale 90 gives ≈ 0.910. An adjustment
			// equal to the reference width divides by zero.
			get
			{
				//調整画面のスタイルなら調整不要
				return (!this.IsAdjust ? this.ADJUSTREGVALUE.Width / (this.ADJUSTREGVALUE.Width - Config.PrinterAdjust.Width) * ((float)Config.PageScale / 100.0F) : 1);
			}
		}
		#endregion

		#region scaleHプロパティ

		/// <summary>
		/// スケールH。
		/// </summary>
		private float scaleH
		{
			// Vertical counterpart of scaleW, built from ADJUSTREGVALUE.Height,
			// PrinterAdjust.Height and the same PageScale percentage; 1 in adjust mode.
			get
			{
				//調整画面のスタイルなら調整不要
				return (!this.IsAdjust ? this.ADJUSTREGVALUE.Height / (this.ADJUSTREGVALUE.Height - Config.PrinterAdjust.Height) * ((float)Config.PageScale / 100.0F) : 1);
			}
		}
		#endregion

		#region PaperRectプロパティ

		/// <summary>
		/// 印刷出力サイズ。
		/// </summary>
		private Rectangle paperRect;

		/// <summary>
		/// 印刷出力サイズ。
		/// </summary>
		public Rectangle PaperRect
		{
			get { return paperRect; }
			set { paperRect = value; }
		}
		#endregion

		#region PrintableRectプロパティ

		/// <summary>
		/// 印刷可能領域サイズ。
		/// </summary>
		private Rectangle printableRect;

		/// <summary>
		/// 印刷可能領域サイズ。
		/// </summary>
		public Rectangle PrintableRect
		{
			get { return printableRect; }
			set { printableRect = value; }
		}
		#endregion

		#region ADJUSTREGVALUEプロパティ

		/// <summary>
		/// 印刷調整基準値。
		/// </summary>
		public RectangleF ADJUSTREGVALUE
		{
			// Every paper kind, including A3 and the default branch, yields the same reference
			// rectangle at (7, 7); only IsLandscape swaps 188 and 274 between width and height,
			// and this feeds both scale factors and DrawAdjust.
			get
			{
				switch (this.PaperKind)
				{
					case PaperKind.A4:
						if (!this.IsLandscape)
							return new RectangleF(7.0F, 7.0F, 188.0F, 274.0F);
						else
							return new RectangleF(7.0F, 7.0F, 274.0F, 188.0F);
					case PaperKind.A3:
						if (!this.IsLandscape)
							return new RectangleF(7.0F, 7.0F, 188.0F, 274.0F);
						else
							return new RectangleF(7.0F, 7.0F, 274.0F, 188.0F);
					default:
						if (!this.IsLandscape)
							return new RectangleF(7.0F, 7.0F, 188.0F, 274.0F);
						else
							return new RectangleF(7.0F, 7.0F, 274.0F, 188.0F);
				}
			}
		}
		#endregion

		#region Marginプロパティ

		/// <summary>
		/// オフセットマージン。
		/// </summary>
		private PointF pMargin = new PointF();

		/// <summary>
		/// オフセットマージン。
		/// </summary>
		public PointF Margin
		{
			// When bit value 8 is set in TargetFlags the stored margin is ignored and an empty
			// point is returned, so offsetX/offsetY get no margin term.
			get { return ((TargetFlags & 8) != 0 ? new PointF() : pMargin); }
			set { pMargin = value; }
		}
		#endregion

		#region TargetFlagsプロパティ

		/// <summary>
		/// プリンタターゲットフラグ。
		/// </summary>
		private int targetFlags;

		/// <summary>
		/// プリンタターゲットフラグ。
		/// </summary>
		public int TargetFlags
		{
			get { return targetFlags; }
			set { targetFlags = value; }
		}
		#endregion

		#region Targetプロパティ

		/// <summary>
		/// プリンタターゲット汎用フラグ。
		/// </summary>
		private TargetClass target = new TargetClass(1);

		/// <summary>
		/// プリンタターゲット汎用フラグ。
		/// </summary>
		public TargetClass Target
		{
			get { return target; }
			set { target = value; }
		}
		#endregion

		#region TargetNoプロパティ

		/// <summary>
		/// プリンタターゲット。
		/// </summary>
		private int targetNo;

		/// <summary>
		/// プリンタターゲット。
		/// </summary>
		public int TargetNo
		{
			get { return targetNo; }
			set { targetNo = value; }
		}
		#endregion

		#region CSVプロパティ

		/// <summary>
		/// ポストスクリプトＣＶＳデータ。
		/// </summary>
		public string CSV
		{
			// Getting returns drawItem.ToString() for the record currently held; setting parses a
			// new OutRecClass into drawItem, which Draw replaces with the next parsed record on
			// its first iteration.
			get { return drawItem.ToString(); }
			set { drawItem = new OutRecClass(value); }
		}
		#endregion

		#region curPageNoプロパティ

		/// <summary>
		/// カレントページＮｏ
		/// </summary>
		private int curPageNo = 1;

		/// <summary>
		/// カレントページＮｏ
		/// </summary>
		public int CurPageNo
		{
			// Starts at 1; Draw uses it to advance the loop's row number by whole pages,
			// GetDataSet prints it for PRINT fields, and OnMorePage increments it.
			get { return curPageNo; }
			set { curPageNo = value; }
		}
		#endregion

		#region maxPageNoプロパティ

		/// <summary>
		/// 最大ページＮｏ
		/// </summary>
		private int maxPageNo = 1;

		/// <summary>
		/// 最大ページＮｏ
		/// </summary>
		public int MaxPageNo
		{
			get { return maxPageNo; }
			set { maxPageNo = value; }
		}
		#endregion

		#region PrintActionプロパティ

		/// <summary>
		/// 印刷動作。
		/// </summary>
		private System.Drawing.Printing.PrintAction printAction;

		/// <summary>
		/// 印刷動作。
		/// </summary>
		public System.Drawing.Printing.PrintAction PrintAction
		{
			get { return printAction; }
			set { printAction = value; }
		}
		#endregion

		#region DocumentNameプロパティ

		/// <summary>
		/// ドキュメント名。
		/// </summary>
		private string documentName = string.Empty;

		/// <summary>
		/// ドキュメント名。
		/// </summary>
		public string DocumentName
		{
			get { return documentName; }
			set { documentName = value; }
		}
		#endregion

		#region Bunruiプロパティ

		/// <summary>
		/// 分類。
		/// </summary>
		private string bunrui = string.Empty;

		/// <summary>
		/// 分類。
		/// </summary>
		public string Bunrui
		{
			get { return bunrui; }
			set { bunrui = value; }
		}
		#endregion

		#region PaperKindプロパティ

		/// <summary>
		/// 用紙サイズ。
		/// </summary>
		private System.Drawing.Printing.PaperKind paperKind = System.Drawing.Printing.PaperKind.A4;

		/// <summary>
		/// 用紙サイズ。
		/// </summary>
		public System.Drawing.Printing.PaperKind PaperKind
		{
			get { return paperKind; }
			set { paperKind = value; }
		}
		#endregion

		#region IsLandscapeプロパティ

		/// <summary>
		/// 横置き。
		/// </summary>
		private bool isLandscape;

		/// <summary>
		/// 横置き。
		/// </summary>
		public bool IsLandscape
		{
			get { return isLandscape; }
			set { isLandscape = value; }
		}
		#endregion

		#region IsZeimuプロパティ

		/// <summary>
		/// 税務仕様。
		/// </summary>
		private bool isZeimu;

		/// <summary>
		/// 税務仕様。
		/// </summary>
		public bool IsZeimu
		{
			get { return isZeimu; }
			set { isZeimu = value; }
		}
		#endregion

		#region IsColorFormプロパティ

		/// <summary>
		/// カラー帳票か
		/// </summary>
		private bool isColorForm;

		/// <summary>
		/// カラー帳票か
		/// </summary>
		public bool IsColorForm
		{
			get { return isColorForm; }
			set { isColorForm = value; }
		}
		#endregion

		#region isAdjustプロパティ

		/// <summary>
		/// 位置調整か
		/// </summary>
		private bool isAdjust;

		/// <summary>
		/// 位置調整か
		/// </summary>
		public bool IsAdjust
		{
			get { return isAdjust; }
			set { isAdjust = value; }
		}
		#endregion

		#region IsColorプロパティ

		/// <summary>
		/// 白黒印刷の場合なにを置き換えるか
		/// </summary>
		private bool isColor = true;

		/// <summary>
		/// 白黒印刷の場合なにを置き換えるか
		/// </summary>
		public bool IsColor
		{
			get { return isColor; }
			set { isColor = value; }
		}
		#endregion

		#region IsFormOnlyプロパティ

		/// <summary>
		/// 用紙を使わないか
		/// </summary>
		private bool isFormOnly;

		/// <summary>
		/// 用紙を使わないか
		/// </summary>
		public bool IsFormOnly
		{
			get { return isFormOnly; }
			set { isFormOnly = value; }
		}
		#endregion

		#region IsFieldNumberプロパティ

		/// <summary>
		/// フィールド番号
		/// </summary>
		private bool isFieldNumber;

		/// <summary>
		/// フィールド番号
		/// </summary>
		public bool IsFieldNumber
		{
			get { return isFieldNumber; }
			set { isFieldNumber = value; }
		}
		#endregion

		#region IsJyokenプロパティ

		/// <summary>
		/// 条件
		/// </summary>
		private bool isJyoken;

		/// <summary>
		/// 条件
		/// </summary>
		public bool IsJyoken
		{
			get { return isJyoken; }
			set { isJyoken = value; }
		}
		#endregion

		#endregion

		#region 【添付→】

		#endregion

		#endregion

		#region コンストラクタ
		public DrawClass()
		{
			// Every other constructor chains here first, so DrawItems exists before they call
			// AddRange or Add on it.
			this.DrawItems = new StringCollection();
		}
		#endregion

		#region コンストラクタ

		public DrawClass(string id_, string printdll_)
			: this()
		{
			// Loads the FORM resource lines first and then the FORMINFO XML; either step throws if
			// the DLL or the resource cannot be read, so a half-built instance is never returned.
			this.ID = id_;
			this.DrawItems.AddRange(this.LoadDrawItems(id_, printdll_, "FORM"));
			this.LoadFormInfo(id_, printdll_, "XML");
		}
		#endregion

		#region コンストラクタDM

		public DrawClass(string id_, string printdll_, DataManager dm_)
			: this(id_, printdll_)
		{
			// The form and its settings are loaded by the chained constructor before the manager
			// is attached.
			this.DataManager = dm_;
		}
		#endregion

		#region コンストラクタDS

		public DrawClass(string id_, string printdll_, System.Data.DataSet ds_)
			: this(id_, printdll_)
		{
			// Assigns the backing field directly; DataRows is not derived from this DataSet here
			// and still has to be set by the caller for DataSet fields.
			this.datasetManager = ds_;
		}
		#endregion

		#region コンストラクタＦＮ

		public DrawClass(string filename_)
			: this()
		{
			// Reads records from a plain text file; a missing file leaves DrawItems empty, so Draw
			// draws only the header, footer and printable-area mark.
			this.DrawItems.AddRange(this.LoadDrawItems(filename_));
		}
		#endregion

		#region コンストラクタ配列対応

		public DrawClass(ListBox.ObjectCollection items_)
			: this()
		{
			// Each list entry's ToString() becomes one record, in list order.
			for (int i = 0; i < items_.Count; i++)
			{
				this.DrawItems.Add(items_[i].ToString());
			}
		}
		#endregion

		#region Drawメソッド

		/// <summary>
		/// ドロー関数。
		/// </summary>
		/// <param name="canvas_">描画領域。</param>
		/// <returns>成否</returns>
		public bool Draw(Graphics canvas_, int target_)
		{
			//FUNCTION
			int repeatLoopStartNo = -1;
			// Loop state: repeatLoopStartNo is the index of the active LOOP開始, repeatLoopCount the
			// passes still to run, loopRotate and loopMoveValue the per-pass shifts accumulated so
			// far, and loopDataRow the 1-based data row that records inside the loop read.
			int repeatLoopCount = 0;
			int loopRotate = 0;
			int loopMove = 0;
			SizeF loopMoveValue = SizeF.Empty;
			int loopDataRow = 0;
			bool isloopDatarow = false;

			// プリンタターゲット
			this.TargetNo = target_;

			Application.UseWaitCursor = false;

			try
			{
				//データ行数を初期化
				if (onDataRowNo != null)
					loopDataRow = onDataRowNo();

				// The index is advanced by hand inside the body because LOOP終了 jumps back to the
				// LOOP開始 index instead of moving forward.
				for (int i = 0; i < this.drawItems.Count; )
				{
					// Each pass re-parses the record text, so the loop shifts applied below start
					// from the stored values every time and do not compound across passes.
					this.drawItem = new OutRecClass(this.drawItems[i]);

					int dataRowNo = 0;

					//非印字対象のターゲットコードなら検査
					if ((this.drawItem.Target.Target & target_) == 0)
					{
						// The record prints only if its target bits share a bit with target_.
						// Example: a record with Target 3 prints for target_ 2 (3 & 2 = 2) but not
						// for target_ 4 (3 & 4 = 0).
						this.drawItem.IsPrint = false;
					}

					// LOOP
					if (this.drawItem.Code == DrawCode.LOOP開始)
					{
						this.TableName = this.drawItem.FieldName.タグ名;

						// A zero count means the block is entered for the first time and is
						// initialised. When LOOP終了 jumps back here the count is still positive, so
						// the else branch advances the per-pass shifts instead.
						if (repeatLoopCount.Equals(0))
						{
							// FieldName.要素１ of the LOOP開始 record is the starting row offset;
							// non-numeric text is treated as 0.
							if (int.TryParse(this.drawItem.FieldName.要素１, out dataRowNo))
							{
							}
							else
							{
								dataRowNo = 0;
							}
							repeatLoopStartNo = i;
							// The record's Repeat value is the number of passes the block runs.
							repeatLoopCount = this.drawItem.Repeat;
							loopRotate = 0;
							loopMove = 0;
							loopMoveValue = SizeF.Empty;

							// Only a loop that names a table advances data rows.
							isloopDatarow = !this.drawItem.FieldName.タグ名.Equals(string.Empty);
							if (isloopDatarow)
							{
								// Example: onDataRowNo returned 0, 要素１ is "1", Repeat is 10. On
								// page 1 loopDataRow becomes 1 (row index 0); on page 2 it becomes
								// 1 + 10 = 11 (row index 10), so each page continues where the
								// previous one stopped.
								loopDataRow += dataRowNo + ((this.CurPageNo - 1) * this.drawItem.Repeat);
							}
						}
						else
						{
							// Each extra pass adds the LOOP開始 record's Rotate and Size again, so
							// pass n (counting from 0) is shifted by n × Size. Example: Size (0,
							// 5) moves the third pass down by 10.
							loopRotate += this.drawItem.Rotate;
							loopMoveValue += this.drawItem.Size;

							if (isloopDatarow)
							{
								// Moves to the next data row for every pass after the first.
								loopDataRow++;
							}
						}

						// LOOP開始 itself draws nothing.
						i++;//次へ行く
						continue;
					}
					else if (this.drawItem.Code == DrawCode.LOOP終了)
					{
						// Example with Repeat 3: the start sets the count to 3; the end drops it
						// to 2 and jumps back; the end drops it to 1 and jumps back; the end drops
						// it to 0 and continues past the block, giving three passes.
						if (--repeatLoopCount > 0)
						{
							i = repeatLoopStartNo;
						}
						else
						{
							if (isloopDatarow)
							{
								// After a table-bound loop finishes, later records look up row
								// index 0 again.
								loopDataRow = 0;
							}
							++i;
						}
						continue;
					}
					else
					{
						if (repeatLoopCount > 0)
						{
							// Triangles are positioned by their Pos vertices rather than Range, so
							// the pass shift is added to each vertex.
							if (this.drawItem.Code == DrawCode.三角形)
							{
								for (int j = 0; j < this.drawItem.Pos.Length; j++)
								{
									this.drawItem.Pos[j].X += loopMoveValue.Width;
									this.drawItem.Pos[j].Y += loopMoveValue.Height;
								}
							}
							else
							{
								// For non-database fields a positive page number in 要素３ is
								// advanced by the accumulated rotation. Example: 要素３ "5" with
								// Rotate 1 reads 5, 6 and 7 on three passes; 0 or non-numeric text
								// is left alone.
								if (this.drawItem.FieldName._データ種類 == DataKind.非データベース)
								{
									int page;
									if (int.TryParse(this.drawItem.FieldName.要素３, out page))
									{
									}
									else
									{
										page = 0;
									}
									if (page > 0)
									{
										this.drawItem.FieldName.要素３ = string.Format("{0}", page + loopRotate);
									}
								}
								// Every other record kind moves its Range by the accumulated pass
								// shift while keeping its size.
								this.drawItem.Range = new RectangleF(this.drawItem.Range.X + loopMoveValue.Width, this.drawItem.Range.Y + loopMoveValue.Height,
									this.drawItem.Range.Width, this.drawItem.Range.Height);
							}
						}
					}

					//非印字対象のターゲットコードなら検査
					if ((this.drawItem.Target.Target & target_) == 0)
					{
						this.drawItem.IsPrint = false;
					}

					// Records hidden by the target check skip the data lookup, hooks and drawing
					// entirely.
					if (this.drawItem.IsPrint)
					{
						try
						{
							// A value is looked up only when the record names a field and is not
							// marked 実体なし; the row index is loopDataRow - 1, clamped to 0.
							if (this.drawItem.FieldName.ToString() != String.Empty && !this.drawItem.Jyoken.実体なし)
							{
								OnDataManager(ref this.drawItem, (loopDataRow > 0 ? loopDataRow - 1 : 0));
							}

							// 出力条件印刷
							if ((this.drawItem.Jyoken.条件あり) && (this.drawItem.IsPrint))
							{
								// Runs after OnDataManager so the handler sees the looked-up text
								// and any IsPrint change made by the zero rules.
								if (onJudgeJyoken != null)
								{
									onJudgeJyoken(ref this.drawItem, this.DataManager, (loopDataRow > 0 ? loopDataRow - 1 : 0));
								}
							}

							// データを処理する
							if (onProcessData != null)
							{
								// The caller's delegate runs before the OnEditData override, so a
								// subclass gets the last say before drawing.
								onProcessData(ref this.drawItem);
							}
							this.OnEditData(ref this.drawItem);

							// Records flagged 印字設定 are suppressed when IsZeimu is on; DrawProc
							// then draws nothing for them.
							if (this.drawItem.Jyoken.印字設定 && this.IsZeimu)
							{
								this.drawItem.IsPrint = false;
							}
							//ドロー処理へ
							this.DrawProc(canvas_, Color.Black);
						}
						catch (Exception ex)
						{
							// A failure in one record is only written to debug output and that
							// record is hidden; the loop continues with the next record.
							System.Diagnostics.Debug.Write(ex.Message);
							this.drawItem.IsPrint = false;
						}
					}

					// Normal records always advance by one.
					i++;
				}

				// ヘッダー＆フッターとマージンの描画
				if (target_ != 8)
				{
					// Header and footer are skipped when target_ is exactly 8.
					this.DrawHeaderFooterProc(canvas_);
				}

				//デバッグ用
				this.DrawPrintableRect(canvas_);
			}
			catch (Exception ex)
			{
				// Errors outside the per-record handler are shown to the user and then rethrown,
				// so true is returned only when the whole pass completed.
				var er = new LambdaException("描画《Draw》エラー", ex);
				MessageManager.SimpleMessageShow(er.Message, er.Message, er.GetExceptionDetailString(), "DrawClass-Draw", MessageIconType.エラー);
				throw;
			}
			return (true);
		}
		#endregion

		#region Drawメソッド

		/// <summary>
		/// ドロー関数。
		/// </summary>
		/// <param name="canvas_">描画領域。</param>
		/// <returns>成否</returns>
		public bool DrawProc(Graphics canvas_, Color color_)
		{
			bool isOk = true;
			// In form-only mode a record prints only when it has no field name, which leaves just
			// the fixed form content.
			if (IsFormOnly)
			{
				this.drawItem.IsPrint = (this.drawItem.FieldName.ToString() == string.Empty);
			}

			if (this.drawItem.IsPrint)
			{
				try
				{
					// Anti-aliasing is set on the caller's Graphics and stays in effect after this
					// call.
					canvas_.SmoothingMode = SmoothingMode.AntiAlias;
					canvas_.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

					int repeatLoopCount = this.drawItem.Repeat;
					// Step between repeated copies, computed from the unscaled Range and Size but
					// already multiplied by the scale factor.
					SizeF moveValue = this.GetMoveValue(this.drawItem.Code, this.drawItem.IsMoveV, this.drawItem.Range,
						this.drawItem.Size, repeatLoopCount);

					// Example: offsetX 3, Range.X 50, scaleW 1.01 gives X = 3 + 50.5 = 53.5.
					RectangleF range = new RectangleF(this.offsetX + this.drawItem.Range.X * this.scaleW,
						this.offsetY + this.drawItem.Range.Y * this.scaleH,
						this.drawItem.Range.Width * this.scaleW, this.drawItem.Range.Height * this.scaleH);
									
					// 直線の場合はループ回数を＋１する（１ｍｍ）
					// ただし罫線処理中は除く
					if((this.drawItem.Code == DrawCode.直線) && (repeatLoopCount > 1) ) 
					{
						// For a repeated line, the filled style draws one extra copy so both edges
						// get a line; otherwise one copy fewer is drawn, starting one step in.
						// Example: Repeat 4, width 100, size 0: GetMoveValue divides by 4 giving
						// 25; filled draws at 0, 25, 50, 75, 100, unfilled at 25, 50, 75.
						if( this.drawItem.IsBrush ) 
						{
							repeatLoopCount++;
						} 
						else 
						{
							repeatLoopCount--;
							range.X += moveValue.Width;
							range.Y += moveValue.Height;
						}
					}

					// Size and the three Pos vertices are rewritten in place into canvas
					// coordinates. Calling DrawProc again on the same drawItem scales them again,
					// which has no effect in adjust mode where both scales are 1.
					this.drawItem.Size = new SizeF(this.drawItem.Size.Width * this.scaleW, this.drawItem.Size.Height * this.scaleH);
					for (int i = 0; i < 3; i++)
					{
						this.drawItem.Pos[i].X = this.offsetX + this.drawItem.Pos[i].X * this.scaleW;
						this.drawItem.Pos[i].Y = this.offsetY + this.drawItem.Pos[i].Y * this.scaleH;
					}

					//白黒印刷
					if (color_ != Color.Black)
					{
						// A non-black colour argument overrides the record's colour; header and
						// footer pass the record's own colour here.
						this.drawItem.Color = color_;
					} 
					else if(!this.IsColor)
					{
						// In monochrome mode any colour outside this list of black, greys and
						// white is replaced by black with the original alpha, so coloured text and
						// lines print dark rather than as pale greys.
						if (this.drawItem.Color.ToArgb() != Color.Black.ToArgb() && this.drawItem.Color.ToArgb() != Color.DimGray.ToArgb()
							&& this.drawItem.Color.ToArgb() != Color.DarkGray.ToArgb() && this.drawItem.Color.ToArgb() != Color.Gray.ToArgb()
							&& this.drawItem.Color.ToArgb() != Color.LightGray.ToArgb() && this.drawItem.Color.ToArgb() != Color.Silver.ToArgb()
							&& this.drawItem.Color.ToArgb() != Color.Gainsboro.ToArgb() && this.drawItem.Color.ToArgb() != Color.WhiteSmoke.ToArgb()
							&& this.drawItem.Color.ToArgb() != Color.White.ToArgb())
							{
								this.drawItem.Color = Color.FromArgb(this.drawItem.Color.A, 0, 0, 0);
							}
					}

					// One pen serves every repeat pass; filled shapes use its brush instead of its
					// outline.
					Pen pen = new Pen(this.drawItem.Color, this.drawItem.Pen.太さ);
					pen.DashStyle = this.drawItem.Pen.線種;

					// After each pass the range is stepped by moveValue at the bottom of the loop.
					for (int i = 0; i < repeatLoopCount; i++)
					{
						switch (this.drawItem.Code)
						{
							case DrawCode.文字列:
							case DrawCode.メモ:
							case DrawCode.金額:
							case DrawCode.数値:
								// Text kinds rebuild range from drawItem.Range on every pass, so
								// the moveValue step only moves shapes and repeated text lands in
								// the same place.
								range = new RectangleF(this.offsetX + this.drawItem.Range.X * this.scaleW,
									this.offsetY + this.drawItem.Range.Y * this.scaleH,
									this.drawItem.Range.Width * this.scaleW, this.drawItem.Range.Height * this.scaleH);

								// The debug views replace the record's text, colour or font before
								// drawing, so fields show their identifiers instead of data.
								if (this.drawItem.FieldName.ToString().Length > 0)
								{
									// デバッグ用のフィールド番号表示
									if (this.IsFieldNumber)
									{
										DEBUG_FieldName_View(ref this.drawItem);
									}
									// デバッグ用の条件印刷表示
									else if (this.IsJyoken)
									{
										DEBUG_Jyoken_View(ref this.drawItem, canvas_);
									}
								}

								if (this.drawItem.IsVert)
								{
									if (this.drawItem.Position.LineAlignment != StringAlignment.Far)
									{
										// Unless bottom-aligned, vertical text is raised by 20% of
										// the font height (converted by 0.254) times the stretch.
										range.Y -= (this.drawItem.Font.Height * 0.254f * 0.2f) * this.drawItem.Stretch;
									}
									
									// IsJustify[1] selects the justified vertical routine and
									// IsJustify[0] is passed on as its justify flag; the
									// horizontal branch below uses the two flags the other way
									// round.
									if (this.drawItem.IsJustify[1])
									{
										this.DrawTextJustifyVert(canvas_, this.drawItem.Code, this.drawItem.Color, 
											range, this.drawItem.Font, this.drawItem.Stretch, this.drawItem.Rotate,
											this.drawItem.Position, this.drawItem.IsJustify[0], this.drawItem.Text, this.drawItem.IsMinus,
											this.drawItem.IsOCRFont);
									}
									else
									{
										this.DrawTextVert(canvas_, this.drawItem.Color, range, this.drawItem.Font, this.drawItem.Stretch,
											this.drawItem.Rotate, this.drawItem.Position, this.drawItem.IsJustify[0], this.drawItem.Text, this.drawItem.IsMinus,
											this.drawItem.IsOCRFont);
									}
								}
								else if (this.drawItem.IsJustify[0])
								{
									this.DrawTextJustify(canvas_, this.drawItem.Code, this.drawItem.Color, range, 
										this.drawItem.Font, this.drawItem.Stretch, this.drawItem.Rotate, this.drawItem.Position,
										this.drawItem.IsJustify[1], this.drawItem.Text, this.drawItem.IsMinus,
										this.drawItem.IsOCRFont);
								}
								else
								{
									//改行文字で文字列を折り返す
									if (!string.IsNullOrEmpty(this.drawItem.FieldName.タグ名))
									{
										//Rangerが0だと何故か文字列が折れないためここで文字列を事前に加工して折り返しを終えておく
										if (this.drawItem.Range.Width != 0.0F
											&& this.drawItem.Position.Alignment == StringAlignment.Near
											&& this.drawItem.Text.Length == 1 && this.drawItem.Text[0].IndexOf("\n") == -1)
										{
											// If the single line is wider than the range, it is
											// rebuilt with a line break before each character that
											// overflows. Example: width 10, characters 4 wide:
											// "ABCD" grows to "ABC" (12 > 10), emits "AB\r\n",
											// keeps "C", then ends with "CD", giving "AB\r\nCD".
											if (this.GetTextSize(canvas_, this.drawItem.Range, this.drawItem.Text[0], this.drawItem.Font, this.drawItem.Position).Width > this.drawItem.Range.Width)
											{
												var oldStr = string.Empty;
												var newStr = string.Empty;
												for (int j = 0; j < this.drawItem.Text[0].Length; j++)
												{
													newStr += this.drawItem.Text[0].Substring(j, 1);
													if (this.GetTextSize(canvas_, this.drawItem.Range, newStr, this.drawItem.Font, this.drawItem.Position).Width > this.drawItem.Range.Width)
													{
														oldStr += newStr.Substring(0, newStr.Length - 1);
														oldStr += "\r\n";
														newStr = newStr.Substring(newStr.Length - 1);
													}
												}
												this.drawItem.Text[0] = oldStr + newStr;
											}
											// Clearing the width leaves the inserted breaks,
											// rather than the layout box, to decide where lines
											// end.
											range.Width = 0.0F;
										}
									}

									this.DrawText(canvas_, this.drawItem.Color, range, this.drawItem.Font, 
										this.drawItem.Stretch, this.drawItem.Rotate, this.drawItem.Position,
										this.drawItem.IsJustify[1], this.drawItem.Text, this.drawItem.IsMinus, this.drawItem.IsOCRFont);
								}
								break;
							case DrawCode.直線:
								// Size is the line's offset from its start point, not its end
								// point.
								this.DrawLine(canvas_, pen, range.Location, this.drawItem.Size);
								break;
							case DrawCode.円:
								this.DrawCircle(canvas_, pen, range.Location, this.drawItem.Size, this.drawItem.IsBrush);
								break;
							case DrawCode.弧:
								this.DrawArc(canvas_, pen, range.Location, this.drawItem.Size, this.drawItem.Angle.Location);
								break;
							case DrawCode.矩形:
								// A rectangle with all four Angle values at zero is drawn
								// square-cornered; otherwise those four values are the corner
								// radii for DrawRoundRect.
								if (this.drawItem.Angle.X == 0
									&& this.drawItem.Angle.Y == 0
									&& this.drawItem.Angle.Width == 0
									&& this.drawItem.Angle.Height == 0)
								{
									this.DrawRect(canvas_, pen, range.Location, this.drawItem.Size, this.drawItem.IsBrush);
								}
								else
								{
									this.DrawRoundRect(canvas_, pen, range.Location, this.drawItem.Size, this.drawItem.Angle, this.drawItem.IsBrush);
								}
								break;
							case DrawCode.三角形:
								// Triangles ignore range, so every repeat pass draws the same
								// vertices.
								this.DrawTriangle(canvas_, pen, this.drawItem.Pos, this.drawItem.IsBrush);
								break;
						}
						range.X += moveValue.Width;
						range.Y += moveValue.Height;
					}
				}
				catch (Exception er)
				{
					// Drawing errors are shown to the user and reported as false rather than
					// rethrown; Draw ignores this return value.
					var ex = new LambdaException("描画《DrawProc》エラー", er);
					MessageManager.SimpleMessageShow(ex.Message, ex.Message, ex.GetExceptionDetailString(), "DrawClass-DrawProc", MessageIconType.エラー);
					//ダイアログ エラー表示
					isOk = false;
				}
			}
			return isOk;
		}
		#endregion

		#region 収められるリピート回数を超えるリピートで短い書式を無理やり書いてた時に改行しないバグ対策
		private SizeF GetTextSize(Graphics canvas_, RectangleF range_, string text_, Font font_, StringFormat format_)
		{
			var rtnSize = new SizeF();
			var range = new RectangleF(range_.X, range_.Y, range_.Width, (float)font_.Height);
			for (int i = 0; i < text_.Length; i++)
			{
				var str = text_.Substring(i, 1);
				// 全角スペースの場合は＠に置き換えて印刷する
				if (str.Equals("　")) str = "＠";
				else if (str.Equals(" ")) str = "(";
				var measure = new CharacterRange[] { new CharacterRange(0, str.Length) };
				format_.SetMeasurableCharacterRanges(measure);
				var rs = canvas_.MeasureCharacterRanges(str, font_, range, format_);
				rtnSize.Width += rs[0].GetBounds(canvas_).Width > font_.Size ? font_.Size : rs[0].GetBounds(canvas_).Width;
				rtnSize.Height += rs[0].GetBounds(canvas_).Height > font_.Size ? font_.Size : rs[0].GetBounds(canvas_).Height;

				range.X += range_.X + rtnSize.Width;
			}
			return rtnSize;
		}
		#endregion

		#region リピート値からサイズ計算する
		/// <summary>
		/// Spreads the leftover room across the gaps between repeats. Example: horizontal text with
		/// width 90, size 10, repeat 5 gives (90 - 10) / 4 = 20 per step. A line adds one to repeat
		/// first, and a repeat of 1 or less gives no movement.
		/// </summary>
		private SizeF GetMoveValue(DrawCode code_, bool isvert_, RectangleF range_, SizeF size_, int repeat_)
		{
			if (repeat_ > 1)
			{
				if (code_ == DrawCode.直線) repeat_++;
				if (isvert_)
					return new SizeF(0, (range_.Height - size_.Height) / (repeat_ - 1) * this.scaleH);
				else
					return new SizeF((range_.Width - size_.Width) / (repeat_ - 1) * this.scaleW, 0);
			}
			else
				return new SizeF(0, 0);
		}
		#endregion

		#region 文字の印刷描画
		private void DrawText(Graphics canvas_, Color color_, RectangleF range_, Font font_, float stretch_,
			float rotate_, StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_)
		{
			// The font is rebuilt in world units at the scaled size, or under Config.OcrFontName
			// for OCR text. The local copy is disposed in the finally block and the record's own
			// font is untouched.
			var fontName = isocrb_ ? this.Config.OcrFontName : font_.Name;
			font_ = new Font(fontName, font_.Size * this.scaleW, font_.Style, GraphicsUnit.World);
			try
			{
				// Line pitch is the font size times the vertical stretch.
				float offset = font_.Size * stretch_;
				string sitiji;
				int i;
				if (isjustify_ && (range_.Height > 0.0f))
				{
					// Justified lines are spread over the range height. Example: height 30, size
					// 5, stretch 1, 3 lines gives 5 + (30 - 15) / 2 = 12.5 between line tops. The
					// height is then cleared so each line is drawn at a point.
					offset += (range_.Height - (offset * text_.Length)) / (text_.Length - 1);
					format_.LineAlignment = StringAlignment.Near;
					range_.Height = 0;
				}
				else
				{
					// Without justification all lines are joined with "\n" into one string drawn
					// in a single call.
					sitiji = text_[0];
					for (i = 1; i < text_.Length; i++)
					{
						sitiji += "\n" + text_[i];
					}
					text_ = new string[1];
					text_[0] = sitiji;
				}

				// Near text is pulled left by 20% of the font size. Far text is anchored at the
				// range's right edge, plus the same margin, with zero width, so it ends at that
				// point. Centre is left as is.
				switch (format_.Alignment)
				{
					case StringAlignment.Near:
						range_.X -= font_.Size * 0.2f;
						break;
					case StringAlignment.Center:
						if (range_.Width > 0) break;
						break;
					case StringAlignment.Far:
						range_.X += range_.Width + (font_.Size * 0.2f);
						range_.Width = 0;
						break;
					default:
						range_.X -= font_.Size * 0.2f;
						break;
				}
				// Vertically centred and bottom-aligned text is moved down by 10% of the font
				// size.
				switch (format_.LineAlignment)
				{
					case StringAlignment.Center:
					case StringAlignment.Far:
						range_.Y += font_.Size * 0.1f;
						break;
				}

				for (int j = 0; j < text_.Length; j++)
				{
					DrawString(canvas_, text_[j], font_, color_, range_, format_, stretch_, rotate_);
					// After a negative value is drawn, the text is measured and the range is
					// shrunk or moved left by its width (half the width when centred) so
					// DrawStringMinus lands the sign before it. Centre alignment is switched to
					// Far on the shared format and stays that way.
					if (isminus_)
					{
						float position = 1.0f;
						if (format_.Alignment == StringAlignment.Center)
						{
							position = 2.0f;
							format_.Alignment = StringAlignment.Far;
						}

						var measureString = new CharacterRange[] { new CharacterRange(0, text_[j].Length) };
						format_.SetMeasurableCharacterRanges(measureString);
						if (range_.Width > 0)
						{
							System.Drawing.Region[] regions = canvas_.MeasureCharacterRanges(text_[j], font_, range_, format_);
							range_.Width = range_.Width - (regions[0].GetBounds(canvas_).Width / position);
						}
						else
						{
							RectangleF measurerect = new RectangleF(range_.X, range_.Y, (text_[j].Length + 1) * font_.Size, font_.Size);
							System.Drawing.Region[] regions = canvas_.MeasureCharacterRanges(text_[j], font_, measurerect, format_);
							range_.X = range_.X - (regions[0].GetBounds(canvas_).Width / position);
						}

						DrawStringMinus(canvas_, font_, color_, range_, stretch_, format_, isocrb_);
					}

					// Only matters for justified multi-line text; the joined case has a single
					// entry.
					range_.Y += offset;
				}
			}
			finally
			{
				font_.Dispose();
			}
		}
		#endregion

		#region 垂直挨拶の文字印刷
		/// <summary>
		/// Like DrawText, but consecutive lines are laid out side by side along X, one font size
		/// apart, or spread across the range width when justified; stretch does not affect the
		/// column pitch.
		/// </summary>
		private void DrawTextVert(Graphics canvas_, Color color_, RectangleF range_, Font font_, float stretch_, float rotate_,
			StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_)
		{
			var fontName = isocrb_ ? this.Config.OcrFontName : font_.Name;
			font_ = new Font(fontName, font_.Size * this.scaleW, font_.Style, GraphicsUnit.World);

			try
			{
				float offset = font_.Size;
				string sitiji;
				int i;
				if (isjustify_ && (range_.Width > 0.0f))
				{
					// Example: width 40, size 8, 3 columns gives 8 + (40 - 24) / 2 = 16 between
					// column starts.
					offset += (range_.Width - (offset * text_.Length)) / (text_.Length - 1);
					format_.Alignment = StringAlignment.Near;
					range_.Width = 0;
				}
				else
				{
					sitiji = text_[0];
					for (i = 1; i < text_.Length; i++)
					{
						sitiji += "\n" + text_[i];
					}
					text_ = new string[1];
					text_[0] = sitiji;
				}

				for (int j = 0; j < text_.Length; j++)
				{
					this.DrawString(canvas_, text_[j], font_, color_,
						range_, format_, stretch_, rotate_);

					range_.X += offset;
				}
			}
			finally
			{
				font_.Dispose();
			}
		}
		#endregion

		#region 行を折り返しての文字印刷
		/// <summary>
		/// Draws each line piece by piece at computed X positions so the characters fill
		/// range_.Width. When a line contains full-width characters, runs of digits, '.' and '-'
		/// are kept together as one piece.
		/// </summary>
		private void DrawTextJustify(Graphics canvas_, DrawCode code_, Color color_, RectangleF range_,
			Font font_, float stretch_, float rotate_, StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_)
		{
			// An empty text array draws nothing and creates no font.
			if (text_.Length == 0)
				return;

			var fontName = isocrb_ ? this.Config.OcrFontName : font_.Name;
			font_ = new Font(fontName, font_.Size * this.scaleW, font_.Style, GraphicsUnit.World);
			try
			{
				float offset = font_.Size * stretch_;

				// 均等割付する場合は、指定の要素数で行数を平均化する
				if (isjustify_)
				{
					if (range_.Height > 0.0f)
					{
						// Example: height 20, size 4, stretch 1, 3 lines gives ((20 - 12) / 2) + 4
						// = 8 between line tops.
						offset = ((range_.Height - (offset * text_.Length)) / (text_.Length - 1)) + offset;
					}
				}
				else
				{
					// Without justification, vertical alignment is done here by moving Y, because
					// the format is forced to Near below.
					float strSize = offset * text_.Length;
				
					switch (format_.LineAlignment)
					{
						case StringAlignment.Center:
							if (range_.Height > 0)
							{
								// Example: height 20 and two lines of size 5 (strSize 10) moves Y
								// down by 5 and clears the height; without a height the block is
								// centred on Y instead.
								range_.Y += (range_.Height - strSize) / 2;
								range_.Height = 0;
							}
							else
							{
								range_.Y -= strSize / 2;
							}	
							
							// The two named OCR fonts are moved down by 12.7% of the font size
							// when centred.
							if (font_.Name.Equals("OCRB") || font_.Name.Equals("OCR-B 申告書【＋,－】"))
							{
								range_.Y += font_.Size * 0.127f;
							}
							break;
						case StringAlignment.Far:
							// Far puts the block's bottom on the range bottom, or ends it at Y
							// when there is no height.
							range_.Y = (range_.Height > 0) ? range_.Y + (range_.Height - strSize) : range_.Y - strSize;
							break;
					}
				}

				//OCRBの場合は文字幅が通常よりも狭いため正しいOCR記載を行うのに位置関係を再調整する
				if (isocrb_)
				{
					// Font-specific nudges applied only in OCR mode, keyed on the font name
					// actually used.
					switch (fontName)
					{
						case "OCR-B 申告書【＋,－】":
							range_.X -= font_.Size * 0.26f;
							range_.Width += font_.Size * 0.36f;
							range_.Height += font_.Size * 0.26f;
							break;
						case "ＭＳ ゴシック":
							range_.X += font_.Size * 0.09f;
							range_.Width -= font_.Size * 0.09f;
							break;
					}
				}

				range_.X -= font_.Size * 0.1f;

				// This changes the caller's StringFormat, which belongs to the record.
				format_.LineAlignment = StringAlignment.Near;
						
				// Matches text made only of digits, '.' and '-', so single digits, points and
				// signs count as one numeric class.
				var reselutionRegex = new Regex("^[0-9.-]+$");
				for ( int i = 0 ; i < text_.Length ; i++ )
				{
					//値の数の処理
					int plusJapanese = 0;
					//文字に含まれる全角の数
					if (Utility.IsExistZenkaku(text_[i]))
					{
						//数値なら半角文字扱い
						for (int j = 1; j < text_[i].Length; j++)
						{
							//半角文字は全角にキャスト出来なかったため文字として取得
							string mozi = string.Format("{0}", text_[i][j]);
							if (reselutionRegex.IsMatch(mozi))
							{
								if (j + 1 < text_[i].Length && reselutionRegex.IsMatch(text_[i].Substring(j + 1, 1)) == false)
								{
									plusJapanese++;
								}
							}
							else if (i < text_[i].Length - 1)
							{
								plusJapanese++;
							}
						}
					}

					//均等割り付けメイン処理
					RectangleF result = new RectangleF(range_.X - (font_.Size * 0.1f), range_.Y, range_.Width, font_.Size);
					//全角文字毎のサイズを均等にする
					float zenkakuAveragePixel = this.GetTextSize(canvas_, result, text_[i], font_, format_).Width;
					// The spare width is split across the counted gaps, or across the gaps between
					// characters when nothing was counted. Example: width 50, measured text 30, 5
					// characters, count 0 gives (50 - 30) / 4 = 5 extra per gap.
					if (plusJapanese > 0)
					{
						//半角調整で全角に新しい分割位置を設ける
						zenkakuAveragePixel = ((range_.Width - zenkakuAveragePixel) / plusJapanese);
					}
					else
					{
						zenkakuAveragePixel = ((range_.Width - zenkakuAveragePixel) / (text_[i].Length - 1));
					}

					string work = string.Empty;
					for (int j = 0; j < text_[i].Length; j++)
					{
						work += text_[i].Substring(j, 1);
						// A unit is drawn when no half-width grouping applies, the character is
						// not numeric, or the numeric run ends here (next character or end of line).
						if (plusJapanese <= 0 || reselutionRegex.IsMatch(text_[i].Substring(j, 1)) == false || j == text_[i].Length - 1 || reselutionRegex.IsMatch(text_[i].Substring(j + 1, 1)) == false)
						{
							//均等割付のため−
							if (isminus_ && work == "-")
							{
								// A piece that is a lone "-" on a negative value is drawn as the
								// minus sign glyph.
								DrawStringMinus(canvas_, font_, color_, new RectangleF(result.X, result.Y, 0, 0), stretch_, format_, isocrb_);
							}
							else
							{
								this.DrawString(canvas_, work, font_, color_, new RectangleF(result.X, result.Y, 0, 0), format_, stretch_, rotate_);
							}

							//ここから次の配置にするため新しい文字数をリセット

							//全角スペース・ブランク対策
							if (work.Equals("　")) work = "＠";
							else if (work.Equals(" ")) work = "(";

							var measure = new CharacterRange[] { new CharacterRange(0, work.Length) };
							format_.SetMeasurableCharacterRanges(measure);
							var rs = canvas_.MeasureCharacterRanges(work, font_, new RectangleF(result.X, result.Y, range_.Width, font_.Size), format_);

							//改行文字じゃないのに文字の幅がとても大きい場合に次の位置を文字数にキャストして位置を決める
							if (work.Length == 1)
							{
								// A single character measuring wider than the font size advances
								// by exactly the font size plus the gap instead of its measured
								// width.
								var size = rs[0].GetBounds(canvas_);
								if (size.Width > font_.Size)
								{
									result.X += font_.Size + zenkakuAveragePixel;
									work = string.Empty;
									continue;
								}
							}

							//次の描画位置のための計算
							result.X += rs[0].GetBounds(canvas_).Width + zenkakuAveragePixel;
							// The measured width plus the gap sets the next X, and the piece
							// buffer is cleared.
							work = string.Empty;
						}
					}

					// Lines stack downward by the pitch computed above.
					range_.Y += offset;
				}
			}
			finally
			{
				font_.Dispose();
			}
		}
		#endregion

		#region 行を折り返しての垂直文字印刷
		/// <summary>
		/// Vertical counterpart of DrawTextJustify: each line becomes a column stepped along X, and
		/// its characters are stepped down Y so that they fill range_.Height.
		/// </summary>
		private void DrawTextJustifyVert(Graphics canvas_, DrawCode code_, Color color_, RectangleF range_,
			Font font_, float stretch_, float rotate_, StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_)
		{
			if (text_.Length == 0) return;

			var fontName = isocrb_ ? this.Config.OcrFontName : font_.Name;
			font_ = new Font(fontName, (font_.Size * this.scaleW), font_.Style, GraphicsUnit.World);

			try
			{
				float offset = font_.Size;
			
				// Columns are spread across the width only when justified, the width is positive
				// and there is more than one line.
				if (isjustify_ && range_.Width > 0.0F && text_.Length > 1)
				{
					offset += ((range_.Width - (font_.Size * text_.Length)) / (text_.Length - 1));
				}
				else
				{
					float strSize = font_.Size * text_.Length;
				
					// Otherwise the column block is placed by hand: centred on, or right-aligned
					// to, the range, or centred or ending on X when no width is given.
					switch (format_.Alignment)
					{
						case StringAlignment.Center:
							range_ = (range_.Width > 0) ? new RectangleF(range_.X + ((range_.Width - strSize) / 2), range_.Y, range_.Width, range_.Height) :
								new RectangleF(range_.X - (strSize / 2), range_.Y, range_.Width, range_.Height);
							range_.X -= font_.Size * 0.1f;
							break;
						case StringAlignment.Far:
							range_ = (range_.Width > 0) ? new RectangleF(range_.X + (range_.Width - strSize), range_.Y, range_.Width, range_.Height) :
								new RectangleF(range_.X - strSize, range_.Y, range_.Width, range_.Height);
							break;
						default:
							range_.X -= font_.Size * 0.2f;
							break;
					}
				}

				// Forcing Near/Far on the record's format makes each piece's baseline corner sit
				// at the point it is drawn at.
				format_.Alignment = StringAlignment.Near;
				format_.LineAlignment = StringAlignment.Far;
										
				var reselutionRegex = new Regex("^[0-9.-]+$");

				for ( int i = 0 ; i < text_.Length ; i++ )
				{
					// An empty line draws nothing but still takes up a column.
					if (text_[i].Length > 0)
					{
						//値の数の処理
						int plusJapanese = 0;
						//文字列、メモのときの文字に含まれる全角の数
						if (code_ == DrawCode.文字列 || code_ == DrawCode.メモ)
						{
							//数値なら半角文字扱い
							for (int j = 1; j < text_[i].Length; j++)
							{
								//半角文字は全角にキャスト出来なかったため文字として取得
								string mozi = string.Format("{0}", text_[i][j]);
								if (reselutionRegex.IsMatch(mozi))
								{
									if (j + 1 < text_[i].Length && reselutionRegex.IsMatch(text_[i].Substring(j + 1, 1)) == false)
									{
										plusJapanese++;
									}
								}
								else if (i < text_[i].Length - 1)
								{
									plusJapanese++;
								}
							}
						}

						//均等割り付けメイン処理
						RectangleF result = new RectangleF(range_.X - (font_.Size * 0.2f), range_.Y, range_.Width, font_.Size * stretch_);
						//全角文字毎のサイズを均等にする
						float zenkakuAveragePixel = 0;
						// The column height minus the stretched width of the last character is
						// split across the gaps. Example: height 60, last character 6 wide,
						// stretch 1, 4 characters, count 0 gives 54 / 3 = 18 between pieces.
						if (plusJapanese > 0)
						{
							//半角調整で全角に新しい分割位置を設ける
							zenkakuAveragePixel = (range_.Height - (canvas_.MeasureString(text_[i].Substring(text_[i].Length - 1, 1), font_, range_.Location, format_).Width * stretch_)) / plusJapanese;
						}
						else
						{
							zenkakuAveragePixel = (range_.Height - (canvas_.MeasureString(text_[i].Substring(text_[i].Length - 1, 1), font_, range_.Location, format_).Width * stretch_)) / (text_[i].Length - 1);
						}

						string work = string.Empty;
						// Drawing starts 1.34 font sizes (times stretch) below the range top,
						// because the bottom-aligned format hangs each piece above its point.
						result = new RectangleF(range_.X, range_.Y + (font_.Size * stretch_ * 1.34f), range_.Width, range_.Height);
						for (int j = 0; j < text_[i].Length; j++)
						{
							work += text_[i].Substring(j, 1);
							// A numeric run is flushed when the next character is not numeric; a
							// run that reaches the end of the line stays in work.
							if (plusJapanese <= 0 || reselutionRegex.IsMatch(text_[i].Substring(j, 1)) == false || (j < text_[i].Length - 1 && reselutionRegex.IsMatch(text_[i].Substring(j + 1, 1)) == false))
							{
								this.DrawString(canvas_, work, font_, color_, new RectangleF(result.X, result.Y, 0, 0), format_, stretch_, rotate_);

								//ここから次の配置にするため新しい文字数をリセット
							
								//次の配置場所決め
								result.Y += zenkakuAveragePixel;

								work = string.Empty;
							}
						}
						if (work.Length > 0)
						{
							// Any leftover piece is drawn at the column's start location, without
							// going through the stretch and rotation handling of DrawString.
							canvas_.DrawString(work, font_, new SolidBrush(color_), range_.Location, format_);
						}
					}
				
					//次の配置位置を決める
					range_.X += offset;
				}	
			}
			finally
			{
				font_.Dispose();
			}
		}
		#endregion

		#region 文字列描画
		/// <summary>
		/// 文字列の描画。
		/// </summary>
		/// <param name="canvas_">描画対象。</param>
		/// <param name="text_">描画文字列。</param>
		/// <param name="font_">フォント情報。</param>
		/// <param name="color_">描画色。</param>
		/// <param name="range_">描画範囲。</param>
		/// <param name="format_">描画形式。</param>
		private void DrawString(Graphics canvas_, string text_, Font font_, Color color_, RectangleF range_, StringFormat format_,
			float stretch_, float rotate_)
		{
			// The Y scale transform applied below multiplies coordinates by stretch, so Y and a
			// given height are divided first. Example: Y 100, stretch 2 becomes 50 and lands back
			// at 100.
			range_.Y /= stretch_;	// 印刷文字座標を伸長に合わせて縮小。
			if (range_.Height > 0.0f) 
			{
				range_.Height /= stretch_;  // 印刷文字座標(Height：指定されている場合のみ）を伸長に合わせて縮小。
			}

			// リソースのコピー.
			StringFormat fm = new StringFormat(format_);
			try
			{
				// For vertical text the horizontal and vertical alignments trade places, since the
				// layout axes are swapped; this only matches when DirectionVertical is the sole
				// flag.
				if (fm.FormatFlags == StringFormatFlags.DirectionVertical)
				{
					fm.Alignment = format_.LineAlignment;
					fm.LineAlignment = format_.Alignment;
				}

				if (stretch_ != 1.0f)
				{
					// The Graphics transform is saved and restored so stretch and rotation do not
					// leak into later drawing.
					var matrixOld = canvas_.Transform;

					// Transforms are appended in the order stretch, rotate, move. When rotated,
					// the text is drawn at the origin so it turns about its own corner before
					// being moved to the range, and the layout box and copied format are not used.
					canvas_.ScaleTransform(1.0f, (float)stretch_, MatrixOrder.Append);	// 伸長。
					if (rotate_ != 0.0f)
					{
						canvas_.RotateTransform(rotate_, MatrixOrder.Append);	// 回転。
						canvas_.TranslateTransform(range_.X, range_.Y, MatrixOrder.Append);	// 位置補正。
						canvas_.DrawString(text_, font_, new SolidBrush(color_), 0.0f, 0.0f);	// 描画。
					}
					else
					{
						canvas_.DrawString(text_, font_, new SolidBrush(color_), range_, fm);	// 描画
					}

					canvas_.Transform = matrixOld;
				}
				else if (rotate_ != 0.0f)
				{
					var matrixOld = canvas_.Transform;

					canvas_.RotateTransform(rotate_, MatrixOrder.Append);	// 回転。
					canvas_.TranslateTransform(range_.X, range_.Y, MatrixOrder.Append);	// 位置補正。
					canvas_.DrawString(text_, font_, new SolidBrush(color_), 0.0f, 0.0f);	// 描画。

					canvas_.Transform = matrixOld;
				}
				else
				{
					// With no width and no height the point overload is used, so the text is
					// neither clipped nor wrapped.
					if (range_.Width > 0.0f || range_.Height > 0.0f)
						canvas_.DrawString(text_, font_, new SolidBrush(color_), range_, fm);	// 描画。
					else
						canvas_.DrawString(text_, font_, new SolidBrush(color_), range_.Location, fm);	// 描画。 
				}
			}
			finally
			{
				// Only the copy is disposed; the caller's format is left intact.
				fm.Dispose();
			}
		}
		#endregion

		#region マイナスふごう印刷
		/// <summary>
		/// Draws the negative sign at range_ with the same vertical stretch as the digits. OCR text
		/// uses Config.OcrMinusSign in a resized font; other text draws "△" squeezed to half width.
		/// </summary>
		private void DrawStringMinus(Graphics canvas_, Font font_, Color color_, RectangleF range_,float stretch_, StringFormat format_,bool isOCRB_)
		{
			var matrixOld = canvas_.Transform;
			canvas_.ScaleTransform(1.0f, stretch_);	// 伸長。
			range_.Y /= stretch_;
			range_.Width = 0;
			string str;
			//MSゴシックなどはそのままの大きさで調整するとダメになるので再調整をする　OCR-Aなんかは横幅がかなり縮小されていてサイズ調整しないとダメ、しかしOCR-Bはサイズが狭く感じる

			if (isOCRB_)
			{
				str = this.Config.OcrMinusSign;
				switch (font_.Name)
				{
					case "OCRB":
					case "ＭＳ ゴシック":
					default:
						// Every OCR font except the one named below is shrunk to 90% and moved
						// down a tenth of its size.
						font_ = new Font(font_.Name, font_.Size * 0.9f, font_.Style, GraphicsUnit.World);
						range_.Y += font_.Size / 10;
						break;
					case "OCR-B 申告書【＋,－】":
						font_ = new Font(font_.Name, font_.Size * 1.2f, font_.Style, GraphicsUnit.World);
						range_.Y -= font_.Size / 10;
						break;
				}
				// The sign is pulled left by a sixth of the font size.
				range_.X -= font_.Size / 6;
			}
			else
			{
				str = "△";
				// X is doubled before the half-width scale so the sign still lands at the original
				// X. Example: X 30 becomes 60, then appears at 30.
				range_.X *= 2;
				canvas_.ScaleTransform(0.5f, 1.0f);	// 伸長。		
			}

			canvas_.DrawString(str, font_, new SolidBrush(color_), range_, format_);	// 描画。

			canvas_.Transform = matrixOld;
		}
		#endregion

		#region 直線描画
		/// <summary>
		/// 直線の描画。
		/// </summary>
		/// <param name="canvas_">描画対象。</param>
		/// <param name="pen_">Pen。</param>
		/// <param name="location_">起点。</param>
		/// <param name="size_">終点。</param>
		private void DrawLine(Graphics canvas_, Pen pen_, PointF location_, SizeF size_)
		{
			// The end point is the start plus size, so negative sizes draw up or to the left.
			canvas_.DrawLine(pen_, location_.X, location_.Y, location_.X + size_.Width, location_.Y + size_.Height);
		}
		#endregion

		#region 矩形描画
		/// <summary>
		/// 矩形の描画。
		/// </summary>
		/// <param name="canvas_">描画対象。</param>
		/// <param name="pen_">Pen。</param>
		/// <param name="location_">起点。</param>
		/// <param name="size_">終点。</param>
		/// <param name="fill_">描りつぶし。</param>
		private void DrawRect(Graphics canvas_, Pen pen_, PointF location_, SizeF size_, bool fill_)
		{
			if (fill_)
			{
				// Filling uses the pen's brush, which paints in the pen's colour.
				canvas_.FillRectangle(pen_.Brush, location_.X, location_.Y, size_.Width, size_.Height);
			}
			else
			{
				canvas_.DrawRectangle(pen_, location_.X, location_.Y, size_.Width, size_.Height);
			}
		}
		#endregion

		#region 角丸矩形描画
		/// <summary>
		/// 角丸矩形の描画。
		/// </summary>
		/// <param name="canvas_">描画対象。</param>
		/// <param name="pen_">Pen。</param>
		/// <param name="rect_">起点。</param>
		/// <param name="size_">終点。</param>
		/// <param name="radius_">丸み度合い。</param>
		/// <param name="fill_">描りつぶし。</param>
		private void DrawRoundRect(Graphics canvas_, Pen pen_, PointF rect_, SizeF size_, RectangleF radius_, bool fill_)
		{
			// Traces a closed outline counter-clockwise from the top-left corner. radius_.X is the
			// top-left radius, Y the bottom-left, Width the bottom-right and Height the top-right;
			// a zero radius leaves that corner square.
			GraphicsPath path = new GraphicsPath();
			RectangleF work;
			work = new RectangleF(0, 0, 0, 0);

			path.StartFigure();
			if (radius_.X != 0)
			{
				work.X = rect_.X;
				work.Y = rect_.Y;
				work.Width = radius_.X * 2;
				work.Height = radius_.X * 2;
				// Arc from the top of the top-left corner circle sweeping 90° back to its left
				// side.
				path.AddArc(work.X, work.Y, work.Width, work.Height, 270, -90);
			}

			work.X = rect_.X;
			work.Y = rect_.Y + radius_.X;
			work.Width = 0;
			// The left edge runs between the two left-hand corners; its length is the height minus
			// the top-left and bottom-left radii.
			work.Height = size_.Height - (radius_.X + radius_.Y);
			path.AddLine(work.X, work.Y, work.Right, work.Bottom);

			if (radius_.Y != 0)
			{
				work.Y = work.Bottom - radius_.Y;
				work.Width = radius_.Y * 2;
				work.Height = radius_.Y * 2;
				path.AddArc(work.X, work.Y, work.Width, work.Height, 180, -90);
			}

			work.X = rect_.X + radius_.Y;
			work.Y = rect_.Y + size_.Height;
			// The bottom edge length is the width minus the bottom-left and bottom-right radii.
			work.Width = size_.Width - (radius_.Y + radius_.Width);
			work.Height = 0;
			path.AddLine(work.X, work.Y, work.Right, work.Bottom);

			if (radius_.Width != 0)
			{
				work.X = work.Right - radius_.Width;
				work.Y = rect_.Y + size_.Height - (radius_.Width * 2);
				work.Width = radius_.Width * 2;
				work.Height = radius_.Width * 2;
				path.AddArc(work.X, work.Y, work.Width, work.Height, 90, -90);
			}

			work.X = rect_.X + size_.Width;
			work.Y = work.Bottom - radius_.Width;
			work.Width = 0;
			// The right edge is drawn upward, hence the negative length.
			work.Height = -(size_.Height - (radius_.Width + radius_.Height));
			path.AddLine(work.X, work.Y, work.Right, work.Bottom);

			if (radius_.Height != 0)
			{
				work.X = rect_.X + size_.Width - radius_.Height * 2;
				work.Y = rect_.Y;
				work.Width = radius_.Height * 2;
				work.Height = radius_.Height * 2;
				path.AddArc(work.X, work.Y, work.Width, work.Height, 0, -90);
			}

			work.Y = rect_.Y;
			work.X = rect_.X + size_.Width - radius_.Height;
			// The top edge is drawn right to left back toward the starting arc before the figure
			// is closed.
			work.Width = -(size_.Width - (radius_.Height + radius_.X));
			work.Height = 0;
			path.AddLine(work.X, work.Y, work.Right, work.Bottom);
			path.CloseFigure();

			// Mitred joins are clipped so sharp corners do not overshoot.
			pen_.LineJoin = LineJoin.MiterClipped;

			if (fill_)
			{
				canvas_.FillPath(pen_.Brush, path);
			}
			else
			{
				canvas_.DrawPath(pen_, path);
			}
			path.Dispose();
		}
		#endregion

		#region 円描画
		/// <summary>
		/// 円の描画。
		/// </summary>
		/// <param name="canvas_">描画対象。</param>
		/// <param name="pen_">Pen。</param>
		/// <param name="location_">起点。</param>
		/// <param name="size_">終点。</param>
		/// <param name="fill_">描りつぶし。</param>
		private void DrawCircle(Graphics canvas_, Pen pen_, PointF location_, SizeF size_, bool fill_)
		{
			if (fill_)
			{
				// Size gives the bounding box of the ellipse, so unequal width and height draw an
				// oval.
				canvas_.FillEllipse(pen_.Brush, location_.X, location_.Y, (float)size_.Width, (float)size_.Height);
			}
			else
			{
				canvas_.DrawEllipse(pen_, location_.X, location_.Y, (float)size_.Width, (float)size_.Height);
			}
		}
		#endregion

		#region Arc描画
		/// <summary>
		/// Arcの描画。
		/// </summary>
		/// <param name="canvas_">描画対象。</param>
		/// <param name="pen_">Pen。</param>
		/// <param name="location_">起点。</param>
		/// <param name="size_">終点。</param>
		/// <param name="angle_">角度。</param>
		private void DrawArc(Graphics canvas_, Pen pen_, PointF location_, SizeF size_, PointF angle_)
		{
			// angle_.X is the start angle and angle_.Y the sweep, both in degrees as GDI+ expects.
			canvas_.DrawArc(pen_, location_.X, location_.Y, size_.Width, size_.Height, angle_.X, angle_.Y);
		}
		#endregion

		#region 三角形描画
		/// <summary>
		/// 三角形の描画。
		/// </summary>
		/// <param name="canvas_">描画対象。</param>
		/// <param name="pen_">Pen。</param>
		/// <param name="vertex_">頂点。</param>
		/// <param name="fill_">描りつぶし。</param>
		private void DrawTriangle(Graphics canvas_, Pen pen_, PointF[] vertex_, bool fill_)
		{
			if (fill_)
			{
				// Uses the vertices already mapped to canvas coordinates in DrawProc.
				canvas_.FillPolygon(pen_.Brush, vertex_);
			}
			else
			{
				canvas_.DrawPolygon(pen_, vertex_);
			}
		}
		#endregion

		#region OnDataManagerメソッド
		/// <summary>
		/// データ管理クラス。
		/// </summary>
		/// <param name="outrec_"></param>
		/// <param name="recno_"></param>
		public virtual void OnDataManager(ref OutRecClass outrec_, int recno_)
		{
			// Fetches the value for one record and turns it into display text. Numbers are
			// formatted, the zero rules applied, and kana and fixed-width conversion done for
			// plain text; the result then fills outrec_.Text, or sets IsPrint for selection items.
			// Any error is shown and swallowed, so the record keeps its previous text.
			try
			{
				//データ管理クラスがない場合は処理しない
				if (outrec_.FieldName._データ種類 != DataKind.XML)
				{
					// Non-XML fields need at least one data source; with neither assigned the
					// record keeps its stored text.
					if (this.DataManager == null && this.DataSetManager == null)
					{
						return;
					}
				}

				string data = string.Empty;

				//旧PGと同じで連想配列型のものを参照する
				switch (outrec_.FieldName._データ種類)
				{
					case DataKind.基本情報:
						// 基本情報 fields read the string form of the DataManager entry named by the
						// field.
						data = this.DataManager[outrec_.FieldName].S;
						break;
					case DataKind.データベース:
						data = GetDataManager(outrec_, recno_);
						break;
					case DataKind.非データベース:
						switch (outrec_.Code)
						{
							case DrawCode.金額:		// 金額型の時はＣ
							case DrawCode.数値:		// 数値型の時はＣ
								// Amount and number records read the numeric form; other kinds
								// read the string form.
								data = string.Format("{0}", this.DataManager[outrec_.FieldName].C);
								break;
							default:				// 上記以外はＳ．
								data = this.DataManager[outrec_.FieldName].S;
								break;
						}
						break;
					case DataKind.DataSet:
						//文字列型変数
						data = GetDataSet(outrec_, recno_);
						break;
					case DataKind.XML:
						//文字列型変数
						data = GetXMLData(outrec_, recno_);
						break;
				}

				// CRLF becomes LF so splitting into lines later works on a single separator.
				data = data.Replace("\r\n", "\n");

				switch (outrec_.Code)
				{
					case DrawCode.文字列:
						break;
					case DrawCode.メモ:
						break;
					case DrawCode.金額:
					case DrawCode.数値:
						//金額に特化した形変換など
						decimal num;
						// Text that does not parse as a decimal counts as 0, which also triggers
						// the zero rules below.
						num = (decimal.TryParse(data, out num) ? num : 0);

						// The sign is recorded separately; the formatted text uses the absolute
						// value unless IsJustify[0] is set.
						outrec_.IsMinus = num < 0;
						// Below 99 the value is rounded down to 小数以下桁数 places and formatted with
						// FormatString; 99 keeps the raw decimals and only groups the integer
						// part.
						if (outrec_.OutFormat.小数以下桁数 < 99)
						{
							//小数点を切捨
							num = Utility.RoundDown(num, -outrec_.OutFormat.小数以下桁数);

							data = string.Format(outrec_.OutFormat.FormatString, outrec_.IsJustify[0] ? num : Math.Abs(num));

							//切捨単位の処理
							if (outrec_.OutFormat.切捨単位 > 1)
							{
								//切捨単位を文字列に変換
								int digit = (int)outrec_.OutFormat.切捨単位;
								int unit = digit.ToString().Length - 1;
								if (outrec_.Code == DrawCode.金額)
								{
									unit += (unit / 3);
								}

								//文字数が短くなる分は表示しない
								data = data.Length > unit ? data.Substring(0, data.Length - unit) : string.Empty;
							}
						}
						else
						{
							// Example: data "-1234.50" becomes "1,234" followed by ".50".
							int dpos = data.IndexOf('.');

							if (dpos > -1)
							{
								long integer = Utility.Integer(System.Math.Abs(num));
								data = integer.ToString("#,##0") + data.Substring(dpos);
							}
							else
							{
								long integer = Utility.Integer(System.Math.Abs(num));
								data = integer.ToString("#,##0");
							}
						}

						// Example: 固定桁数 6 with ゼロ補完 turns "1,234" into "01,234"; without it the
						// padding is spaces.
						if (outrec_.OutFormat.固定桁数 > 0)
						{
							data = (outrec_.OutFormat.ゼロ補完 == false)
								? data.Trim().PadLeft(outrec_.OutFormat.固定桁数)
								: data.Trim().PadLeft(outrec_.OutFormat.固定桁数, '0');
						}

						if (num == 0)
						{
							switch (outrec_.FieldName._データ種類)
							{
								case DataKind.データベース:
								case DataKind.DataSet:
									// データベースの場合はゼロ印刷の判定
									int zeroTableNo = (outrec_.FieldName._データ種類 == DataKind.DataSet) ? 0 : int.Parse(outrec_.FieldName.要素１) - 1;
									// Zero is printed only when ゼロ印刷 is set and the row exists in
									// that table; otherwise the text is blanked while IsPrint
									// stays as it was.
									if (outrec_.Jyoken.ゼロ印刷 && recno_ < this.DataRows[zeroTableNo].Length)
									{
										//必要であれば個別条件判定
										if (outrec_.Jyoken.条件あり && onJyokenZero != null &&
											this.DataRows[zeroTableNo].Length > recno_)
										{
											if (!onJyokenZero(outrec_.FieldName, this.DataManager, recno_))
											{
												data = string.Empty;
											}
										}
									}
									else
									{
										//ゼロだったら印刷を行わない
										data = string.Empty;
									}
									break;
								case DataKind.非データベース:
								default:
									if (outrec_.Jyoken.ゼロ印刷)
									{
										// For other kinds zero controls IsPrint rather than the
										// text: hidden without ゼロ印刷, otherwise shown unless the
										// condition delegate says no.
										outrec_.IsPrint = (outrec_.Jyoken.条件あり && onJyokenZero != null ? onJyokenZero(outrec_.FieldName, this.DataManager, recno_) : true);
									}
									else
									{
										outrec_.IsPrint = false;
									}
									break;

							}
						}
						break;
				}

				//メモ・金額・数値はカナ変換と固定桁数の調整を行わない
				if (outrec_.Code != DrawCode.メモ && outrec_.Code != DrawCode.金額 && outrec_.Code != DrawCode.数値)
				{
					// Only text-like records get kana conversion and fixed-width handling; the
					// numeric kinds already padded above.
					switch (outrec_.OutFormat.カナ変換)
					{
						case FormatClass.ConvertKana.ひらがな:
							data = Microsoft.VisualBasic.Strings.StrConv(data, VbStrConv.Hiragana, 0);
							break;
						case FormatClass.ConvertKana.カタカナ:
							data = Microsoft.VisualBasic.Strings.StrConv(data, VbStrConv.Katakana, 0);
							break;
					}

					//均等割り付け決められた桁数以下の文字列はスペース入れをして固定させる
					if (outrec_.OutFormat.固定桁数 > 0)
					{
						//OCRはフォントに直接＋ー等の文字を入れるためスペース調整はしてはいけない
						if (outrec_.IsJustify[0] && outrec_.Font.Name != "OCRB")
						{
							// Justified text, unless in the OCRB font, has full-width spaces split
							// into two half-width spaces, is right-padded to the width, and is
							// then converted to full width. Example: width 4 turns "AB" into four
							// full-width characters.
							data = Strings.StrConv(data.Replace("　", "  ").PadRight(outrec_.OutFormat.固定桁数), VbStrConv.Wide, 0);
						}
						else
						{
							string tempstr = data;
							string[] tempstrs = tempstr.Split('\n');
							data = string.Empty;
										
							for (int i = 0; i < tempstrs.Length; i++)
							{
								//Shift-JIS用
								int fixedpos = outrec_.OutFormat.固定桁数 - Encoding.GetEncoding("Shift_JIS").GetByteCount(tempstrs[i]);
								// Each line is padded with spaces up to the width in Shift_JIS
								// bytes, where a full-width character counts as two. Example:
								// width 10 and a line of two full-width characters (4 bytes) gets
								// 6 spaces.
								data += (fixedpos > 0 ? tempstrs[i] + new string(' ', fixedpos) : tempstrs[i]);
							}
						}
					}
				}

				//個別判定
				if (outrec_.Jyoken.選択項目)
				{
					//値が無い場合は０を入れる（印刷する条件に-を入れて対応する）
					if (outrec_.Code == DrawCode.文字列 && string.IsNullOrEmpty(data))
					{
						data = "0";
					}
					// Selection items print only when the value equals 個別判定要素 exactly, and their
					// text is left unchanged.
					outrec_.IsPrint = (data == outrec_.Jyoken.個別判定要素);
				}
				else
				{
					// The text array gets one entry per line, or keeps the existing entry count
					// when IsJustify[1] is set and that is larger; entries beyond the data stay
					// null.
					string[] texts = data.Split('\n');
					int txtLen = (texts.Length > 0) ? texts.Length : 1;
					//均等割り付けは折り返しのため
					if (outrec_.IsJustify[1] && txtLen < outrec_.Text.Length)
						txtLen = outrec_.Text.Length;

					outrec_.Text = new string[txtLen];
					for (int i = 0; i < texts.Length; i++)
					{
						outrec_.Text[i] = texts[i];
					}
				}
			}
			catch(Exception ex)
			{
				var er = new LambdaException("描画《OnDataManager》エラー", ex);
				MessageManager.SimpleMessageShow(er.Message, er.Message + Environment.NewLine + outrec_.FieldName, er.GetExceptionDetailString(), "DrawClass-OnDataManager", MessageIconType.エラー);
			}
		}
		#endregion

		#region GetDataManagerメソッド
		/// <summary>
		/// Reads the named column from the record's table at row recno_; a row beyond the table or
		/// a missing column gives an empty string. A non-numeric 要素１ or a missing table throws, and
		/// OnDataManager catches it.
		/// </summary>
		private string GetDataManager(OutRecClass outrec_, int recno_)
		{
			string data = string.Empty;
			try
			{
				int tableNo = int.Parse((outrec_.FieldName).要素１) - 1;
				if (recno_ < this.DataRows[tableNo].Length)
				{
					if (this.DataRows[tableNo][recno_].Table.Columns[outrec_.FieldName.Column] != null)
					{
						data = this.DataRows[tableNo][recno_][outrec_.FieldName.Column].ToString();
					}
				}
			}
			catch
			{
				throw;
			}
			return data;
		}
		#endregion

		#region GetDataSetメソッド
		/// <summary>
		/// A PRINT tag with 要素１ CurPageNo or MaxPageNo yields the page counters. Other tags read
		/// the column named by 要素１ from row recno_ of table 0, and give an empty string when the
		/// row or column is absent.
		/// </summary>
		private string GetDataSet(OutRecClass outrec_, int recno_)
		{
			string data = string.Empty;
			try
			{
				//PRINTのみ
				if (outrec_.FieldName.タグ名.Equals("PRINT"))
				{
					switch (outrec_.FieldName.要素１)
					{
						case "CurPageNo":
							data = this.CurPageNo.ToString();
							break;
						case "MaxPageNo":
							data = this.MaxPageNo.ToString();
							break;
					}
				}
				//PRINT以外
				else if (recno_ < DataRows[0].Length && DataRows[0][recno_].Table.Columns[outrec_.FieldName.要素１] != null)
				{
					data = DataRows[0][recno_][outrec_.FieldName.要素１].ToString();
				}
			}
			catch
			{
				throw;
			}

			return data;
		}
		#endregion

		#region オーバーライド領域
		/// <summary>
		/// XMLデータの取得。
		/// </summary>
		/// <param name="outrec_"></param>
		/// <param name="recno_"></param>
		/// <returns></returns>
		public virtual string GetXMLData(OutRecClass outrec_, int recno_)
		{
			// The default hook returns the record's first text entry, so XML fields print their
			// stored text unless a subclass overrides this.
			return outrec_.Text[0];
		}

		/// <summary>
		/// データ加工。
		/// </summary>
		/// <param name="outrec_">印刷データ。</param>
		public virtual void OnEditData(ref OutRecClass outrec_)
		{
			//何もしない。
		}

		/// <summary>
		/// 更なるページがあるか
		/// </summary>
		/// <returns>成否</returns>
		public virtual bool OnMorePage()
		{
			// The counter is incremented before the comparison, even when the result is false.
			// Example: CurPageNo 3, MaxPageNo 3 becomes 4 and returns false.
			return ((this.CurPageNo += 1) <= this.MaxPageNo);
		}
		#endregion

		#region LoadLibraryメソッド
		[DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
		private static extern IntPtr LoadLibrary(string lpFileName);
		
		//リフレクションでロードされてdll解放できない呼び出しをＥＸでファイルの内容はそのままにファイルの競合をなくすためＲｅａｄ
		[DllImport("kernel32.dll")]
		static extern IntPtr LoadLibraryEx(string lpFileName, IntPtr hFile, uint dwFlags);

		[DllImport("kernel32.dll", SetLastError = true)]
		static extern bool FreeLibrary(IntPtr hModule);
		
		[DllImport("kernel32.dll", EntryPoint = "LoadResource", SetLastError = true)]
		static extern IntPtr LoadResource(IntPtr hModule, IntPtr hResInfo);
		[DllImport("kernel32.dll", EntryPoint = "FindResource", SetLastError = true)]
		static extern IntPtr FindResource(IntPtr hModule, string lpName, string lpType);
		[DllImport("kernel32.dll", EntryPoint = "LockResource")]
		static extern IntPtr LockResource(IntPtr hResData);
		[DllImport("kernel32.dll", EntryPoint = "SizeofResource", SetLastError = true)]
		static extern uint SizeofResource(IntPtr hModule, IntPtr hResInfo);

		/// <summary>
		/// 指定されたリソースからポストスクリプトを読み込む
		/// </summary>
		/// <param name="id_">リソースID</param>
		/// <param name="dllPath_">リソースDLLのパス</param>
		/// <param name="resType_">リソース種類</param>
		/// <returns>文字列</returns>
		public unsafe string LoadLibrary(string id_, string dllPath_, string resType_)
		{
			// Flag 0x00000002 is LOAD_LIBRARY_AS_DATAFILE, so the DLL is mapped only to read its
			// resources and none of its code runs.
			IntPtr hModule = LoadLibraryEx(dllPath_, (IntPtr)0, 0x00000002);
			try
			{
				if (hModule == IntPtr.Zero)
				{
					throw new Exception(dllPath_ + "が見つかりません！");
				}

				// Resource name and type are passed as strings, such as the form ID with "FORM",
				// or "FORMINFO" with "XML".
				IntPtr hRes = FindResource(hModule, id_, resType_);
				if (hRes == IntPtr.Zero)
				{
					throw new Exception(id_ + ":" + resType_ + " リソースが見つかりません！");
				}

				uint resSize = SizeofResource(hModule, hRes);
				if (resSize == 0)
				{
					throw new Exception(id_ + ":" + resType_ + " リソースは空です。");
				}

				IntPtr resData = LoadResource(hModule, hRes);
				resData = LockResource(resData);

				if (resData == IntPtr.Zero)
				{
					throw new Exception(id_ + ":" + resType_ + " リソースデータの読込に失敗しました。");
				}

				// The text is read as ANSI up to the first zero byte; resSize is used only for the
				// empty check.
				return Marshal.PtrToStringAnsi(resData);
			}
			catch (Exception ex)
			{
				// Failures are rethrown as a plain Exception carrying just the message.
				throw new Exception(ex.Message);
			}
			finally
			{
				// The module is freed on every path, after the string has already been copied out.
				FreeLibrary(hModule);
			}
		}
		#endregion

		#region LoadDrawItemsメソッド
		/// <summary>
		/// ポストスクリプトを、リソースから読み込む
		/// </summary>
		/// <param name="id_">リソースID</param>
		/// <param name="printdll_">リソースDLLのパス</param>
		/// <param name="restype_">リソース種類</param>
		/// <returns>文字列</returns>
		private string[] LoadDrawItems(string id_, string printdll_, string restype_)
		{
			// Splitting on '\n' leaves a trailing '\r' on each line, which is why the end marker
			// is compared with '\r' included; the marker line and everything after it are dropped.
			string[] drawItem = this.LoadLibrary(id_, printdll_, restype_).Split('\n');
			ArrayList drawlist = new ArrayList();
				
			foreach (string drawline in drawItem)
			{
				//ファイルの末尾までループ中--- EOF ---があれば文字列を途中で終了する
				if (drawline.Equals("*,----- EOF -----\r"))	// EOF レコード！
				{
					break;
				}
				drawlist.Add(drawline);
			}
			return (string[])drawlist.ToArray(typeof(string));
		}
		#endregion

		#region LoadFormInfoメソッド
		/// <summary>
		/// フォーム情報を、リソースから読み込む
		/// </summary>
		/// <param name="id_">フォームID</param>
		/// <param name="printdll_">リソースDLLのパス</param>
		/// <param name="restype_">リソース種類</param>
		private void LoadFormInfo(string id_, string printdll_, string restype_)
		{
			// The form settings always come from the resource named FORMINFO; id_ only selects the
			// matching FORM element inside it.
			string text = this.LoadLibrary("FORMINFO", printdll_, restype_).Replace("\r\n", String.Empty);

			try
			{
				// Line breaks are removed and anything after the closing root tag is cut off
				// before parsing.
				text = text.Substring(0, text.IndexOf("</帳票情報>") + "</帳票情報>".Length);
				XmlDocument xml = new XmlDocument();
				// A null resolver keeps XmlDocument from fetching external DTDs or entities while
				// loading.
				xml.XmlResolver = null;

				xml.LoadXml(text);

				XmlElement documentEle = xml.DocumentElement;
				XmlNodeList formNodeList;
				formNodeList = documentEle.GetElementsByTagName("FORM");

				for (int i = 0; i < formNodeList.Count; i++)
				{
					string ext = (formNodeList[i])["ID"].FirstChild.Value;
				
					// Settings come from the first FORM whose ID matches id_; if none matches, the
					// defaults are left unchanged without an error.
					if ((formNodeList[i])["ID"].FirstChild.Value.Equals(id_))
					{
						//循環・頭かぶり
						DocumentName = (formNodeList[i])["FormNumber"].FirstChild != null ? (formNodeList[i])["FormNumber"].FirstChild.Value : string.Empty;
						DocumentName += (formNodeList[i])["Title"].FirstChild.Value;

						// Unknown paper sizes fall back to A4.
						switch ((formNodeList[i])["PaperSize"].FirstChild.Value)
						{
							case "A4":
							default:
								PaperKind = System.Drawing.Printing.PaperKind.A4;
								break;
							case "A3":
								PaperKind = System.Drawing.Printing.PaperKind.A3;
								break;
							case "B4":
								PaperKind = System.Drawing.Printing.PaperKind.B4;
								break;
							case "B5":
								PaperKind = System.Drawing.Printing.PaperKind.B5;
								break;
						}

						IsLandscape = bool.Parse((formNodeList[i])["Landscape"].FirstChild.Value);
						this.Target.提出用 = bool.Parse((formNodeList[i])["Teishutsu"].FirstChild.Value);
						this.Target.入力用 = bool.Parse((formNodeList[i])["Nyuryoku"].FirstChild.Value);
						this.Target.控用 = bool.Parse((formNodeList[i])["Hikae"].FirstChild.Value);
						this.Target.OCR = bool.Parse((formNodeList[i])["OCR"].FirstChild.Value);
						this.IsColorForm = bool.Parse((formNodeList[i])["Color"].FirstChild.Value);
						return;
					}
				}
			}
			catch (Exception ex)
			{
				var er = new LambdaException("描画《LoadFormInfo》エラー", ex);
				MessageManager.SimpleMessageShow(er.Message, er.Message + Environment.NewLine + "帳票情報が正しく登録されていません", er.GetExceptionDetailString(), "DrawClass-LoadFormInfo", MessageIconType.エラー);
				// Errors are shown with a hint that the form information is not registered
				// correctly, then rethrown, so the constructor fails.
				throw;
			}
		}
		#endregion

		#region LoadPrintXMLメソッド
		/// <summary>
		/// 印刷設定ファイルを読み込む
		/// </summary>
		/// <param name="id_">参照ＩＤ</param>
		/// <param name="path_">印刷設定ファイル名</param>
		/// <returns>なし</returns>
		private void LoadPrintXML(string id_, string path_)
		{
			// Streaming version of the form settings read from an .xml file beside path_. Each ID
			// element switches loading on or off, and the first Use element inside a matching form
			// stops the read. A missing file changes nothing.
			string xmlfile = Path.ChangeExtension(path_, ".xml");
			if (File.Exists(xmlfile))
			{
				bool load = false;

				XmlTextReader reader = new XmlTextReader(xmlfile);
				reader.XmlResolver = null;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						if (reader.LocalName.Equals("ID"))
						{
							// The ID text is compared with id_, so only the elements that follow a
							// matching ID are applied.
							load = reader.ReadString().Equals(id_);
						}
						if (reader.LocalName.Equals("FormNumber"))
						{
							if (load)
							{
								//循環・頭かぶり
								this.DocumentName = reader.ReadString();
							}
						}
						if (reader.LocalName.Equals("Title"))
						{
							if (load)
							{
								//循環・頭かぶり
								this.DocumentName += reader.ReadString();
							}
						}
						if (reader.LocalName.Equals("Bunrui"))
						{
							if (load)
							{
								// The Bunrui value is read and discarded.
								reader.ReadString();
							}
						}
						if (reader.LocalName.Equals("PaperSize"))
						{
							if (load)
							{
								switch (reader.ReadString())
								{
									case "A4":
									default:
										this.PaperKind = System.Drawing.Printing.PaperKind.A4;
										break;
									case "A3":
										this.PaperKind = System.Drawing.Printing.PaperKind.A3;
										break;
									case "B4":
										this.PaperKind = System.Drawing.Printing.PaperKind.B4;
										break;
									case "B5":
										this.PaperKind = System.Drawing.Printing.PaperKind.B5;
										break;
								}
							}
						}
						if (reader.LocalName.Equals("Landscape"))
						{
							if (load)
							{
								this.IsLandscape = bool.Parse(reader.ReadString());
							}
						}
						if (reader.LocalName.Equals("Teishutsu"))
						{
							if (load)
							{
								this.Target.提出用 = bool.Parse(reader.ReadString());
							}
						}
						if (reader.LocalName.Equals("Nyuryoku"))
						{
							if (load)
							{
								this.Target.入力用 = bool.Parse(reader.ReadString());
							}
						}
						if (reader.LocalName.Equals("Hikae"))
						{
							if (load)
							{
								this.Target.控用 = bool.Parse(reader.ReadString());
							}
						}
						if (reader.LocalName.Equals("OCR"))
						{
							if (load)
							{
								this.Target.OCR = bool.Parse(reader.ReadString());
							}
						}
						if (reader.LocalName.Equals("Color"))
						{
							if (load)
							{
								this.IsColorForm = bool.Parse(reader.ReadString());
							}
						}
						if (reader.LocalName.Equals("Use"))
						{
							if (load)
							{
								// Leaving the read loop here means settings after the matching
								// form's Use element are ignored.
								break;
							}
						}
					}
				}
				reader.Close();
			}
		}
		#endregion

		#region LoadDrawItemsメソッド
		/// <summary>
		/// ポストスクリプトを、ファイルから読み込む
		/// </summary>
		/// <param name="fielname_">ポストスクリプトファイル名</param>
		/// <returns>文字列</returns>
		private string[] LoadDrawItems(string fielname_)
		{
			// Lines are read with the system default encoding and kept until the end of the file;
			// unlike the resource loader, there is no end-marker check, and ReadLine strips the
			// line endings.
			ArrayList drawlist = new ArrayList();

			if (File.Exists(fielname_))
			{
				StreamReader drawstream = new StreamReader(fielname_, Encoding.Default);
				while (drawstream.Peek() >= 0)
				{
					//ファイルの末尾までループし文字列をArrayで読み込む
					drawlist.Add(drawstream.ReadLine());
				}
				//Streamリーダを閉じて返却
				drawstream.Close();
			}
			return (string[])drawlist.ToArray(typeof(string));
		}
		#endregion

		#region 印字領域画を印刷する、（＆ヘッダーフッターをかけてあげる）
		/// <summary>
		/// ヘッダーフッター印刷
		/// </summary>
		/// <param name="canvas_">GDI＋</param>
		private void DrawHeaderFooterProc(Graphics canvas_)
		{
			// Adjust mode is forced on so the header and footer are placed without page offsets or
			// scaling, then restored in the finally block; the printer's left and top subtraction
			// still applies.
			bool isadjust = this.IsAdjust;
			this.IsAdjust = true;
			try
			{
				// Replaces the shared current record; the range is the printable area converted
				// from hundredths of an inch to millimetres.
				drawItem = new OutRecClass();

				drawItem.Target.Target = 255;
				drawItem.Code = DrawCode.文字列;
				drawItem.Range = new RectangleF(PrintableRect.X * 0.254f, PrintableRect.Y * 0.254f, PrintableRect.Width * 0.254f, PrintableRect.Height * 0.254f);
				if (this.DrawHeader(ref drawItem))
				{
					//ドロー処理へ
					drawItem.Position.LineAlignment = StringAlignment.Near;
					// The header hangs from the top of the printable area; passing the record's
					// own colour keeps a non-black setting and lets black follow the monochrome
					// rule.
					this.DrawProc(canvas_, drawItem.Color);
				}

				if (this.DrawFooter(ref drawItem))
				{
					//ドロー処理へ
					drawItem.Position.LineAlignment = StringAlignment.Far;
					// The footer reuses the same record and sits on the bottom of the printable
					// area.
					this.DrawProc(canvas_, drawItem.Color);
				}
			}
			finally
			{
				this.IsAdjust = isadjust;
			}
		}

		/// <summary>
		/// ヘッダー印刷
		/// </summary>
		/// <param name="outrec_">印刷データ</param>
		protected virtual bool DrawHeader(ref OutRecClass outrec_)
		{
			//ヘッダー
			outrec_.Position.Alignment = Config.HeaderAlign;
			// Overridable: the text and alignment are set even when the header is disabled, and
			// the Config.IsHeader flag decides whether it is drawn.
			outrec_.Text[0] = this.DrawHeaderFooter(Config.HeaderText);
			return Config.IsHeader;
		}

		/// <summary>
		/// フッター印刷
		/// </summary>
		/// <param name="outrec_">印刷データ</param>
		protected virtual bool DrawFooter(ref OutRecClass outrec_)
		{
			//フッター
			outrec_.Position.Alignment = Config.FooterAlign;
			// Mirror of DrawHeader using the footer settings and Config.IsFooter.
			outrec_.Text[0] = this.DrawHeaderFooter(Config.FooterText);
			return Config.IsFooter;
		}

		/// <summary>
		/// ヘッダ/フッター印刷書式
		/// </summary>
		/// <param name="text_">ヘッダ/フッター書式</param>
		private string DrawHeaderFooter(string text_)
		{
			// Placeholders of the form ＆[name] are replaced, each value followed by a space; the
			// data-based ones are replaced only when a DataManager is set.
			if (this.dataManager != null)
			{
				text_ = text_.Replace("＆[法人名]", this.dataManager[LambdaMainProperty.NameField].S + " ");
				text_ = text_.Replace("＆[事業者名]", this.dataManager[LambdaMainProperty.NameField].S + " ");
				text_ = text_.Replace("＆[申告区分]", LambdaMainProperty.ShinkokuKubunString(this.dataManager["X_SHINKOKUKBNkubunCD"].S) + " ");
				text_ = text_.Replace("＆[事業年度]", LambdaMainProperty.JigyoNendoFormatedString(this.dataManager) + " ");
				text_ = text_.Replace("＆[課税期間]", LambdaMainProperty.JigyoNendoFormatedString(this.dataManager) + " ");
				text_ = text_.Replace("＆[税理士事務所名]", this.dataManager["KZKIHO_T_1_1_3"].S + " ");
			}
			// The date is year/month/day without zero padding, and the time uses the short time
			// format of the current culture.
			text_ = text_.Replace("＆[日付]", string.Format("{0}/{1}/{2} ", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
			text_ = text_.Replace("＆[時刻]", DateTime.Now.ToLocalTime().ToShortTimeString() + " ");

			// Removing every remaining ＆ leaves an unknown placeholder as its bracketed name, e.g.
			// "＆[X]" prints as "[X]".
			text_ = text_.Replace("＆", string.Empty);
			return text_;
		}
		#endregion

		#region 【デバッグ専用】
		#region 【Draw】(DrawPrintableRect)印刷可能領域に印をつける
		/// <summary>
		/// 印刷可能領域印をつける(DrawPrint)
		/// </summary>
		/// <param name="canvas_">GDI＋</param>
		private void DrawPrintableRect(Graphics canvas_)
		{
			drawItem = new OutRecClass();

			// The dotted outline of the printable area is drawn only for outputs other than a real
			// printer. It goes straight to DrawRect, bypassing offsets and scaling.
			if (this.printAction != PrintAction.PrintToPrinter)
			{
				drawItem.Code = DrawCode.矩形;
				drawItem.Target.Target = 255;
				Pen pen = new Pen(drawItem.Color, drawItem.Pen.太さ);
				pen.DashStyle = DashStyle.Dot;
				DrawRect(canvas_, pen, new PointF((float)this.PrintableRect.X * 0.254f, (float)this.PrintableRect.Y * 0.254f),
					new SizeF((float)this.PrintableRect.Width * 0.254f, (float)this.PrintableRect.Height * 0.254f), false);
			}
		}
		#endregion

		#region 【Draw】DrawAdjustメソッド
		/// <summary>
		/// 調整線印刷
		/// </summary>
		/// <param name="canvas_">GDI＋</param>
		/// <param name="adjustvalue_">調整値(ADJUSTREGVALUEに足して調整する)</param>
		public void DrawAdjust(Graphics canvas_, RectangleF adjustvalue_)
		{
			// Draws calibration marks in adjust mode, so all positions are raw millimetres from
			// the reference rectangle plus adjustvalue_. The marks are three filled 4 mm squares
			// at the corners, red reference lines labelled Ａ, Ｂ, ③ and ④, and measuring
			// instructions. IsAdjust is set to false at the end whatever it was before.
			this.IsAdjust = true;
			RectangleF adjustvalue;
			RectangleF defaultvalue = this.ADJUSTREGVALUE;
			adjustvalue = new RectangleF(defaultvalue.X + adjustvalue_.X, this.ADJUSTREGVALUE.Y + adjustvalue_.Y,
				this.ADJUSTREGVALUE.Width + adjustvalue_.Width, this.ADJUSTREGVALUE.Height + adjustvalue_.Height);

			drawItem = new OutRecClass();
			try
			{
				drawItem.Target.Target = 255;

				drawItem.Code = DrawCode.矩形;
				drawItem.Pen.太さ = 0.1f;//細いほうがいい
				drawItem.Size = new SizeF(4, 4);
				drawItem.IsBrush = true;

				//左
				drawItem.Range = new RectangleF(adjustvalue.X, adjustvalue.Y, 0, 0);
				// Top-left square; the same record is reused for every mark, which works because
				// scaling is 1 in adjust mode.
				this.DrawProc(canvas_, drawItem.Color);

				//右上
				drawItem.Range = new RectangleF(adjustvalue.X + drawItem.Size.Width + adjustvalue.Width, adjustvalue.Y, 0, 0);
				// The top-right square starts one square width plus the reference width to the
				// right.
				this.DrawProc(canvas_, drawItem.Color);

				//左下
				drawItem.Range = new RectangleF(adjustvalue.X, adjustvalue.Y + drawItem.Size.Height + adjustvalue.Height, 0, 0);
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Pen.太さ = 0.1f;//細いほうがいい
				drawItem.Color = Color.Red;

				drawItem.Code = DrawCode.直線;
				//左上垂直
				drawItem.Range = new RectangleF(adjustvalue.X, adjustvalue.Y + 4, 0, 0);
				drawItem.Size = new SizeF(0, 30);
				// A 30 mm vertical red line below the top-left square, labelled Ａ underneath.
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Code = DrawCode.文字列;
				drawItem.Range = new RectangleF(adjustvalue.X - 1.3f, adjustvalue.Y + 34, 0, 0);
				drawItem.Text[0] = "↑\n Ａ";
				this.DrawProc(canvas_, drawItem.Color);

				//左上水平
				drawItem.Code = DrawCode.直線;
				drawItem.Range = new RectangleF(adjustvalue.X + 4, adjustvalue.Y, 0, 0);
				drawItem.Size = new SizeF(30, 0);
				// A 30 mm horizontal red line to the right of the square, labelled Ｂ with a
				// rotated arrow at its end.
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Code = DrawCode.文字列;
				drawItem.Range = new RectangleF(adjustvalue.X + 33.5f, adjustvalue.Y + 1.3f, 0, 0);
				drawItem.Rotate = 315;
				drawItem.Text[0] = "↑";
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Range = new RectangleF(adjustvalue.X + 36.5f, adjustvalue.Y + 0.5f, 0, 0);
				drawItem.Rotate = 0;
				drawItem.Text[0] = "Ｂ";
				this.DrawProc(canvas_, drawItem.Color);
						
				//キワ上
				drawItem.Pen.太さ = 0.2f;//細いほうがいい
				drawItem.Code = DrawCode.直線;
				drawItem.Range = new RectangleF(adjustvalue.X + 4, adjustvalue.Y + 4, 0, 0);
				drawItem.Size = new SizeF(adjustvalue.Width, 0);
				// The top reference edge spans the reference width; the two short strokes that
				// follow start at the same point and flare out on either side.
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(3, -1);
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(3, 1);
				this.DrawProc(canvas_, drawItem.Color);

				//キワ右
				drawItem.Range = new RectangleF(adjustvalue.X + 4 + adjustvalue.Width, adjustvalue.Y + 4, 0, 0);
				drawItem.Size = new SizeF(-3, -1);
				// Matching pair of short strokes at the right end of the top edge.
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(-3, 1);
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Code = DrawCode.文字列;
				// Label ③ centred over the top edge, using the unadjusted reference width plus the
				// caller's width adjustment.
				drawItem.Range = new RectangleF(adjustvalue.X + 4, adjustvalue.Y + 4, this.ADJUSTREGVALUE.Width + adjustvalue_.Width, 0);
				drawItem.Text[0] = "↑\n③";
				drawItem.Position.Alignment = StringAlignment.Center;
				this.DrawProc(canvas_, drawItem.Color);

				//キワ左
				drawItem.Code = DrawCode.直線;
				drawItem.Range = new RectangleF(adjustvalue.X + 4, adjustvalue.Y + 4, 0, 0);
				drawItem.Size = new SizeF(0, adjustvalue.Height);
				// The left reference edge spans the reference height, followed by flared strokes
				// at both ends.
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(0, 30);
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(-1, 3);
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(1, 3);
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Range = new RectangleF(adjustvalue.X + 4, adjustvalue.Y + 4 + adjustvalue.Height, 0, 0);
				drawItem.Size = new SizeF(-1, -3);
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(1, -3);
				this.DrawProc(canvas_, drawItem.Color);

				drawItem.Code = DrawCode.文字列;
				drawItem.Range = new RectangleF(adjustvalue.X + 4.5f, adjustvalue.Y + 4, 0, adjustvalue.Height);
				drawItem.Position.Alignment = StringAlignment.Near;
				drawItem.Text[0] = "←④";
				drawItem.Position.LineAlignment = StringAlignment.Center;
				// Label ④ vertically centred beside the left edge.
				this.DrawProc(canvas_, drawItem.Color);

				//説明
				drawItem.Range = new RectangleF(adjustvalue.X + 45, adjustvalue.Y + 35, 0, 60);
				drawItem.Position.Alignment = StringAlignment.Near;
				// Setting IsJustify[1] with a 60 mm height makes DrawText spread the six
				// instruction lines evenly over that height.
				drawItem.IsJustify[1] = true;

				drawItem.Text = new string[6];
				drawItem.Text[0] = "<<以下のサイズを測ってください［0.1㎜単位］>>";
				drawItem.Text[1] = "　　　①．用紙の左端から Ａ の線までの長さ = ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
				drawItem.Text[2] = "　　　②．用紙の上端から Ｂ の線までの長さ = ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
				drawItem.Text[3] = "　　　③．左上の■から右上の■の長さ   　　= ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
				drawItem.Text[4] = "　　　④．左上の■から左下の■の長さ 　  　= ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
				drawItem.Text[5] = "<<測定結果を入力してください>>";

				this.DrawProc(canvas_, drawItem.Color);
			}
			finally
			{
				this.IsAdjust = false;
			}
		}
		#endregion

		#region DEBUG Draw見る用
		private void DEBUG_FieldName_View(ref OutRecClass drawItem_)
		{
			// Replaces the text with the field identifier, shortened when the original text is two
			// characters or fewer, in a red font at 80% of the original size.
			drawItem_.Text[0] = GetFieldNumberString(drawItem_.FieldName, drawItem_.Text[0].Length);
			drawItem_.Font = new Font(drawItem_.Font.Name, drawItem_.Font.Size * 0.8f, FontStyle.Regular, GraphicsUnit.World);
			drawItem_.Color = Color.Red;
		}

		private void DEBUG_Jyoken_View(ref OutRecClass drawItem_, Graphics canvas_)
		{
			// Builds a translucent highlight box around where the text will appear, estimating the
			// width as half the font size per character when none is given. Example: 6 characters
			// at size 4 gives 12.
			RectangleF range = drawItem_.Range;

			RectangleF drawrange = new RectangleF(range.Location, drawItem_.Range.Size);
			if (drawrange.Width == 0.0f)
			{
				drawrange.Width = drawItem_.Text[0].Length * drawItem_.Font.Size / 2;
			}
			if (drawrange.Height == 0.0f)
			{
				drawrange.Height = drawItem_.Font.Size * drawItem_.Stretch;
			}
			if (drawItem_.Position.Alignment == StringAlignment.Far)
			{
				// Far-aligned text extends left of its anchor and bottom-aligned text sits above
				// it, so the box is moved to match.
				drawrange.X -= drawrange.Width;
			}
			if (drawItem_.IsJustify[0])
			{
				drawrange.X -= 0.5f;
				drawrange.Y -= 0.5f;
			}
			if (drawItem_.Position.LineAlignment == StringAlignment.Far)
			{
				drawrange.Y -= drawrange.Height;
			}
			// The box goes through the same offset and scale as the text itself.
			drawrange.X = this.offsetX + drawrange.X * this.scaleW;
			drawrange.Y = this.offsetY + drawrange.Y * this.scaleH;
			drawrange.Width *= this.scaleW;
			drawrange.Height *= this.scaleH;

			// デバック用の条件印刷表示

			if (drawItem.Jyoken.ゼロ印刷)
			{
				//条件なし出力はグリーン
				var drawpen = new Pen(Color.FromArgb(180, Color.LightGreen));
				// ゼロ印刷 is read from the drawItem field, which is the same record DrawProc passed
				// by ref. Records with a condition get a magenta box and show their field
				// identifier; those without get a green box and blank text.
				if (drawItem_.Jyoken.条件あり)
				{
					//条件あり出力はピンク
					drawpen = new Pen(Color.FromArgb(180, Color.Magenta));
					drawItem_.Text[0] = GetFieldNumberString(drawItem_.FieldName, drawItem_.Text[0].Length);
				}
				else
				{
					drawItem_.Text[0] = " ";
				}
				this.DrawRect(canvas_, drawpen, drawrange.Location, drawrange.Size, true);
			}
			else
			{
				//無条件出力はデフォフォント
				drawItem_.Text[0] = " ";
			}
		}

		/// <summary>
		/// Builds a label from the field's parts by data kind; when the text it replaces is two
		/// characters or fewer, a short form is returned so it fits the same space.
		/// </summary>
		private string GetFieldNumberString(FieldNameClass FieldName_, int len_)
		{
			//データベースなら
			switch (FieldName_._データ種類)
			{
				case DataKind.データベース:		// データベース
					if (len_ > 2)
						return FieldName_.タグ名 + "_D_" + FieldName_.要素１ + "_" + FieldName_.要素２ + FieldName_.要素３;

					// 10,100行位なので数桁の行はありえない
					return FieldName_.要素２ + FieldName_.要素３;
				case DataKind.非データベース:	// 非データベース
					if (len_ > 2)
						return FieldName_.タグ名 + "_" + FieldName_.要素１ + "_" + FieldName_.要素２ + "_" + FieldName_.要素３;
					return string.Format("{0}", FieldName_.要素３);
				case DataKind.DataSet:
					// DataSet labels join the tag and any non-empty elements with underscores,
					// ignoring the length.
					string wk = FieldName_.タグ名;
					if (FieldName_.要素１.Length > 0)
						wk += "_" + FieldName_.要素１;
					if (FieldName_.要素２.Length > 0)
						wk += "_" + FieldName_.要素２;
					if (FieldName_.要素３.Length > 0)
						wk += "_" + FieldName_.要素３;
					return wk;
				case DataKind.基本情報:	// 基本情報
				default:
					// Basic-information and any other fields use the full field name, or its last
					// two characters in the short form.
					if (len_ > 2)
						return FieldName_.ToString();
					return FieldName_.ToString().Substring(FieldName_.ToString().Length - 2, 2);
			}
		}
		#endregion
		#endregion
	}
}
