using System;
using System.Drawing;
using System.Windows.Forms;
using NYZFModel;

namespace BRIRATEC.Check
{
    public partial class AddOrEditCheckNCPDocForm
    {
        /// <summary>
        /// A new sampling notice: the sampling unit's details, its two seals and the contact come
        /// from the logged-in unit and user; OK stays off until the notice is saved.
        /// </summary>
        public AddOrEditCheckNCPDocForm()
        {
            Initialize();
            InitializeComponent();
            InitCheckComboBox(this.CheckedItemsCombo);
            this.productDoc = new CheckNCPProductDoc();
            this.product = new CheckProduct();
            this.checkObject = new CheckObjectForDoc();
            object unit = GetDwInfo();
            SetDocDwmc(this.productDoc, GetBdwmc(unit));
            SetDocTxdz(this.productDoc, GetBdwDz(unit));
            SetDocLxr(this.productDoc, GetUserName(GetCurrentUser()));
            SetDocLxdh(this.productDoc, GetBdwDh(unit));
            SetDocYb(this.productDoc, GetBdwYb(unit));
            SetDocEmail(this.productDoc, GetBdwEmail(unit));
            SetDocCz(this.productDoc, GetBdwCz(unit));
            SetDocCheckDate(this.productDoc, GetNow().ToString((string)GetLookupValue(21908)));
            SetDocQz1(this.productDoc, GetBdwQz1(unit));
            SetDocQz2(this.productDoc, GetBdwQz2(unit));
            SetControlEnabled(this.OkButton, ReturnFalse());
        }

