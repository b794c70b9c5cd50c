// Stand-in for DevExpress.XtraGrid (GridControl and its helpers) and DevExpress.XtraGrid.Repository:
// a GridControl is a panel hosting a WinForms DataGridView. Its MainView (a GridView) decides the
// columns (field, caption, order, width, in-cell editor, editability); the DataGridView shows the
// rows of DataSource (a DataTable, any IList or IEnumerable, a single object, or null).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid
{
    /// <summary>The in-cell editors (RepositoryItems) and MenuManager come from EditorContainer.</summary>
    public class GridControl : EditorContainer, ISupportInitialize
    {
        private readonly DataGridView grid;
        private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        private readonly GridControlNavigator embeddedNavigator = new GridControlNavigator();
        private object dataSource;
        private object boundList;
        private BaseView mainView;
        private int initCount;
        private bool binding;
        private bool populatePending;
        private int lastFocusedRow = -1;
        private ButtonEdit inplaceButtonEdit;

        public GridControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 24
            };
            grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            grid.CurrentCellChanged += delegate { OnCurrentCellChanged(); };
            grid.DoubleClick += delegate { OnGridDoubleClick(); };
            grid.CellContentClick += OnCellContentClick;
            grid.CurrentCellDirtyStateChanged += delegate { CommitCheckBoxEdit(); };
            grid.DataBindingComplete += delegate { AddMissingComboValues(); };
            Controls.Add(grid);
            Size = new Size(400, 200);
        }

        /// <summary>What the grid shows: a DataTable, a list, any sequence, a single object, or null.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(true); }
        }

        /// <summary>The view that is shown; it becomes part of ViewCollection.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    if (!viewCollection.Contains(value))
                    {
                        viewCollection.Add(value);
                    }
                    if (value.GridControl != this)
                    {
                        value.GridControl = this;
                    }
                }
                Bind(true);
            }
        }

        public ViewRepositoryCollection ViewCollection
        {
            get { return viewCollection; }
        }

        public GridControlNavigator EmbeddedNavigator
        {
            get { return embeddedNavigator; }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            Bind(false);
        }

        /// <summary>Reads the data source again (e.g. after items were added to a list) and shows it.</summary>
        public void RefreshDataSource()
        {
            Bind(false);
        }

        /// <summary>Writes the shown columns and rows to fileName as a binary Excel 97-2003 workbook.</summary>
        public void ExportToXls(string fileName)
        {
            // The workbook is built with NPOI rather than the DevExpress exporter, so only visible
            // columns, cell values and one date format are written, without the grid's fonts,
            // colours or grouping.
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet");
            ICellStyle dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("yyyy-m-d h:mm:ss");
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
            {
                header.CreateCell(c).SetCellValue(columns[c].HeaderText ?? "");
            }
            for (int r = 0; r < grid.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < columns.Count; c++)
                {
                    DataGridViewCell cell = grid.Rows[r].Cells[columns[c].Index];
                    WriteCell(row.CreateCell(c), cell.Value, cell.FormattedValue, dateStyle);
                }
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        private static void WriteCell(ICell target, object value, object formatted, ICellStyle dateStyle)
        {
            if (value == null || value is DBNull)
            {
                return;
            }
            if (value is bool)
            {
                target.SetCellValue((bool)value);
            }
            else if (value is DateTime)
            {
                target.SetCellValue((DateTime)value);
                target.CellStyle = dateStyle;
            }
            else if (value is byte || value is short || value is int || value is long || value is float
                || value is double || value is decimal || value is ushort || value is uint || value is ulong || value is sbyte)
            {
                target.SetCellValue(Convert.ToDouble(value));
            }
            else
            {
                target.SetCellValue(Convert.ToString(formatted ?? value));
            }
        }

        private ColumnView View
        {
            get { return mainView as ColumnView; }
        }

        // ----- what the views ask of the grid -----

        internal int FocusedRowIndex
        {
            get { return grid.CurrentCell != null ? grid.CurrentCell.RowIndex : -1; }
            set
            {
                if (value < 0 || value >= grid.Rows.Count)
                {
                    return;
                }
                DataGridViewCell cell = grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null)
                {
                    grid.CurrentCell = cell;
                }
                if (!grid.MultiSelect)
                {
                    grid.ClearSelection();
                }
                grid.Rows[value].Selected = true;
            }
        }

        internal object GetRowObject(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= grid.Rows.Count)
            {
                return null;
            }
            return grid.Rows[rowIndex].DataBoundItem;
        }

        internal int[] GetSelectedRowIndexes()
        {
            List<int> rows = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
            foreach (DataGridViewCell cell in grid.SelectedCells)
            {
                if (!rows.Contains(cell.RowIndex))
                {
                    rows.Add(cell.RowIndex);
                }
            }
            if (rows.Count == 0 && grid.CurrentCell != null)
            {
                rows.Add(grid.CurrentCell.RowIndex);
            }
            rows.Sort();
            return rows.ToArray();
        }

        internal void SetCellValue(int rowIndex, string fieldName, object value)
        {
            if (rowIndex < 0 || rowIndex >= grid.Rows.Count)
            {
                return;
            }
            DataGridViewRow row = grid.Rows[rowIndex];
            PropertyDescriptor property = row.DataBoundItem == null ? null
                : TypeDescriptor.GetProperties(row.DataBoundItem).Find(fieldName, true);
            if (property != null && !property.IsReadOnly)
            {
                property.SetValue(row.DataBoundItem, value);
                grid.InvalidateRow(rowIndex);
                return;
            }
            foreach (DataGridViewColumn column in grid.Columns)
            {
                GridColumn source = column.Tag as GridColumn;
                if (source != null && source.FieldName == fieldName && string.IsNullOrEmpty(column.DataPropertyName))
                {
                    row.Cells[column.Index].Value = value;
                }
            }
        }

        /// <summary>Builds the shown columns again from the view (after a column or option changed).</summary>
        internal void RefreshLayout()
        {
            Bind(false);
        }

        // ----- binding and columns -----

        /// <summary>
        /// Shows the data source with the view's columns. A view that has no columns when a data source
        /// is given gets one per field of the data, as the real grid does. The current row is kept
        /// unless the source was replaced.
        /// </summary>
        private void Bind(bool sourceReplaced)
        {
            populatePending |= sourceReplaced;
            if (initCount > 0 || binding)
            {
                return;
            }
            int focused = sourceReplaced ? -1 : FocusedRowIndex;
            boundList = ToList(dataSource);
            ColumnView view = View;
            binding = true;
            try
            {
                if (populatePending && view != null && view.Columns.Count == 0 && boundList != null)
                {
                    PopulateColumns(view, boundList);
                }
                populatePending = false;
                grid.DataSource = null;
                grid.Columns.Clear();
                if (view != null)
                {
                    ApplyView(view);
                }
                grid.DataSource = boundList;
                if (focused >= 0)
                {
                    FocusedRowIndex = Math.Min(focused, grid.Rows.Count - 1);
                }
            }
            finally
            {
                binding = false;
            }
            OnCurrentCellChanged();
        }

        private static void PopulateColumns(ColumnView view, object list)
        {
            int index = 0;
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(list))
            {
                GridColumn column = new GridColumn();
                column.FieldName = property.Name;
                column.Caption = property.DisplayName;
                column.VisibleIndex = index++;
                view.Columns.Add(column);
            }
        }

        /// <summary>What the DataGridView can bind to: lists as they are, other sequences copied, one object as a one-row list.</summary>
        private static object ToList(object source)
        {
            if (source == null || source is IList || source is IListSource)
            {
                return source;
            }
            IEnumerable sequence = source as IEnumerable;
            if (sequence != null && !(source is string))
            {
                Type itemType = source.GetType().GetInterfaces()
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
                IList copy = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                foreach (object item in sequence)
                {
                    copy.Add(item);
                }
                return copy;
            }
            Array single = Array.CreateInstance(source.GetType(), 1);
            single.SetValue(source, 0);
            return single;
        }

        private void ApplyView(ColumnView view)
        {
            bool viewEditable = view.OptionsBehavior.Editable && !view.OptionsBehavior.ReadOnly;
            GridView gridView = view as GridView;
            if (gridView != null)
            {
                grid.MultiSelect = gridView.OptionsSelection.MultiSelect;
                grid.ColumnHeadersVisible = gridView.OptionsView.ShowColumnHeaders;
                grid.RowHeadersVisible = gridView.OptionsView.ShowIndicator;
                grid.AutoSizeColumnsMode = gridView.OptionsView.ColumnAutoWidth
                    ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                // Of the row and header appearances only the font is carried over; colours and the
                // other appearance settings the real grid uses are not.
                if (gridView.Appearance.Row.Options.UseFont && gridView.Appearance.Row.Font != null)
                {
                    grid.DefaultCellStyle.Font = gridView.Appearance.Row.Font;
                }
                if (gridView.Appearance.HeaderPanel.Options.UseFont && gridView.Appearance.HeaderPanel.Font != null)
                {
                    grid.ColumnHeadersDefaultCellStyle.Font = gridView.Appearance.HeaderPanel.Font;
                }
            }
            List<GridColumn> shown = view.Columns.Where(c => c.Visible && c.VisibleIndex >= 0)
                .Select((c, order) => new { Column = c, Order = order })
                .OrderBy(x => x.Column.VisibleIndex).ThenBy(x => x.Order)
                .Select(x => x.Column).ToList();
            foreach (GridColumn column in shown)
            {
                DataGridViewColumn target = CreateColumn(column.ColumnEdit);
                target.Tag = column;
                target.Name = column.Name;
                target.HeaderText = column.Caption;
                target.DataPropertyName = column.FieldName;
                target.Width = column.Width > 0 ? column.Width : 75;
                target.FillWeight = Math.Max(1, target.Width);
                if (column.MinWidth > 0)
                {
                    target.MinimumWidth = column.MinWidth;
                }
                // Every column sorts on a header click here, whatever OptionsColumn.AllowSort
                // says; the real grid stops sorting a column whose AllowSort is False.
                target.SortMode = DataGridViewColumnSortMode.Automatic;
                target.ReadOnly = !viewEditable || column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit
                    || (column.ColumnEdit != null && column.ColumnEdit.ReadOnly);
                DataGridViewComboBoxColumn combo = target as DataGridViewComboBoxColumn;
                if (combo != null && target.ReadOnly)
                {
                    combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                }
                grid.Columns.Add(target);
            }
        }

        /// <summary>The cell kind that stands in for the column's in-cell editor.</summary>
        private static DataGridViewColumn CreateColumn(RepositoryItem edit)
        {
            RepositoryItemComboBox comboEdit = edit as RepositoryItemComboBox;
            if (comboEdit != null)
            {
                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn { FlatStyle = FlatStyle.Flat };
                foreach (object item in comboEdit.Items)
                {
                    combo.Items.Add(item);
                }
                return combo;
            }
            if (edit is RepositoryItemCheckEdit)
            {
                return new DataGridViewCheckBoxColumn();
            }
            RepositoryItemButtonEdit buttonEdit = edit as RepositoryItemButtonEdit;
            if (buttonEdit != null)
            {
                EditorButton first = buttonEdit.Buttons.FirstOrDefault(b => b.Visible);
                // A button-edit column becomes a whole-cell button showing the first visible
                // button's caption or the cell value, while the real in-place ButtonEdit shows the
                // text with its buttons beside it.
                DataGridViewButtonColumn button = new DataGridViewButtonColumn();
                if (first != null && !string.IsNullOrEmpty(first.Caption))
                {
                    button.Text = first.Caption;
                    button.UseColumnTextForButtonValue = true;
                }
                return button;
            }
            // Any other in-cell editor, such as a date or memo editor, is shown as a plain text
            // cell here.
            return new DataGridViewTextBoxColumn();
        }

        /// <summary>Values the combo list does not offer are added so that every cell still shows its value.</summary>
        private void AddMissingComboValues()
        {
            foreach (DataGridViewComboBoxColumn combo in grid.Columns.OfType<DataGridViewComboBoxColumn>())
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    object value = row.Cells[combo.Index].Value;
                    if (value != null && !(value is DBNull) && !combo.Items.Contains(value))
                    {
                        combo.Items.Add(value);
                    }
                }
            }
        }

        // ----- events -----

        private void OnCurrentCellChanged()
        {
            if (binding)
            {
                return;
            }
            int current = FocusedRowIndex;
            if (current == lastFocusedRow)
            {
                return;
            }
            int previous = lastFocusedRow;
            lastFocusedRow = current;
            ColumnView view = View;
            if (view != null)
            {
                view.RaiseFocusedRowChanged(previous, current);
            }
        }

        private void OnGridDoubleClick()
        {
            if (mainView != null)
            {
                mainView.RaiseDoubleClick();
            }
        }

        /// <summary>A check box is written to its row as soon as it is clicked, not when the cell is left.</summary>
        private void CommitCheckBoxEdit()
        {
            if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
            {
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>A click on a button cell focuses its row and raises ButtonClick on the column's editor.</summary>
        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            RepositoryItemButtonEdit edit = column == null ? null : column.ColumnEdit as RepositoryItemButtonEdit;
            if (edit == null || edit is RepositoryItemComboBox)
            {
                return;
            }
            FocusedRowIndex = e.RowIndex;
            if (inplaceButtonEdit == null)
            {
                inplaceButtonEdit = new ButtonEdit();
            }
            inplaceButtonEdit.Name = edit.Name ?? "";
            inplaceButtonEdit.EditValue = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Handlers get a ButtonEdit that is never shown as sender and always the first visible
            // button, whereas the real grid passes its active in-place editor and the button that
            // was actually clicked.
            EditorButton button = edit.Buttons.FirstOrDefault(b => b.Visible) ?? new EditorButton();
            edit.RaiseButtonClick(inplaceButtonEdit, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>
    /// Only held: nothing here saves or restores a layout, so these settings, which the real grid
    /// uses when restoring a saved layout, have no effect.
    /// </summary>
    public class OptionsLayoutGrid
    {
        private readonly OptionsColumnLayout columns = new OptionsColumnLayout();

        public OptionsColumnLayout Columns
        {
            get { return columns; }
        }
    }

    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }

    /// <summary>The record navigator the real grid can show under its rows; here its settings are only held.</summary>
    public class GridControlNavigator
    {
        private readonly GridNavigatorButtons buttons = new GridNavigatorButtons();

        public GridNavigatorButtons Buttons
        {
            get { return buttons; }
        }
    }

    public class GridNavigatorButtons
    {
        public GridNavigatorButtons()
        {
            Append = new GridNavigatorButton();
            CancelEdit = new GridNavigatorButton();
            Edit = new GridNavigatorButton();
            EndEdit = new GridNavigatorButton();
            Remove = new GridNavigatorButton();
        }

        public GridNavigatorButton Append { get; private set; }
        public GridNavigatorButton CancelEdit { get; private set; }
        public GridNavigatorButton Edit { get; private set; }
        public GridNavigatorButton EndEdit { get; private set; }
        public GridNavigatorButton Remove { get; private set; }
    }

    public class GridNavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    /// <summary>A panel that shows one grid filling it.</summary>
    public class GridSplitContainer : Panel
    {
        /// <summary>
        /// Unlike the real GridSplitContainer, this panel never splits into a second view of the
        /// grid; it only docks the one grid it is given.
        /// </summary>
        private GridControl grid;

        public GridControl Grid
        {
            get { return grid; }
            set
            {
                if (grid != null)
                {
                    Controls.Remove(grid);
                }
                grid = value;
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    Controls.Add(value);
                }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>The views a grid owns (ViewCollection).</summary>
    public class ViewRepositoryCollection : List<BaseView>
    {
        public new void AddRange(IEnumerable<BaseView> views)
        {
            foreach (BaseView view in views)
            {
                if (!Contains(view))
                {
                    Add(view);
                }
            }
        }
    }
}
