/*
 * Declares only the fields of a DevExpress XtraForm. Three private references to NYZFModel objects
 * (a CheckNCPProductDoc, a CheckProduct and a CheckObjectForDoc) sit beside a boolean flag and a
 * component container. The rest are controls: header, content and footer panels with OK, Cancel
 * and Apply buttons; a details group of labels and editors; several grids with their views and
 * columns; and a docked side panel with a selection list, filter drop-downs and a search button.
 * Every field is private, so only this class can read or replace these references.
 */
namespace BRIRATEC.Check
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using BRIRATEC;
    using BRIRATEC.Public;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class AddOrEditCheckNCPDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds a CheckNCPProductDoc instance; as a reference field it stays null until something
        /// in this class assigns it.
        /// </summary>
        private NYZFModel.CheckNCPProductDoc productDoc;
        /// <summary>
        /// Holds a CheckProduct instance, separate from productDoc; the two references are not tied
        /// together by anything declared here.
        /// </summary>
        private NYZFModel.CheckProduct product;
        /// <summary>
        /// Holds a CheckObjectForDoc instance; like the two fields above, it starts as null.
        /// </summary>
        private NYZFModel.CheckObjectForDoc checkObject;
        /// <summary>Set by SaveClick when all three saves went through.</summary>
        private bool saved;
        /// <summary>
        /// An IContainer disposes each component added to it when the container itself is disposed,
        /// so components that need disposal can be tied to the form's lifetime through it.
        /// </summary>
        private System.ComponentModel.IContainer Components;
        /// <summary>
        /// OK, Cancel and Apply are SimpleButtons, which raise Click but carry no dialog result of
        /// their own unless one is set on them.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton OkButton;
        private DevExpress.XtraEditors.PanelControl ButtonPanel;
        private DevExpress.XtraEditors.GroupControl HeaderGroup;
        private DevExpress.XtraEditors.PanelControl FooterPanel;
        private DevExpress.XtraEditors.LabelControl HeaderLabel;
        private DevExpress.XtraEditors.SimpleButton CancelButton;
        /// <summary>
        /// ContentPanel, HeaderGroup and FooterPanel are separate containers, so each region can be
        /// laid out or docked on its own.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl ContentPanel;
        private DevExpress.XtraEditors.SimpleButton ApplyButton;
        private DevExpress.XtraEditors.LabelControl TitleLabel;
        private DevExpress.XtraEditors.LabelControl SubtitleLabel;
        /// <summary>
        /// XtraScrollableControl adds scroll bars when its child controls extend past its visible
        /// area, so a tall details layout stays reachable.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl ScrollContainer;
        private DevExpress.XtraEditors.GroupControl DetailsGroup;
        private DevExpress.XtraEditors.LabelControl CodeLabel;
        private DevExpress.XtraEditors.LabelControl NameLabel;
        private DevExpress.XtraEditors.LabelControl DateLabel;
        private DevExpress.XtraEditors.LabelControl StatusLabel;
        private DevExpress.XtraEditors.LabelControl QuantityLabel;
        private DevExpress.XtraEditors.LabelControl BatchLabel;
        private DevExpress.XtraEditors.LabelControl SupplierLabel;
        private DevExpress.XtraEditors.LabelControl ManufacturerLabel;
        private DevExpress.XtraEditors.LabelControl SpecLabel;
        private DevExpress.XtraEditors.LabelControl RemarkLabel;
        private DevExpress.XtraEditors.LabelControl ModelLabel;
        private DevExpress.XtraEditors.LabelControl UnitLabel;
        private DevExpress.XtraEditors.LabelControl PriceLabel;
        private DevExpress.XtraEditors.LabelControl WeightLabel;
        private DevExpress.XtraEditors.LabelControl ValidityLabel;
        /// <summary>
        /// TextEdit takes free text, while DateEdit below keeps a date value and offers a drop-down
        /// calendar for picking it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit CodeEdit;
        private DevExpress.XtraEditors.DateEdit InspectionDateEdit;
        private DevExpress.XtraEditors.LabelControl InspectionDateLabel;
        private DevExpress.XtraEditors.LabelControl ResultLabel;
        private DevExpress.XtraEditors.LabelControl ResultTypeLabel;
        /// <summary>
        /// A ComboBoxEdit lets the user type text as well as pick from its list unless its text
        /// editing is switched off, so its value need not match any listed item.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ResultTypeCombo;
        private DevExpress.XtraEditors.TextEdit NameEdit;
        private DevExpress.XtraEditors.ComboBoxEdit StatusCombo;
        private DevExpress.XtraEditors.ComboBoxEdit UnitCombo;
        private DevExpress.XtraEditors.ComboBoxEdit SupplierCombo;
        /// <summary>
        /// A GridControl shows its data through a view; ItemsGridView is the GridView that defines
        /// rows and columns for ItemsGrid.
        /// </summary>
        private DevExpress.XtraGrid.GridControl ItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ItemsGridView;
        private DevExpress.XtraEditors.SimpleButton AddItemButton;
        private DevExpress.XtraEditors.SimpleButton RemoveItemButton;
        private DevExpress.XtraEditors.LabelControl ItemsLabel;
        private DevExpress.XtraEditors.LabelControl LotLabel;
        private DevExpress.XtraEditors.LabelControl CountLabel;
        private DevExpress.XtraEditors.LabelControl ReasonLabel;
        private DevExpress.XtraEditors.ComboBoxEdit ReasonCombo;
        private DevExpress.XtraEditors.ComboBoxEdit ResultCombo;
        private DevExpress.XtraEditors.ComboBoxEdit LevelCombo;
        private DevExpress.XtraEditors.ComboBoxEdit CategoryCombo;
        private DevExpress.XtraEditors.ComboBoxEdit GradeCombo;
        /// <summary>
        /// ButtonEdit is a text editor with embedded buttons that raise ButtonClick, unlike the
        /// plain combo on the next line.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit LocationEdit;
        private DevExpress.XtraEditors.ComboBoxEdit LocationCombo;
        private DevExpress.XtraEditors.ComboBoxEdit ShiftCombo;
        private DevExpress.XtraEditors.ComboBoxEdit OperatorCombo;
        private DevExpress.XtraEditors.ComboBoxEdit EquipmentCombo;
        private DevExpress.XtraEditors.ComboBoxEdit MethodCombo;
        private DevExpress.XtraEditors.ComboBoxEdit BatchCombo;
        private DevExpress.XtraEditors.ComboBoxEdit VendorCombo;
        private DevExpress.XtraEditors.ComboBoxEdit ProjectCombo;
        private DevExpress.XtraEditors.SimpleButton AddRowButton;
        private DevExpress.XtraEditors.SimpleButton DeleteRowButton;
        private DevExpress.XtraGrid.GridControl DetailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView DetailGridView;
        /// <summary>
        /// A GridColumn shows in a grid only after it is added to a GridView's Columns collection;
        /// it binds to data through its FieldName.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn DetailSeqColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetailCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetailNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetailQtyColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetailUnitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetailRemarkColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetailResultColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetailStatusColumn;
        /// <summary>
        /// objectGrid is a GridControl like the others; the History columns below belong to
        /// HistoryGridView.
        /// </summary>
        private DevExpress.XtraGrid.GridControl objectGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView HistoryGridView;
        private DevExpress.XtraGrid.Columns.GridColumn HistoryDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn HistoryCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn HistoryNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn HistoryResultColumn;
        private DevExpress.XtraGrid.Columns.GridColumn HistoryValueColumn;
        private DevExpress.XtraGrid.Columns.GridColumn HistoryRemarkColumn;
        private DevExpress.XtraGrid.Columns.GridColumn HistoryStatusColumn;
        private DevExpress.XtraEditors.TextEdit SampleNoEdit;
        private DevExpress.XtraEditors.ComboBoxEdit WorkOrderCombo;
        private DevExpress.XtraEditors.ComboBoxEdit ShiftTeamCombo;
        private DevExpress.XtraEditors.ComboBoxEdit InspectorCombo;
        private DevExpress.XtraEditors.ButtonEdit SampleEdit;
        /// <summary>
        /// A RepositoryItemButtonEdit is an editor template that grid columns use for in-place
        /// editing of cells, distinct from the standalone SampleEdit control above it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit SampleRepositoryButton;
        private DevExpress.XtraEditors.LabelControl SampleLabel;
        private DevExpress.XtraEditors.ComboBoxEdit SampleTypeCombo;
        private DevExpress.XtraGrid.Columns.GridColumn SampleNoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SampleCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SampleValueColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SampleUnitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SampleRemarkColumn;
        /// <summary>
        /// DockManager owns dock panels and handles their docking, floating and auto-hide
        /// behaviour.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager DockManager;
        private DevExpress.XtraBars.Docking.DockPanel SidePanel;
        /// <summary>
        /// A DockPanel hosts its content through a ControlContainer, so controls go into
        /// SidePanelContainer rather than directly into SidePanel.
        /// </summary>
        private DevExpress.XtraBars.Docking.ControlContainer SidePanelContainer;
        /// <summary>
        /// ListBoxControl shows a flat list of items, so the two Selection columns below cannot
        /// render inside it and need a grid view to appear.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl SelectionList;
        private DevExpress.XtraGrid.Columns.GridColumn SelectionCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SelectionNameColumn;
        private DevExpress.XtraEditors.LabelControl SelectionLabel;
        private DevExpress.XtraEditors.ComboBoxEdit FilterCombo;
        private DevExpress.XtraEditors.ComboBoxEdit FilterStatusCombo;
        private DevExpress.XtraEditors.ComboBoxEdit FilterTypeCombo;
        private DevExpress.XtraEditors.SimpleButton SearchButton;
        private DevExpress.XtraGrid.Columns.GridColumn CheckedColumn;
        /// <summary>
        /// RepositoryItemComboBox is an in-place drop-down editor meant to be assigned to a grid
        /// column such as CheckedColumn.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox CheckedRepositoryCombo;
        /// <summary>
        /// CheckedComboBoxEdit lets several items be checked at once; its text joins the checked
        /// items using its separator character, a comma by default.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit CheckedItemsCombo;
        private DevExpress.XtraGrid.Columns.GridColumn ExtraInfoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RemarkColumn;
    }
}
