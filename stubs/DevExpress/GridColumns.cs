// Stand-in for DevExpress.XtraGrid.Columns: the columns a grid view shows. Each column tells its
// view when something that decides what is shown (field, caption, order, editor, editability) changes.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private readonly OptionsColumn optionsColumn;
        private readonly OptionsColumnFilter optionsFilter = new OptionsColumnFilter();
        private string fieldName = "";
        private string caption = "";
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            optionsColumn = new OptionsColumn(this);
        }

        /// <summary>The view whose Columns hold this column.</summary>
        public ColumnView View { get; internal set; }

        public string Name { get; set; }

        public int MinWidth { get; set; }

        /// <summary>
        /// Only held: the grid here applies MinWidth but never MaxWidth, whereas the real column
        /// cannot be sized beyond a positive MaxWidth.
        /// </summary>
        public int MaxWidth { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        /// <summary>Showing a column puts it last when it has no place yet; hiding it removes its place.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value)
                {
                    visibleIndex = -1;
                }
                else if (visibleIndex < 0)
                {
                    visibleIndex = View != null ? View.Columns.Count : 0;
                }
                Changed();
            }
        }

        /// <summary>The place among the shown columns; a negative index hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        public OptionsColumn OptionsColumn
        {
            get { return optionsColumn; }
        }

        public OptionsColumnFilter OptionsFilter
        {
            get { return optionsFilter; }
        }

        internal void Changed()
        {
            if (View != null)
            {
                View.OnColumnsChanged();
            }
        }
    }

    public class OptionsColumn
    {
        private readonly GridColumn column;
        private bool readOnly;
        private bool allowEdit = true;

        internal OptionsColumn(GridColumn column)
        {
            this.column = column;
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; column.Changed(); }
        }

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; column.Changed(); }
        }

        /// <summary>
        /// Of these options the grid in this stub reads only ReadOnly and AllowEdit; AllowFocus,
        /// grouping, merging, sorting, hiding, sizing and FixedWidth are held and have no effect,
        /// unlike in the real grid.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    /// <summary>
    /// Only held: the grid in this stub has no filter row or filter menu, so neither setting
    /// changes anything.
    /// </summary>
    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> columns = new List<GridColumn>();
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public GridColumn this[int index]
        {
            get { return columns[index]; }
        }

        /// <summary>The first column showing the given field, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get { return columns.Find(c => c.FieldName == fieldName); }
        }

        public GridColumn Add(GridColumn column)
        {
            Attach(column);
            view.OnColumnsChanged();
            return column;
        }

        public void AddRange(GridColumn[] range)
        {
            foreach (GridColumn column in range)
            {
                Attach(column);
            }
            view.OnColumnsChanged();
        }

        public void Clear()
        {
            foreach (GridColumn column in columns)
            {
                column.View = null;
            }
            columns.Clear();
            view.OnColumnsChanged();
        }

        private void Attach(GridColumn column)
        {
            if (column.View != null && column.View != view)
            {
                column.View.Columns.columns.Remove(column);
            }
            column.View = view;
            if (!columns.Contains(column))
            {
                columns.Add(column);
            }
        }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return columns.GetEnumerator();
        }
    }
}
