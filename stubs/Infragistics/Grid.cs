// Stand-in for the Infragistics library (namespace Infragistics.Win.UltraWinGrid): a grid built
// on the Windows Forms DataGridView, bound to its DataSource. The layout objects map their
// settings onto the DataGridView where it has the same feature and keep the others as values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { Default, None, ResizeAllColumns, ExtendLastColumn }
    public enum AllowAddNew { Default, No, Yes }
    public enum AllowColSwapping { Default, NotAllowed }
    public enum CellClickAction { Default, RowSelect }
    public enum ColumnAutoSizeMode { Default, AllRowsInBand }
    public enum HeaderClickAction { Default, SortMulti }
    public enum RowSizing { Default, Fixed }
    public enum SelectType { Default, None, Single }
    public enum SupportDataErrorInfo { Default, None }
    public enum ScrollBounds { Default, ScrollToLastItem }
    public enum ScrollStyle { Default, Immediate }
    public enum TabNavigation { Default, NextControl }
    public enum ViewStyle { Default, SingleBand }
    public enum PerformAutoSizeType { VisibleRows, AllRowsInBand }
    public enum SortIndicator { None, Ascending, Descending, Disabled }

    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new UltraGridRowsCollection(() => base.Rows);
            Selected = new UltraGridSelected(new UltraGridRowsCollection(() => SelectedRows));
            AllowUserToAddRows = false;
        }

        public UltraGridLayout DisplayLayout { get; private set; }

        // A tick in a check box column counts at once, as the grid's Value shows it (else the row being edited keeps the
        // old value until the cell is left, and a command from the toolbar misses it).
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && this[e.ColumnIndex, e.RowIndex] is DataGridViewCheckBoxCell) EndEdit();
        }

        // A ctrl+click adds the row to the chosen rows or takes it out where several rows may be chosen. (Under Mono a
        // bound grid first makes the clicked row the only chosen one as the current row moves, then toggles it off.)
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            bool toggle = MultiSelect && (ModifierKeys & Keys.Control) == Keys.Control && hit.Type == DataGridViewHitTestType.Cell;
            List<DataGridViewRow> chosen = new List<DataGridViewRow>();
            if (toggle) foreach (DataGridViewRow row in SelectedRows) chosen.Add(row);
            base.OnMouseDown(e);
            if (!toggle) return;
            DataGridViewRow clicked = base.Rows[hit.RowIndex];
            bool wasChosen = chosen.Remove(clicked);
            foreach (DataGridViewRow row in chosen) row.Selected = true;
            clicked.Selected = !wasChosen;
        }

        /// <summary>The rows as grid rows; the DataGridView rows stay reachable through a cast to DataGridView.</summary>
        public new UltraGridRowsCollection Rows { get; private set; }

        public UltraGridSelected Selected { get; private set; }

        /// <summary>
        /// Read-only here, unlike Infragistics, where setting ActiveRow makes that row the active
        /// one.
        /// </summary>
        public UltraGridRow ActiveRow
        {
            get { return CurrentRow == null ? null : new UltraGridRow(CurrentRow); }
        }

        /// <summary>
        /// Only layout is suspended, so the grid still repaints on each change, unlike
        /// Infragistics, whose BeginUpdate stops painting until EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout();
            Invalidate();
        }

        internal UIElement ElementAt(Point point)
        {
            HitTestInfo hit = HitTest(point.X, point.Y);
            object row = hit.RowIndex >= 0 && hit.RowIndex < RowCount ? new UltraGridRow(base.Rows[hit.RowIndex]) : null;
            return new UIElement(this, row, ElementAt);
        }

        /// <summary>Called whenever a layout setting changes: maps the settings onto the DataGridView.</summary>
        internal void ApplyLayout()
        {
            UltraGridLayout layout = DisplayLayout;
            UltraGridOverride o = layout.Override;
            if (layout.Appearance != null && !layout.Appearance.BackColor.IsEmpty) BackgroundColor = layout.Appearance.BackColor;
            BorderStyle = layout.BorderStyle == UIElementBorderStyle.None ? BorderStyle.None : BorderStyle.FixedSingle;
            StandardTab = layout.TabNavigation == TabNavigation.NextControl;
            AllowUserToAddRows = o.AllowAddNew == AllowAddNew.Yes;
            AllowUserToDeleteRows = o.AllowDelete != DefaultableBoolean.False;
            ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
            AllowUserToOrderColumns = o.AllowColSwapping != AllowColSwapping.NotAllowed;
            AllowUserToResizeRows = o.RowSizing != RowSizing.Fixed;
            RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            SelectionMode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            MultiSelect = o.SelectTypeRow != SelectType.Single && o.SelectTypeRow != SelectType.None;
            Appearance row = o.RowAppearance ?? o.CellAppearance;
            if (row != null && !row.BackColor.IsEmpty) DefaultCellStyle.BackColor = row.BackColor;
            if (row != null && !row.ForeColor.IsEmpty) DefaultCellStyle.ForeColor = row.ForeColor;
            if (o.ActiveRowAppearance != null && !o.ActiveRowAppearance.BackColor.IsEmpty) DefaultCellStyle.SelectionBackColor = o.ActiveRowAppearance.BackColor;
            if (o.ActiveRowAppearance != null && !o.ActiveRowAppearance.ForeColor.IsEmpty) DefaultCellStyle.SelectionForeColor = o.ActiveRowAppearance.ForeColor;
            if (o.HeaderAppearance != null) ColumnHeadersDefaultCellStyle.Alignment = (DataGridViewContentAlignment)o.HeaderAppearance.Align(ContentAlignment.MiddleLeft);
            AutoSizeColumnsMode = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            DataGridViewColumn last = null;
            foreach (DataGridViewColumn c in Columns)
                if (c.Visible && (last == null || c.DisplayIndex > last.DisplayIndex)) last = c;
            foreach (DataGridViewColumn c in Columns)
                c.AutoSizeMode = c == last && layout.AutoFitStyle == AutoFitStyle.ExtendLastColumn ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
        }

        internal UltraGridColumn ColumnFor(DataGridViewColumn gridColumn)
        {
            foreach (UltraGridBand band in DisplayLayout.Bands)
                foreach (UltraGridColumn column in band.Columns)
                    if (column.GridColumn == gridColumn) return column;
            return null;
        }

        // A column made by the data binding is joined to the band column with the same key
        // (made when the band has none), which then applies its settings.
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (DisplayLayout.Bands.Count == 0) DisplayLayout.Bands.Add(new UltraGridBand("Band 0", -1));
            UltraGridColumnsCollection columns = DisplayLayout.Bands[0].Columns;
            string key = string.IsNullOrEmpty(e.Column.DataPropertyName) ? e.Column.Name : e.Column.DataPropertyName;
            UltraGridColumn column = columns[key];
            if (column == null) columns.AddRange(new object[] { column = new UltraGridColumn(key) });
            column.GridColumn = e.Column;
            column.Apply();
            ApplyColumns();
        }

        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            UltraGridColumn column = ColumnFor(e.Column);
            if (column != null) column.GridColumn = null;
            base.OnColumnRemoved(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            ApplyColumns();
        }

        // Visible positions and the last column that fills the width.
        private void ApplyColumns()
        {
            if (DisplayLayout.Bands.Count == 0) return;
            foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns)
            {
                int position = column.Header.VisiblePosition;
                if (column.GridColumn != null && position >= 0 && position < ColumnCount) column.GridColumn.DisplayIndex = position;
            }
            ApplyLayout();
        }

        // A column whose editor is a progress bar shows its whole-number value as a bar.
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || !(e.Value is int)) return;
            UltraGridColumn column = ColumnFor(Columns[e.ColumnIndex]);
            if (column == null || !(column.EditorControl is ProgressBar)) return;
            int value = Math.Max(0, Math.Min(100, (int)e.Value));
            Rectangle r = e.CellBounds;
            e.PaintBackground(r, (e.State & DataGridViewElementStates.Selected) != 0);
            e.Graphics.FillRectangle(SystemBrushes.Highlight, r.X + 2, r.Y + 3, (r.Width - 5) * value / 100, r.Height - 7);
            TextRenderer.DrawText(e.Graphics, value + "%", e.CellStyle.Font, r, e.CellStyle.ForeColor);
            e.Handled = true;
        }
    }

    public class UltraGridLayout
    {
        private readonly UltraGrid grid;
        private Appearance appearance;
        private AutoFitStyle autoFitStyle;
        private UIElementBorderStyle borderStyle;
        private TabNavigation tabNavigation;

        internal UltraGridLayout(UltraGrid grid)
        {
            this.grid = grid;
            Bands = new UltraGridBandsCollection();
            Override = new UltraGridOverride(grid);
            GroupByBox = new UltraGridGroupByBox();
            UIElement = new UIElement(grid, null, grid.ElementAt);
        }

        public Appearance Appearance { get { return appearance; } set { appearance = value; grid.ApplyLayout(); } }
        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; grid.ApplyLayout(); } }
        public UIElementBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; grid.ApplyLayout(); } }
        public TabNavigation TabNavigation { get { return tabNavigation; } set { tabNavigation = value; grid.ApplyLayout(); } }
        public UltraGridBandsCollection Bands { get; private set; }
        public UltraGridBandsCollection BandsSerializer { get { return Bands; } }
        /// <summary>
        /// CaptionVisible, GroupByBox, the scroll-region counts, ScrollBounds, ScrollStyle and
        /// ViewStyle are only stored here and change nothing the grid does, unlike Infragistics,
        /// where they set the caption, scrolling and band view.
        /// </summary>
        public DefaultableBoolean CaptionVisible { get; set; }
        public UltraGridGroupByBox GroupByBox { get; private set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; private set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }

        /// <summary>The whole grid; ElementFromPoint gives the part under a point, with its row as context.</summary>
        public UIElement UIElement { get; private set; }
    }

    public class UltraGridGroupByBox
    {
        /// <summary>
        /// These appearances are only stored, unlike Infragistics, which paints the group-by box
        /// with them.
        /// </summary>
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridOverride
    {
        private readonly UltraGrid grid;
        private AllowAddNew allowAddNew;
        private AllowColSwapping allowColSwapping;
        private DefaultableBoolean allowDelete, allowUpdate, rowSelectors;
        private CellClickAction cellClickAction;
        private RowSizing rowSizing;
        private SelectType selectTypeRow;
        private Appearance rowAppearance, cellAppearance, activeRowAppearance, headerAppearance;

        internal UltraGridOverride(UltraGrid grid)
        {
            this.grid = grid;
        }

        public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; grid.ApplyLayout(); } }
        public AllowColSwapping AllowColSwapping { get { return allowColSwapping; } set { allowColSwapping = value; grid.ApplyLayout(); } }
        public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; grid.ApplyLayout(); } }
        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; grid.ApplyLayout(); } }
        public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; grid.ApplyLayout(); } }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; grid.ApplyLayout(); } }
        public RowSizing RowSizing { get { return rowSizing; } set { rowSizing = value; grid.ApplyLayout(); } }
        public SelectType SelectTypeRow { get { return selectTypeRow; } set { selectTypeRow = value; grid.ApplyLayout(); } }
        public Appearance RowAppearance { get { return rowAppearance; } set { rowAppearance = value; grid.ApplyLayout(); } }
        public Appearance CellAppearance { get { return cellAppearance; } set { cellAppearance = value; grid.ApplyLayout(); } }
        public Appearance ActiveRowAppearance { get { return activeRowAppearance; } set { activeRowAppearance = value; grid.ApplyLayout(); } }
        public Appearance HeaderAppearance { get { return headerAppearance; } set { headerAppearance = value; grid.ApplyLayout(); } }
        /// <summary>
        /// From here down the settings are only stored and have no effect on the grid, unlike
        /// Infragistics, where they set filtering, borders, padding, header clicks, cell and column
        /// selection and the like.
        /// </summary>
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
    }

    public class UltraGridBandsCollection : List<UltraGridBand>
    {
    }

    public class UltraGridBand
    {
        /// <summary>
        /// parentIndex is ignored, so a band never gets a parent, unlike Infragistics, where it
        /// names the parent band (-1 for none).
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new UltraGridColumnsCollection();
            Header = new UltraGridBandHeader();
        }

        public string Key { get; private set; }
        public UltraGridColumnsCollection Columns { get; private set; }
        public UltraGridBandHeader Header { get; private set; }
    }

    public class UltraGridBandHeader
    {
        /// <summary>
        /// Only stored here, unlike Infragistics, which draws the band header with it.
        /// </summary>
        public Appearance Appearance { get; set; }
    }

    public class UltraGridColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();

        /// <summary>The column with the key, or null.</summary>
        public UltraGridColumn this[string key]
        {
            // Unlike Infragistics, which throws for an unknown key, this gives null, and
            // OnColumnAdded depends on that null to create the missing column.
            get { return list.Find(c => c.Key == key); }
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns) list.Add(column);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class UltraGridColumn
    {
        private bool hidden;
        private int width;
        private SortIndicator sortIndicator;
        internal DataGridViewColumn GridColumn;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new UltraGridColumnHeader(this);
        }

        public string Key { get; private set; }
        public UltraGridColumnHeader Header { get; private set; }
        public Control EditorControl { get; set; }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Apply(); }
        }

        public int Width
        {
            get { return GridColumn != null ? GridColumn.Width : width; }
            set { width = value; Apply(); }
        }

        public SortIndicator SortIndicator
        {
            get
            {
                DataGridView grid = GridColumn != null ? GridColumn.DataGridView : null;
                if (grid == null || grid.SortedColumn != GridColumn) return sortIndicator;
                return grid.SortOrder == SortOrder.Descending ? SortIndicator.Descending : SortIndicator.Ascending;
            }
            set { sortIndicator = value; Apply(); }
        }

        /// <summary>The width that shows the header (if asked) and the values of the rows that are not hidden.</summary>
        public int CalculateAutoResizeWidth(PerformAutoSizeType type, bool includeHeader)
        {
            // The type is ignored and every row that is not hidden is measured, by plain text
            // width plus fixed margins, where Infragistics with VisibleRows measures only the rows
            // scrolled into view.
            DataGridView grid = GridColumn != null ? GridColumn.DataGridView : null;
            if (grid == null) return Width;
            int result = includeHeader ? TextRenderer.MeasureText(GridColumn.HeaderText, grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font).Width + 24 : 0;
            foreach (DataGridViewRow row in grid.Rows)
                if (row.Visible && !row.IsNewRow)
                    result = Math.Max(result, TextRenderer.MeasureText(Convert.ToString(row.Cells[GridColumn.Index].FormattedValue), grid.Font).Width + 8);
            return Math.Max(result, GridColumn.MinimumWidth);
        }

        internal void Apply()
        {
            if (GridColumn == null) return;
            GridColumn.Visible = !hidden;
            if (Header.Caption != null) GridColumn.HeaderText = Header.Caption;
            if (width > 0 && GridColumn.InheritedAutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) GridColumn.Width = width;
            GridColumn.SortMode = sortIndicator == SortIndicator.Disabled ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            DataGridView grid = GridColumn.DataGridView;
            if (grid != null && grid.DataSource != null && (sortIndicator == SortIndicator.Ascending || sortIndicator == SortIndicator.Descending))
                grid.Sort(GridColumn, sortIndicator == SortIndicator.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending);
        }
    }

    public class UltraGridColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;

        internal UltraGridColumnHeader(UltraGridColumn column)
        {
            this.column = column;
            VisiblePosition = -1;
        }

        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; column.Apply(); }
        }

        /// <summary>
        /// Setting it moves nothing at once, since positions are applied only when a column is
        /// added or binding completes, unlike Infragistics, which moves the column when it is set.
        /// </summary>
        public int VisiblePosition { get; set; }
    }

    public class UltraGridRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly Func<IList> rows;

        internal UltraGridRowsCollection(Func<IList> rows)
        {
            this.rows = rows;
        }

        public int Count
        {
            get { return rows().Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return new UltraGridRow((DataGridViewRow)rows()[index]); }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            foreach (DataGridViewRow row in rows())
                if (!row.IsNewRow) yield return new UltraGridRow(row);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridSelected
    {
        internal UltraGridSelected(UltraGridRowsCollection rows)
        {
            Rows = rows;
        }

        public UltraGridRowsCollection Rows { get; private set; }
    }

    public class UltraGridRow
    {
        private readonly DataGridViewRow row;

        internal UltraGridRow(DataGridViewRow row)
        {
            this.row = row;
            Cells = new UltraGridCellsCollection(row);
        }

        public UltraGridCellsCollection Cells { get; private set; }

        /// <summary>The bound object of the row (a DataRowView for a table).</summary>
        public object ListObject
        {
            get { return row.DataBoundItem; }
        }

        public bool Selected
        {
            get { return row.Selected; }
            set { row.Selected = value; }
        }

        public override bool Equals(object obj)
        {
            UltraGridRow other = obj as UltraGridRow;
            return other != null && other.row == row;
        }

        public override int GetHashCode()
        {
            return row.GetHashCode();
        }
    }

    public class UltraGridCellsCollection
    {
        private readonly DataGridViewRow row;

        internal UltraGridCellsCollection(DataGridViewRow row)
        {
            this.row = row;
        }

        public UltraGridCell this[string key]
        {
            get
            {
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell.OwningColumn.DataPropertyName == key || cell.OwningColumn.Name == key) return new UltraGridCell(cell);
                throw new ArgumentException("No column with the key " + key);
            }
        }
    }

    public class UltraGridCell
    {
        private readonly DataGridViewCell cell;

        internal UltraGridCell(DataGridViewCell cell)
        {
            this.cell = cell;
        }

        public object Value
        {
            get { return cell.Value; }
            set { cell.Value = value; }
        }
    }
}
