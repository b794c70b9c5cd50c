// Stand-in for DevExpress.XtraGrid.Views.Base and .Views.Grid: the views that say which columns a
// GridControl shows and how, and give the program its rows. The rows themselves live in the
// DataGridView the GridControl hosts; a row handle is the index of a row there.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public event EventHandler DoubleClick;

        public string Name { get; set; }

        /// <summary>The grid this view belongs to; the grid shows it when it is its MainView.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
            }
        }

        /// <summary>
        /// BeginInit does nothing in this stub, and EndInit only lays out the grid again; in
        /// DevExpress the pair also holds back view updates between the two calls.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (gridControl != null)
            {
                gridControl.RefreshLayout();
            }
        }

        internal void RaiseDoubleClick()
        {
            if (DoubleClick != null)
            {
                DoubleClick(this, EventArgs.Empty);
            }
        }
    }

    public class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns;
        private readonly ColumnViewOptionsBehavior optionsBehavior;
        private readonly ColumnViewOptionsFind optionsFind = new ColumnViewOptionsFind();

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public ColumnView()
        {
            columns = new GridColumnCollection(this);
            optionsBehavior = new ColumnViewOptionsBehavior(this);
        }

        public GridColumnCollection Columns
        {
            get { return columns; }
        }

        public ColumnViewOptionsBehavior OptionsBehavior
        {
            get { return optionsBehavior; }
        }

        public ColumnViewOptionsFind OptionsFind
        {
            get { return optionsFind; }
        }

        private bool IsShown
        {
            get { return GridControl != null && GridControl.MainView == this; }
        }

        /// <summary>The handle (row index) of the current row, or a negative value when there is none.</summary>
        public int FocusedRowHandle
        {
            get { return IsShown ? GridControl.FocusedRowIndex : -1; }
            set
            {
                if (IsShown)
                {
                    GridControl.FocusedRowIndex = value;
                }
            }
        }

        /// <summary>The bound object of the current row (a DataRowView for tables), or null.</summary>
        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public object GetRow(int rowHandle)
        {
            return IsShown ? GridControl.GetRowObject(rowHandle) : null;
        }

        public int[] GetSelectedRows()
        {
            return IsShown ? GridControl.GetSelectedRowIndexes() : new int[0];
        }

        /// <summary>Writes a cell; handles of rows that do not exist are ignored.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (IsShown)
            {
                GridControl.SetCellValue(rowHandle, fieldName, value);
            }
        }

        /// <summary>Reads the data source again and shows it.</summary>
        public void RefreshData()
        {
            if (IsShown)
            {
                GridControl.RefreshDataSource();
            }
        }

        internal void OnColumnsChanged()
        {
            if (IsShown)
            {
                GridControl.RefreshLayout();
            }
        }

        internal void RaiseFocusedRowChanged(int previous, int current)
        {
            if (FocusedRowChanged != null)
            {
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, current));
            }
        }
    }

    public class ColumnViewOptionsBehavior
    {
        private readonly ColumnView view;
        private bool readOnly;
        private bool editable = true;

        internal ColumnViewOptionsBehavior(ColumnView view)
        {
            this.view = view;
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; view.OnColumnsChanged(); }
        }

        public bool Editable
        {
            get { return editable; }
            set { editable = value; view.OnColumnsChanged(); }
        }

        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool AllowPartialRedrawOnScrolling { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
    }

    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle
    {
        None, CellFocus, RowFocus, RowFullFocus
    }

    public class GridView : ColumnView
    {
        private readonly GridOptionsCustomization optionsCustomization = new GridOptionsCustomization();
        private readonly GridOptionsMenu optionsMenu = new GridOptionsMenu();
        private readonly GridOptionsView optionsView = new GridOptionsView();
        private readonly GridOptionsSelection optionsSelection;
        private readonly GridViewAppearances appearance = new GridViewAppearances();
        private readonly OptionsLayoutGrid optionsLayout = new OptionsLayoutGrid();
        private readonly GridOptionsDetail optionsDetail = new GridOptionsDetail();
        private readonly GridOptionsFilter optionsFilter = new GridOptionsFilter();

        public GridView()
        {
            optionsSelection = new GridOptionsSelection(this);
        }

        public GridOptionsCustomization OptionsCustomization
        {
            get { return optionsCustomization; }
        }

        public GridOptionsMenu OptionsMenu
        {
            get { return optionsMenu; }
        }

        public GridOptionsView OptionsView
        {
            get { return optionsView; }
        }

        public GridOptionsSelection OptionsSelection
        {
            get { return optionsSelection; }
        }

        public GridViewAppearances Appearance
        {
            get { return appearance; }
        }

        public OptionsLayoutGrid OptionsLayout
        {
            get { return optionsLayout; }
        }

        public GridOptionsDetail OptionsDetail
        {
            get { return optionsDetail; }
        }

        public GridOptionsFilter OptionsFilter
        {
            get { return optionsFilter; }
        }

        /// <summary>
        /// FocusRectStyle starts at None here, the enum's first member, whereas a DevExpress
        /// GridView defaults it to CellFocus.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        private readonly GridView view;
        private bool multiSelect;

        internal GridOptionsSelection(GridView view)
        {
            this.view = view;
        }

        /// <summary>Whether several rows can be selected (GetSelectedRows then returns all of them).</summary>
        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; view.OnColumnsChanged(); }
        }

        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridViewAppearances
    {
        private readonly AppearanceObject row = new AppearanceObject();
        private readonly AppearanceObject headerPanel = new AppearanceObject();

        public AppearanceObject Row
        {
            get { return row; }
        }

        public AppearanceObject HeaderPanel
        {
            get { return headerPanel; }
        }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }
}
