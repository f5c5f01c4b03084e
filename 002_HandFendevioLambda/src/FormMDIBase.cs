/*
 * Base for MDI child input forms built around a Row control. On load it gives the Row the form's
 * laTextBox as editor, a newly made hidden laComboBox, the DataManager D and the form itself, lays
 * the Row out, and enters DefaultFieldNo. Most public methods forward to Row and return a neutral
 * value when there is none. StateChange reads the active cell's state from Row and raises the
 * Change events; it runs each time the form is activated and whenever it is called from outside.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 入力画面（メイン画面の MDI の子）の基本。読込み時に Row（帳票の入力欄）を DataManager と入力部品につなぎ、
	/// DefaultFieldNo の欄に入る。入力中のセルが変わると、メイン画面のメニューのための状態の変化を知らせる。
	/// </summary>
	public class FormMDIBase : Form
	{
		public delegate void InvokeChangeState(bool state);
		public delegate void InvokeChangeRowsEditState(RowEditState rowEditState);
		public delegate void InvokeChangeCellEditState(CellEditState cellEditState);
		public delegate void InvokeChangeSaveState();
		public delegate void InvokeChangePageState(PageState pageState);

		/// <summary>入力中のセルが上書き（F9）のできる欄か</summary>
		public event InvokeChangeState ChangeOverWriteState;
		/// <summary>入力中のセルがリストの欄（項目の編集ができる）か</summary>
		public event InvokeChangeState ChangeSelectComboBox;
		/// <summary>明細の行の編集の可否</summary>
		public event InvokeChangeRowsEditState ChangeRowEditState;
		/// <summary>切り取り・コピー・貼り付けの可否</summary>
		public event InvokeChangeCellEditState ChangeCellEditState;
		/// <summary>入力でデータが変わった</summary>
		public event InvokeChangeSaveState ChangeSaveState;
		/// <summary>明細のページの状態</summary>
		public event InvokeChangePageState ChangePageState;

		/// <summary>
		/// Cache for the Row property. It stays null until a Row control is found, so the search
		/// repeats on every read until then.
		/// </summary>
		private Row row;

		public FormMDIBase()
		{
			// Lets the form see key events before its focused control does.
			KeyPreview = true;
		}

		[Browsable(false)]
		public DataManager D { get; set; }

		/// <summary>開いたときに入る欄の項目名</summary>
		public string DefaultFieldNo { get; set; }

		[Browsable(false)]
		public MessageManager MessageMan { get; set; }

		/// <summary>帳票の入力欄（フォームの Row コントロール）</summary>
		[Browsable(false)]
		public Row Row
		{
			get
			{
				if (row == null)
				{
					foreach (Control control in Controls)
					{
						// The loop doesn't stop at the first match, so when there are several Row
						// controls the last one is used.
						if (control is Row) row = (Row)control;
					}
				}
				return row;
			}
		}

		/// <summary>計算の欄の色の付け方</summary>
		public LaColorIndex CalcColor
		{
			// With no Row, the getter reports LaColorIndex.Cell and the setter does nothing.
			get { return Row == null ? LaColorIndex.Cell : Row.CalcColor; }
			set
			{
				if (Row != null) Row.CalcColor = value;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// With no Row or no DataManager, nothing is wired and no field is entered.
			if (Row == null || D == null) return;
			foreach (Control control in Controls)
			{
				if (control is laTextBox)
				{
					control.Visible = false;
					control.Font = Row.Font;
					// Each laTextBox is hidden and made the editor; when there are several, the
					// last one assigned stays.
					Row.Editor = control;
				}
			}
			laComboBox comboBox = new laComboBox();
			comboBox.Visible = false;
			comboBox.Font = Row.Font;
			Controls.Add(comboBox);
			Row.ComboEditor = comboBox;
			Row.DataManager = D;
			Row.MDI = this;
			Row.FitLayout();
			// Enters DefaultFieldNo on row index 0 only after the editors, the DataManager and the
			// layout are in place.
			MoveFieldNo(DefaultFieldNo, 0);
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			// Refreshes the menu state each time this child becomes the active form.
			StateChange();
		}

		/// <summary>スクロールできるようにする</summary>
		public void ControlScroll()
		{
			AutoScroll = true;
		}

		public void SetContextMenuStrip(ContextMenuStrip contextMenuStrip_)
		{
			foreach (Control control in Controls)
			{
				// Mono's text box shows its own menu before the strip unless that menu is taken away
				if (control is TextBox) control.ContextMenu = null;
				if (control is Row || control is IInputCompo) control.ContextMenuStrip = contextMenuStrip_;
			}
		}

		public string GetActiveFldNo()
		{
			// Returns an empty string when there is no Row or no active cell.
			return Row == null || Row.ActiveCell == null ? "" : Row.ActiveCell.FieldName;
		}

		/// <summary>入力中の明細の行（明細でなければ null）</summary>
		public DataRow GetActiveRow()
		{
			return Row == null ? null : Row.ActiveRow;
		}

		/// <summary>入力中の明細の行の、ページの中の番号</summary>
		public int GetActiveRowIndex()
		{
			return Row == null ? 0 : Row.ActiveRowIndex;
		}

		public void MoveFieldNo(string fieldNo_, int rowIndex_)
		{
			if (Row != null) Row.MoveFieldNo(fieldNo_, rowIndex_);
		}

		/// <summary>ページを切り替える明細か</summary>
		public bool GetIsPageChange()
		{
			return Row is Rows;
		}

		public void NextPageChange()
		{
			if (Row is Rows) (Row as Rows).NextPageChange();
		}

		public void PrevPageChange()
		{
			// Unlike NextPageChange, this call passes the active row index to the previous-page
			// move.
			if (Row is Rows) (Row as Rows).PrevPageChange(GetActiveRowIndex());
		}

		/// <summary>データに合わせて描き直す</summary>
		public void ReDraw()
		{
			if (Row != null) Row.ReDraw();
		}

		/// <summary>入力中のセルの状態を知らせる（メイン画面の、今の子の画面のときだけ）</summary>
		public void StateChange()
		{
			// Returns early when the form has an MDI parent but is not its active child, so a
			// background form doesn't report its state; a form with no MdiParent always reports.
			if (Row == null || Row.DataManager == null || (MdiParent != null && MdiParent.ActiveMdiChild != this)) return;
			bool editable = !Row.IsActiveReadOnly();
			if (ChangeOverWriteState != null) ChangeOverWriteState(Row.CanOverWrite());
			if (ChangeSelectComboBox != null) ChangeSelectComboBox(Row.IsActiveList());
			// Cut and paste need an editable active cell; copy needs only an active cell.
			if (ChangeCellEditState != null) ChangeCellEditState(new CellEditState { IsCut = editable, IsCopy = Row.ActiveCell != null, IsPaste = editable });
			if (ChangeRowEditState != null) ChangeRowEditState(Row.GetRowEditState());
			if (ChangePageState != null) ChangePageState(Row.GetPageState());
		}

		internal void SaveStateChange()
		{
			// Only raises the event; code elsewhere in the assembly decides when a change is
			// reported.
			if (ChangeSaveState != null) ChangeSaveState();
		}
	}
}