        /// <summary>
        /// An existing notice, with the product and the inspected party saved under its ID (an
        /// empty one stands in for either when none is stored).
        /// </summary>
        public AddOrEditCheckNCPDocForm(CheckNCPProductDoc doc)
        {
            Initialize();
            InitializeComponent();
            InitCheckComboBox(this.CheckedItemsCombo);
            this.productDoc = doc;
            this.product = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", GetDocId(doc));
            if (this.product == null)
            {
                this.product = new CheckProduct();
            }
            this.checkObject = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", GetDocId(doc));
            if (this.checkObject == null)
            {
                this.checkObject = new CheckObjectForDoc();
            }
        }

        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            this.ButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.ContentPanel = new DevExpress.XtraEditors.PanelControl();
            this.OkButton = new DevExpress.XtraEditors.SimpleButton();
            this.ApplyButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.AddItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.RemoveItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.AddRowButton = new DevExpress.XtraEditors.SimpleButton();
            this.DeleteRowButton = new DevExpress.XtraEditors.SimpleButton();
            this.SearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.InspectionDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.CodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.NameEdit = new DevExpress.XtraEditors.TextEdit();
            this.SampleNoEdit = new DevExpress.XtraEditors.TextEdit();
            this.LocationEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.SampleEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.SampleTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FilterTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FilterStatusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ResultCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ReasonCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FilterCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SupplierCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.UnitCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.StatusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ShiftTeamCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ShiftCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LevelCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ResultTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.WorkOrderCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CategoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.GradeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.InspectorCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LocationCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OperatorCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ProjectCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.VendorCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BatchCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MethodCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.EquipmentCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CheckedItemsCombo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.objectGrid = new DevExpress.XtraGrid.GridControl();
            this.HistoryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.HistoryNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SampleNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SampleCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SelectionNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SelectionCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CheckedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetailGrid = new DevExpress.XtraGrid.GridControl();
            this.DetailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DetailNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SampleRepositoryButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DockManager = new DevExpress.XtraBars.Docking.DockManager(this.Components);
            this.SidePanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.SidePanelContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.SelectionList = new DevExpress.XtraEditors.ListBoxControl();
            this.SuspendLayout();
            // the inspected party (with the sample number columns) and the product
            this.HistoryNameColumn.FieldName = "QYMDMC";
            this.SampleNoColumn.FieldName = "YangPinBH";
            this.SampleCodeColumn.FieldName = "YangPinLB";
            this.HistoryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.HistoryNameColumn, this.SampleNoColumn, this.SampleCodeColumn, this.SelectionNameColumn, this.SelectionCodeColumn, this.CheckedColumn });
            this.objectGrid.MainView = this.HistoryGridView;
            this.DetailNameColumn.FieldName = "ProductName";
            SetColumnEditor(this.DetailNameColumn, this.SampleRepositoryButton);
            AddRepositoryButtonClickHandler(this.SampleRepositoryButton, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseItem));
            this.DetailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.DetailNameColumn });
            this.DetailGrid.MainView = this.DetailGridView;
            // the notice's fields, one under the other
            Control[] editors = new Control[] { this.SampleTypeCombo, this.InspectionDateEdit, this.FilterTypeCombo, this.FilterStatusCombo, this.ResultCombo, this.ReasonCombo, this.CodeEdit, this.FilterCombo, this.SupplierCombo, this.UnitCombo, this.StatusCombo, this.ShiftTeamCombo, this.ShiftCombo, this.SampleEdit, this.LevelCombo, this.ResultTypeCombo, this.WorkOrderCombo, this.CategoryCombo, this.GradeCombo, this.NameEdit, this.LocationEdit, this.SampleNoEdit, this.InspectorCombo, this.LocationCombo, this.OperatorCombo, this.ProjectCombo, this.VendorCombo, this.BatchCombo, this.CheckedItemsCombo, this.MethodCombo, this.EquipmentCombo, this.objectGrid, this.DetailGrid };
            for (int i = 0; i < editors.Length; i++)
            {
                editors[i].Location = new Point(10, 10 + 26 * i);
                editors[i].Size = new Size(editors[i] is DevExpress.XtraGrid.GridControl ? 600 : 300, 22);
            }
            this.objectGrid.Height = 80;
            this.DetailGrid.Top = this.objectGrid.Bottom + 6;
            this.DetailGrid.Height = 80;
            this.ContentPanel.AutoScroll = true;
            this.ContentPanel.Dock = DockStyle.Fill;
            this.ContentPanel.Controls.AddRange(editors);
            AddButtonEditClickHandler(this.LocationEdit, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseDate));
            AddButtonEditClickHandler(this.SampleEdit, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseUnit));
            AddSelectedIndexChangedHandler(this.SampleTypeCombo, new EventHandler(this.LoadCheckObject));
            // the buttons
            Control[] buttons = new Control[] { this.ApplyButton, this.OkButton, this.CancelButton, this.AddRowButton, this.DeleteRowButton, this.AddItemButton, this.RemoveItemButton, this.SearchButton };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new Point(10 + 80 * i, 6);
                buttons[i].Size = new Size(75, 23);
            }
            this.ButtonPanel.Controls.AddRange(buttons);
            this.ButtonPanel.Dock = DockStyle.Bottom;
            this.ButtonPanel.Height = 35;
            this.ApplyButton.Click += new EventHandler(this.SaveClick);
            this.OkButton.Click += delegate { CloseForm(this); };
            this.CancelButton.Click += delegate { CloseForm(this); };
            this.AddRowButton.Click += new EventHandler(this.SelectCheckObject);
            this.DeleteRowButton.Click += new EventHandler(this.LoadObjectDoc);
            this.AddItemButton.Click += new EventHandler(this.ShowProductForm);
            this.RemoveItemButton.Click += new EventHandler(this.CreateProduct);
            this.SearchButton.Click += new EventHandler(this.ClearInputs);
            // the documents of the notice, opened by a double click
            SetDockManagerForm(this.DockManager, this);
            AddDockPanels(GetRootPanels(this.DockManager), new DevExpress.XtraBars.Docking.DockPanel[] { this.SidePanel });
            this.SidePanel.Controls.Add(this.SidePanelContainer);
            SetDockPanelStyle(this.SidePanel, DevExpress.XtraBars.Docking.DockingStyle.Left);
            SetDockPanelSize(this.SidePanel, new Size(200, 600));
            this.SidePanelContainer.Dock = DockStyle.Fill;
            this.SidePanelContainer.Controls.Add(this.SelectionList);
            this.SelectionList.Dock = DockStyle.Fill;
            AddListBoxItems(GetListBoxItems(this.SelectionList), new object[] { GetLookupValue(61526), GetLookupValue(61700), GetLookupValue(61724), GetLookupValue(3802), GetLookupValue(61668) });
            this.SelectionList.DoubleClick += new EventHandler(this.OpenDocumentForm);
            // the form
            SetAutoScaleDimensions(this, new SizeF(6F, 14F));
            SetAutoScaleMode(this, AutoScaleMode.Font);
            SetFormClientSize(this, new Size(900, 650));
            ((Control.ControlCollection)GetControls(this)).Add(this.ContentPanel);
            ((Control.ControlCollection)GetControls(this)).Add(this.ButtonPanel);
            ((Control.ControlCollection)GetControls(this)).Add(this.SidePanel);
            SetControlName(this, "AddOrEditCheckNCPDocForm");
            SetFormStartPosition(this, FormStartPosition.CenterScreen);
            AddFormLoadHandler(this, new EventHandler(this.HandleFormLoad));
            AddFormLoadHandler(this, new EventHandler(this.BindControls));
            ResumeFormLayout(this, false);
        }
    }
}
