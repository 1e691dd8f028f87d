// Replacement of the DevExpress XtraGrid (GridControl, GridView, GridColumn and their event arguments) that CMTR0010 uses, drawn by a WinForms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows its MainView: a find box over a virtual-mode DataGridView.</summary>
    public class GridControl : UserControl
    {
        private object _dataSource;
        private GridView _mainView;
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, AllowUserToResizeRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };
        internal readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top };

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(FindBox);
        }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; _mainView?.Bind(); }
        }

        public GridView MainView
        {
            get { return _mainView; }
            set { _mainView = value; if (value != null) value.GridControl = this; }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
    }

    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent in this stub. In DevExpress, setting Visible
        /// assigns a VisibleIndex and setting VisibleIndex to -1 hides the column, so the two stay
        /// linked.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnSortEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value1 { get; internal set; }
        public object Value2 { get; internal set; }
        public bool Handled { get; set; }
        public int Result { get; set; }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// This stub has only three outcomes. DevExpress's GridHitTest also tells apart row indicators,
    /// column edges, the group panel and other parts of the view.
    /// </summary>
    public enum GridHitTest { None, Column, RowCell }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowCellClickEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public GridColumn Column { get; internal set; }
        public bool Handled { get; set; }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    /// <summary>
    /// The rows of the DataSource table's DefaultView (so its RowFilter shows at once), narrowed by the find text and
    /// ActiveFilterString, in the order of the view's own sort. Row handles are the positions on screen.
    /// </summary>
    public class GridView : Component
    {
        private GridControl _gridControl;
        private DataTable _table;
        private List<DataRow> _rows = new List<DataRow>();
        private readonly Dictionary<Tuple<DataRow, string>, object> _unbound = new Dictionary<Tuple<DataRow, string>, object>();
        private List<GridColumn> _shown = new List<GridColumn>();
        private string _findText = string.Empty;
        private string _activeFilterString = string.Empty;
        private GridColumn _sortColumn;
        private bool _sortDescending;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        /// <summary>
        /// This is a plain property in this stub: setting it neither selects the row on screen nor
        /// raises an event. DevExpress moves focus to that row and raises FocusedRowChanged.
        /// </summary>
        public int FocusedRowHandle { get; set; }
        public GridColumn FocusedColumn { get; set; }
        public int RowCount { get { return _rows.Count; } }

        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CancelEventHandler ShowingEditor;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event MouseEventHandler MouseUp;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event RowCellClickEventHandler RowCellClick;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler ColumnFilterChanged;

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value) return;
                _gridControl = value;
                DataGridView grid = value.Grid;
                grid.CellValueNeeded += (s, e) => e.Value = CellValue(e.RowIndex, _shown[e.ColumnIndex]);
                grid.CellPainting += Grid_CellPainting;
                grid.CellMouseClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) ClickCell(e.RowIndex, _shown[e.ColumnIndex]); };
                grid.MouseUp += (s, e) => OnMouseUp(e);
                value.FindBox.TextChanged += (s, e) => ApplyFindFilter(value.FindBox.Text);
                Bind();
            }
        }

        public string ActiveFilterString
        {
            get { return _activeFilterString; }
            // Here the filter string is read by DataTable.Select, so it follows ADO.NET expression
            // syntax. DevExpress parses ActiveFilterString as its own criteria language.
            set { if (_activeFilterString != value) { _activeFilterString = value ?? string.Empty; RefreshRows(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); } }
        }

        /// <summary>Keeps the rows whose shown text holds every word of text.</summary>
        public void ApplyFindFilter(string text)
        {
            if (_findText == text) return;
            _findText = text ?? string.Empty;
            RefreshRows();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ClearSorting()
        {
            _sortColumn = null;
            RefreshRows();
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(FocusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return Value(GetDataRow(rowHandle), fieldName);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null) return;
            // This stub keeps a field the table lacks in its own dictionary, which is emptied on
            // each Bind. DevExpress has unbound values supplied and stored through the
            // CustomUnboundColumnData event.
            if (row.Table.Columns.Contains(fieldName)) row[fieldName] = value;
            else _unbound[Tuple.Create(row, fieldName)] = value;
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return DisplayText(GetDataRow(rowHandle), column);
        }

        /// <summary>Writes the open editor's value into the row.</summary>
        public void PostEditor()
        {
            // This stub only ends the DataGridView's edit. The grid is read-only and no handler
            // pushes cell values back, so nothing reaches the row. DevExpress posts the editor
            // value to the data source.
            _gridControl?.Grid.EndEdit();
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = new GridHitInfo();
            if (_gridControl == null) return info;
            DataGridView.HitTestInfo hit = _gridControl.Grid.HitTest(point.X, point.Y);
            if (hit.ColumnIndex >= 0) info.Column = _shown[hit.ColumnIndex];
            if (hit.Type == DataGridViewHitTestType.ColumnHeader) info.HitTest = GridHitTest.Column;
            else if (hit.Type == DataGridViewHitTestType.Cell) info.HitTest = GridHitTest.RowCell;
            return info;
        }

        /// <summary>A click on a column header: MouseUp is raised first, then the view sorts by that column, up then down.</summary>
        public void ClickColumnHeader(GridColumn column)
        {
            DataGridView grid = _gridControl.Grid;
            Rectangle header = grid.GetCellDisplayRectangle(_shown.IndexOf(column), -1, false);
            OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, header.X + header.Width / 2, header.Y + header.Height / 2, 0));
        }

        /// <summary>A click on a cell: RowCellClick, then the cell's editor unless ShowingEditor cancels it.</summary>
        public void ClickCell(int rowHandle, GridColumn column)
        {
            FocusedRowHandle = rowHandle;
            FocusedColumn = column;
            RowCellClick?.Invoke(this, new RowCellClickEventArgs { RowHandle = rowHandle, Column = column });

            RepositoryItem edit = CellEdit(rowHandle, column);
            if (!(edit is RepositoryItemCheckEdit || edit is RepositoryItemButtonEdit) || !column.OptionsColumn.AllowEdit) return;
            CancelEventArgs showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel) return;

            RepositoryItemCheckEdit check = edit as RepositoryItemCheckEdit;
            if (check != null)
            {
                bool isChecked = Equals(GetRowCellValue(rowHandle, column), check.ValueChecked);
                SetRowCellValue(rowHandle, column.FieldName, isChecked ? check.ValueUnchecked : check.ValueChecked);
                check.RaiseCheckedChanged();
            }
            else ((RepositoryItemButtonEdit)edit).RaiseButtonClick();
        }

        internal void Bind()
        {
            if (_gridControl == null) return;
            if (_table != null) _table.DefaultView.ListChanged -= View_ListChanged;
            // This stub shows only a DataTable; a DataView, a list or any other source gives no
            // rows. DevExpress binds any IList or IListSource.
            _table = _gridControl.DataSource as DataTable;
            if (_table != null) _table.DefaultView.ListChanged += View_ListChanged;
            _unbound.Clear();
            _shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

            DataGridView grid = _gridControl.Grid;
            if (grid.Columns.Count != _shown.Count)
            {
                grid.Columns.Clear();
                foreach (GridColumn column in _shown)
                {
                    DataGridViewColumn gridColumn = column.ColumnEdit is RepositoryItemCheckEdit
                        ? new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    gridColumn.HeaderText = column.Caption;
                    gridColumn.Width = column.Width;
                    gridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                    if (column.ColumnEdit is RepositoryItemHyperLinkEdit)
                        gridColumn.DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Underline);
                    grid.Columns.Add(gridColumn);
                }
            }
            RefreshRows();
        }

        private void View_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshRows();
        }

        private void RefreshRows()
        {
            if (_table == null) { _rows = new List<DataRow>(); }
            else
            {
                HashSet<DataRow> filtered = _activeFilterString.Length == 0 ? null : new HashSet<DataRow>(_table.Select(_activeFilterString));
                string[] words = _findText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                _rows = _table.DefaultView.Cast<DataRowView>().Select(v => v.Row).Where(r => filtered == null || filtered.Contains(r)).Where(r =>
                {
                    if (words.Length == 0) return true;
                    string text = string.Join(" ", _shown.Select(c => DisplayText(r, c)));
                    return words.All(w => text.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0);
                }).ToList();
                if (_sortColumn != null)
                    _rows = _rows.OrderBy(r => r, Comparer<DataRow>.Create(CompareRows)).ToList();
            }
            if (_gridControl == null) return;
            _gridControl.Grid.RowCount = 0;
            _gridControl.Grid.RowCount = _rows.Count;
            _gridControl.Grid.Invalidate();
        }

        private int CompareRows(DataRow row1, DataRow row2)
        {
            CustomColumnSortEventArgs e = new CustomColumnSortEventArgs
            {
                Column = _sortColumn, Value1 = Value(row1, _sortColumn.FieldName), Value2 = Value(row2, _sortColumn.FieldName)
            };
            // This stub raises the event for every sorted column. DevExpress raises
            // CustomColumnSort only for columns whose SortMode is Custom.
            CustomColumnSort?.Invoke(this, e);
            // When no handler sets Handled, the values are compared as text, so 10 sorts before 9.
            // DevExpress compares the values themselves.
            int result = e.Handled ? e.Result : Comparer.Default.Compare(Convert.ToString(e.Value1), Convert.ToString(e.Value2));
            return _sortDescending ? -result : result;
        }

        /// <summary>The row's value of the field; a field that the table lacks is unbound and kept by the view.</summary>
        private object Value(DataRow row, string fieldName)
        {
            if (row == null) return null;
            if (row.Table.Columns.Contains(fieldName)) return row[fieldName];
            object value;
            return _unbound.TryGetValue(Tuple.Create(row, fieldName), out value) ? value : null;
        }

        private string DisplayText(DataRow row, GridColumn column)
        {
            object value = Value(row, column.FieldName);
            RepositoryItemLookUpEdit lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs
            {
                Column = column, Value = value,
                DisplayText = lookUp != null ? lookUp.GetDisplayText(value) : Convert.ToString(value)
            };
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        private RepositoryItem CellEdit(int rowHandle, GridColumn column)
        {
            CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs { RowHandle = rowHandle, Column = column, RepositoryItem = column.ColumnEdit };
            CustomRowCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }

        private object CellValue(int rowHandle, GridColumn column)
        {
            RepositoryItemCheckEdit check = column.ColumnEdit as RepositoryItemCheckEdit;
            if (check != null) return Equals(GetRowCellValue(rowHandle, column), check.ValueChecked);
            return GetRowCellDisplayText(rowHandle, column);
        }

        private void OnMouseUp(MouseEventArgs e)
        {
            MouseUp?.Invoke(this, e);
            GridHitInfo hit = CalcHitInfo(e.Location);
            if (e.Button != MouseButtons.Left || hit.HitTest != GridHitTest.Column || hit.Column.OptionsColumn.AllowSort == DevExpress.Utils.DefaultBoolean.False) return;
            _sortDescending = _sortColumn == hit.Column && !_sortDescending;
            _sortColumn = hit.Column;
            RefreshRows();
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            GridColumn column = _shown[e.ColumnIndex];
            if (e.RowIndex < 0)
            {
                e.PaintBackground(e.ClipBounds, false);
                ColumnHeaderCustomDrawEventArgs draw = new ColumnHeaderCustomDrawEventArgs { Graphics = e.Graphics, Bounds = e.CellBounds, Column = column };
                CustomDrawColumnHeader?.Invoke(this, draw);
                if (!draw.Handled) e.PaintContent(e.ClipBounds);
                e.Handled = true;
            }
            else if (CellEdit(e.RowIndex, column) is RepositoryItemButtonEdit button)
            {
                e.PaintBackground(e.ClipBounds, false);
                Rectangle bounds = Rectangle.Inflate(e.CellBounds, -2, -2);
                ControlPaint.DrawButton(e.Graphics, bounds, ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, button.NullText, e.CellStyle.Font, bounds, Color.Black);
                e.Handled = true;
            }
        }
    }
}
