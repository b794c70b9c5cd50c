/*
 * Builds the whole editing window in code. It creates every panel, editor, grid and repository
 * editor held in the form's fields, then sets their positions, sizes and options. It nests five
 * panels inside a scrollable container and puts that container and a fixed top strip on the form.
 * It attaches click, selection and load handlers that are methods of this class. All property
 * setting sits between BeginInit/SuspendLayout calls and the matching EndInit/ResumeLayout calls,
 * so each control applies its settings once, at the end. The method must run once, before the form
 * is shown.
 */
namespace App.Workspace.Editing
{
    public partial class InspectionBasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Works in a fixed order: construct every object first, then put controls into
        /// initialization and suspend layout, then set properties and add children to parents, and
        /// finally end initialization and resume layout. Calling it a second time would build a
        /// fresh set of controls and reassign every field. It would also add a second remarksPanel
        /// and itemsScrollPanel to the form's Controls collection and attach all handlers again to
        /// the new objects.
        /// </summary>
        private void BuildControls()
        {
            // Resource lookups are keyed by this form's type, so the GetObject calls below read
            // the save button image and the window icon from the resources tied to
            // InspectionBasicInfoForm. Renaming the class or moving it to another namespace
            // changes which resource set is searched.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionBasicInfoForm));
            // All controls are constructed before any is configured because the configuration
            // steps refer across controls. Panels add children, grids take their views and
            // repository editors, and columns take editors, so all of these must already exist as
            // objects.
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.noteMemo = new DevExpress.XtraEditors.MemoEdit();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.filterPanel = new DevExpress.XtraEditors.PanelControl();
            this.browseRemarksButton = new DevExpress.XtraEditors.SimpleButton();
            this.filterLabel = new DevExpress.XtraEditors.LabelControl();
            this.categoryComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.addCheckObjectButton = new DevExpress.XtraEditors.SimpleButton();
            // This is the first of three grids: checkObjectGrid, attachmentsGrid and gridControl.
            // Each is paired with a GridView created right after it. A grid and its view are
            // linked in both directions further down, through the grid's MainView and the view's
            // GridControl.
            this.checkObjectGrid = new DevExpress.XtraGrid.GridControl();
            this.checkObjectGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkObjectIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkObjectRemarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            // Repository items are editor templates that grid columns borrow through ColumnEdit.
            // They are created here, then registered in a grid's RepositoryItems collection and
            // assigned to columns further down.
            this.productCategoryRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productStatusRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.checkObjectActionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemsLabel = new DevExpress.XtraEditors.LabelControl();
            this.removeItemButton = new DevExpress.XtraEditors.SimpleButton();
            // This scrollable container later holds five of the six PanelControls. The form body
            // can therefore scroll as one unit when the window is shorter than its contents, while
            // remarksPanel stays outside it.
            this.itemsScrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.footerPanel = new DevExpress.XtraEditors.PanelControl();
            this.productTypesBox = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.remarksLabel = new DevExpress.XtraEditors.LabelControl();
            this.unitLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkObjectTypesBox = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.unitBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.recordNumberBox = new DevExpress.XtraEditors.TextEdit();
            this.inspectorBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.resultBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.resultLabel = new DevExpress.XtraEditors.LabelControl();
            this.productsLabel = new DevExpress.XtraEditors.LabelControl();
            this.attachmentsPanel = new DevExpress.XtraEditors.PanelControl();
            this.signatureLabel = new DevExpress.XtraEditors.LabelControl();
            this.signatureButton = new DevExpress.XtraEditors.SimpleButton();
            this.attachmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.attachmentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.attachmentNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attachmentTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attachmentSizeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attachmentDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attachmentUserColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attachmentRemarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attachmentDeleteButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.productRemarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productSelectButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.attachmentActionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attachmentPathColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attachmentOwnerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attachmentStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attachmentIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productEditButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.productQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productViewButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.productCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productDeleteButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.productUnitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productPrintButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.productSpecColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productClearButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.addAttachmentButton = new DevExpress.XtraEditors.SimpleButton();
            this.attachmentsLabel = new DevExpress.XtraEditors.LabelControl();
            this.attachmentKindBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.itemsPanel = new DevExpress.XtraEditors.PanelControl();
            this.editItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemsNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemsActionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemEditButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemDeleteButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemViewButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemPrintButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.removeProductButton = new DevExpress.XtraEditors.SimpleButton();
            this.addProductButton = new DevExpress.XtraEditors.SimpleButton();
            this.productsSectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.remarksPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            // Each panel that receives children gets both BeginInit and SuspendLayout. Adding
            // several children and setting many properties then does not trigger a layout pass per
            // change. The matching EndInit and ResumeLayout calls come only after every control
            // has been configured.
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noteMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCategoryRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productStatusRepository)).BeginInit();
            // itemsScrollPanel only has its layout suspended; no BeginInit is issued for it, so
            // the closing step for it is a single ResumeLayout.
            this.itemsScrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
            this.footerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productTypesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectTypesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordNumberBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsPanel)).BeginInit();
            this.attachmentsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentDeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productSelectButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productEditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productViewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productDeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productPrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productClearButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentKindBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsPanel)).BeginInit();
            this.itemsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemViewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarksPanel)).BeginInit();
            this.remarksPanel.SuspendLayout();
            // The form's own layout is suspended last here and resumed last at the end. Nothing is
            // laid out at form level until every child panel has finished its own initialization.
            this.SuspendLayout();
            // 
            // saveButton
            // 
            this.saveButton.Appearance.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // UseFont marks the Appearance font as in effect for this button. Its 14.25-point size
            // sets it apart from the other buttons, which leave their font at the default.
            this.saveButton.Appearance.Options.UseFont = true;
            // The image is read under the resource key simpleButton1.Image, which is not the field
            // name. The key string, not the field, must match the resource entry, or no image is
            // found.
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            // The position is relative to remarksPanel, the only panel this button is added to.
            // The 40-pixel-high button sits inside the 53-pixel panel with 5 pixels above and 8
            // below (5 + 40 = 45).
            this.saveButton.Location = new System.Drawing.Point(27, 5);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(70, 40);
            this.saveButton.TabIndex = 12;
            this.saveButton.Text = "";
            // Pressing the save button runs OnSaveClick. Because the button lives in remarksPanel
            // on the form itself, it stays in view while itemsScrollPanel scrolls.
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // topPanel
            // 
            this.topPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // topPanel holds the note memo, its heading and two small buttons. It is the lowest
            // panel inside the scroll area: it starts at y 451, 6 pixels below itemsPanel, which
            // ends at 322 + 123 = 445.
            this.topPanel.Controls.Add(this.printButton);
            this.topPanel.Controls.Add(this.cancelButton);
            this.topPanel.Controls.Add(this.noteMemo);
            this.topPanel.Controls.Add(this.titleLabel);
            this.topPanel.Location = new System.Drawing.Point(1, 451);
            this.topPanel.Name = "topPanel";
            // The Top, Left and Right anchors let the 961-pixel width stretch as itemsScrollPanel
            // widens. The bottom is not anchored, so the 119-pixel height stays fixed.
            this.topPanel.Size = new System.Drawing.Size(961, 119);
            this.topPanel.TabIndex = 10;
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(132, 5);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(46, 23);
            this.printButton.TabIndex = 2;
            this.printButton.Text = "";
            this.printButton.Click += new System.EventHandler(this.OnShowWfqkFormClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(80, 5);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(46, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "";
            this.cancelButton.Click += new System.EventHandler(this.OnOpenWfqkNoteClick);
            // 
            // noteMemo
            // 
            this.noteMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // The memo is anchored on all four sides, so it grows both ways if topPanel is
            // resized. At 948 wide it leaves 7 pixels on the left and 6 on the right of the
            // 961-pixel panel. It spans y 33 to 113 of 119, leaving 6 pixels below.
            this.noteMemo.Location = new System.Drawing.Point(7, 33);
            this.noteMemo.Name = "noteMemo";
            this.noteMemo.Size = new System.Drawing.Size(948, 80);
            this.noteMemo.TabIndex = 1;
            this.noteMemo.UseOptimizedRendering = true;
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.titleLabel.Location = new System.Drawing.Point(7, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(60, 17);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "";
            // 
            // filterPanel
            // 
            this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // filterPanel holds a heading, a label, a category picker, three buttons and
            // checkObjectGrid. It sits at y 80, 6 pixels below footerPanel (3 + 71 = 74), and ends
            // at 180, 6 pixels above attachmentsPanel.
            this.filterPanel.Controls.Add(this.browseRemarksButton);
            this.filterPanel.Controls.Add(this.filterLabel);
            this.filterPanel.Controls.Add(this.categoryComboBox);
            this.filterPanel.Controls.Add(this.addCheckObjectButton);
            this.filterPanel.Controls.Add(this.checkObjectGrid);
            this.filterPanel.Controls.Add(this.itemsLabel);
            this.filterPanel.Controls.Add(this.removeItemButton);
            this.filterPanel.Location = new System.Drawing.Point(0, 80);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(963, 100);
            this.filterPanel.TabIndex = 11;
            // 
            // browseRemarksButton
            // 
            this.browseRemarksButton.Location = new System.Drawing.Point(386, 7);
            this.browseRemarksButton.Name = "browseRemarksButton";
            this.browseRemarksButton.Size = new System.Drawing.Size(44, 23);
            this.browseRemarksButton.TabIndex = 11;
            this.browseRemarksButton.Text = "预览";
            this.browseRemarksButton.Click += new System.EventHandler(this.OnEditCheckObjectClick);
            // 
            // filterLabel
            // 
            this.filterLabel.Location = new System.Drawing.Point(80, 11);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(60, 14);
            this.filterLabel.TabIndex = 9;
            this.filterLabel.Text = "";
            // 
            // categoryComboBox
            // 
            this.categoryComboBox.EditValue = "";
            this.categoryComboBox.Location = new System.Drawing.Point(146, 8);
            this.categoryComboBox.Name = "categoryComboBox";
            this.categoryComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.categoryComboBox.Properties.Items.AddRange(new object[] {
            "",
            ""});
            // HideTextEditor removes the typing area, so the user can only pick one of the list
            // entries, not type free text. unitBox, resultBox and attachmentKindBox use the same
            // setting.
            this.categoryComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.categoryComboBox.Size = new System.Drawing.Size(116, 20);
            this.categoryComboBox.TabIndex = 10;
            // Every change of the selected entry runs OnFormLoad. Because the subscription is made
            // last, only later selection changes run it, whether made by the user or by code
            // setting the index.
            this.categoryComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFormLoad);
            // 
            // addCheckObjectButton
            // 
            this.addCheckObjectButton.Location = new System.Drawing.Point(336, 7);
            this.addCheckObjectButton.Name = "addCheckObjectButton";
            this.addCheckObjectButton.Size = new System.Drawing.Size(44, 23);
            this.addCheckObjectButton.TabIndex = 4;
            this.addCheckObjectButton.Text = "打印";
            this.addCheckObjectButton.Click += new System.EventHandler(this.OnClearCheckObject);
            // 
            // checkObjectGrid
            // 
            this.checkObjectGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // The grid spans x 7 to 958 of the 963-pixel panel and y 39 to 95 of its 100-pixel
            // height. It is anchored left and right, so it widens with filterPanel but keeps its
            // 56-pixel height.
            this.checkObjectGrid.Location = new System.Drawing.Point(7, 39);
            this.checkObjectGrid.MainView = this.checkObjectGridView;
            this.checkObjectGrid.Name = "checkObjectGrid";
            // Both combo repositories are registered here so that colPrice and colSubtotal below
            // can use them as in-cell editors through ColumnEdit.
            this.checkObjectGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.productStatusRepository,
            this.productCategoryRepository});
            this.checkObjectGrid.Size = new System.Drawing.Size(951, 56);
            this.checkObjectGrid.TabIndex = 8;
            this.checkObjectGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.checkObjectGridView});
            // 
            // checkObjectGridView
            // 
            this.checkObjectGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.checkObjectIdColumn,
            this.checkObjectNameColumn,
            this.checkObjectStatusColumn,
            this.checkObjectDateColumn,
            this.checkObjectTypeColumn,
            this.checkObjectRemarkColumn,
            this.colPrice,
            this.colSubtotal,
            this.checkObjectActionColumn});
            // The view has nine columns. checkObjectIdColumn is not made visible, so it stays
            // hidden but remains part of the column set. The other eight take VisibleIndex 0
            // through 7 in the order they are listed.
            this.checkObjectGridView.GridControl = this.checkObjectGrid;
            this.checkObjectGridView.Name = "checkObjectGridView";
            // MultiSelect lets several rows be selected at once, so code reading this view's
            // selected rows can receive more than one row.
            this.checkObjectGridView.OptionsSelection.MultiSelect = true;
            // Filtering, grouping, column quick-hide, the filter editor and the column header menu
            // are all switched off. Unlike the other two views, sorting is not disabled here, so
            // clicking a column header can still reorder the rows.
            this.checkObjectGridView.OptionsCustomization.AllowFilter = false;
            this.checkObjectGridView.OptionsCustomization.AllowGroup = false;
            this.checkObjectGridView.OptionsCustomization.AllowQuickHideColumns = false;
            // With ColumnAutoWidth off, columns keep their own widths instead of being squeezed
            // into the 951-pixel grid, and a horizontal scrollbar appears when they overflow.
            // ShowGroupPanel and ShowIndicator off remove the grouping strip above the rows and
            // the indicator column on their left.
            this.checkObjectGridView.OptionsView.ColumnAutoWidth = false;
            this.checkObjectGridView.OptionsView.ShowGroupPanel = false;
            this.checkObjectGridView.OptionsView.ShowIndicator = false;
            this.checkObjectGridView.OptionsFilter.AllowFilterEditor = false;
            this.checkObjectGridView.OptionsMenu.EnableColumnMenu = false;
            // 
            // checkObjectIdColumn
            // 
            this.checkObjectIdColumn.Caption = "";
            this.checkObjectIdColumn.FieldName = "";
            this.checkObjectIdColumn.Name = "checkObjectIdColumn";
            // 
            // checkObjectNameColumn
            // 
            this.checkObjectNameColumn.Caption = "";
            this.checkObjectNameColumn.FieldName = "";
            this.checkObjectNameColumn.Name = "checkObjectNameColumn";
            this.checkObjectNameColumn.Visible = true;
            this.checkObjectNameColumn.VisibleIndex = 0;
            // 
            // checkObjectStatusColumn
            // 
            this.checkObjectStatusColumn.Caption = "";
            this.checkObjectStatusColumn.FieldName = "";
            this.checkObjectStatusColumn.Name = "checkObjectStatusColumn";
            this.checkObjectStatusColumn.Visible = true;
            this.checkObjectStatusColumn.VisibleIndex = 1;
            // 
            // checkObjectDateColumn
            // 
            this.checkObjectDateColumn.Caption = "";
            this.checkObjectDateColumn.FieldName = "";
            this.checkObjectDateColumn.Name = "checkObjectDateColumn";
            this.checkObjectDateColumn.Visible = true;
            this.checkObjectDateColumn.VisibleIndex = 2;
            // 
            // checkObjectTypeColumn
            // 
            this.checkObjectTypeColumn.Caption = "";
            this.checkObjectTypeColumn.FieldName = "";
            this.checkObjectTypeColumn.Name = "checkObjectTypeColumn";
            this.checkObjectTypeColumn.Visible = true;
            this.checkObjectTypeColumn.VisibleIndex = 3;
            // 
            // checkObjectRemarkColumn
            // 
            this.checkObjectRemarkColumn.Caption = "";
            this.checkObjectRemarkColumn.FieldName = "";
            this.checkObjectRemarkColumn.Name = "checkObjectRemarkColumn";
            this.checkObjectRemarkColumn.Visible = true;
            this.checkObjectRemarkColumn.VisibleIndex = 4;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "";
            this.colPrice.ColumnEdit = this.productCategoryRepository;
            this.colPrice.FieldName = "";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            // 
            // productCategoryRepository
            // 
            this.productCategoryRepository.AutoHeight = false;
            this.productCategoryRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The list has two entries. This repository leaves TextEditStyle at its default,
            // unlike categoryComboBox, which hides the text area.
            this.productCategoryRepository.Items.AddRange(new object[] {
            "",
            ""});
            this.productCategoryRepository.Name = "productCategoryRepository";
            // 
            // colSubtotal
            // 
            this.colSubtotal.Caption = "";
            this.colSubtotal.ColumnEdit = this.productStatusRepository;
            this.colSubtotal.FieldName = "";
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.Visible = true;
            this.colSubtotal.VisibleIndex = 6;
            // 
            // productStatusRepository
            // 
            this.productStatusRepository.AutoHeight = false;
            this.productStatusRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The list has 63 entries: three rows of 20 plus 3. Selected indexes run from 0 to 62
            // in exactly the order listed here.
            this.productStatusRepository.Items.AddRange(new object[] {
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", ""});
            this.productStatusRepository.Name = "productStatusRepository";
            // 
            // checkObjectActionColumn
            // 
            this.checkObjectActionColumn.Caption = "";
            this.checkObjectActionColumn.FieldName = "";
            this.checkObjectActionColumn.Name = "checkObjectActionColumn";
            this.checkObjectActionColumn.Visible = true;
            this.checkObjectActionColumn.VisibleIndex = 7;
            // 
            // itemsLabel
            // 
            this.itemsLabel.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemsLabel.Location = new System.Drawing.Point(6, 9);
            this.itemsLabel.Name = "itemsLabel";
            this.itemsLabel.Size = new System.Drawing.Size(45, 17);
            this.itemsLabel.TabIndex = 2;
            this.itemsLabel.Text = "";
            // 
            // removeItemButton
            // 
            this.removeItemButton.Location = new System.Drawing.Point(285, 7);
            this.removeItemButton.Name = "removeItemButton";
            this.removeItemButton.Size = new System.Drawing.Size(45, 23);
            this.removeItemButton.TabIndex = 3;
            this.removeItemButton.Text = "";
            this.removeItemButton.Click += new System.EventHandler(this.OnAddCheckObject);
            // 
            // itemsScrollPanel
            // 
            this.itemsScrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // Five panels are added. Their Location values, not the add order, decide the vertical
            // stack: footerPanel at y 3, filterPanel at 80, attachmentsPanel at 186, itemsPanel at
            // 322 and topPanel at 451. Each ends 6 pixels before the next starts, and the last
            // ends at 570, inside the 602-pixel scroll area.
            this.itemsScrollPanel.Controls.Add(this.footerPanel);
            this.itemsScrollPanel.Controls.Add(this.attachmentsPanel);
            this.itemsScrollPanel.Controls.Add(this.itemsPanel);
            this.itemsScrollPanel.Controls.Add(this.topPanel);
            this.itemsScrollPanel.Controls.Add(this.filterPanel);
            // The container sits at y 65, 9 pixels below remarksPanel (3 + 53 = 56). It is
            // anchored on all sides, so it grows with the form, while its five top-anchored
            // children only widen.
            this.itemsScrollPanel.Location = new System.Drawing.Point(2, 65);
            this.itemsScrollPanel.Name = "itemsScrollPanel";
            // In the 971 by 670 client area, 966 by 602 leaves 3 pixels at the right and 3 at the
            // bottom (2 + 966 = 968, 65 + 602 = 667).
            this.itemsScrollPanel.Size = new System.Drawing.Size(966, 602);
            this.itemsScrollPanel.TabIndex = 14;
            // 
            // footerPanel
            // 
            this.footerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // footerPanel is the topmost panel in the scroll area (y 3). It holds seven editors
            // and five labels in two rows. Row one, at y 8, has dateEdit, recordNumberBox,
            // resultBox, unitBox and inspectorBox. Row two, at y 39, has checkObjectTypesBox and
            // productTypesBox.
            this.footerPanel.Controls.Add(this.productTypesBox);
            this.footerPanel.Controls.Add(this.dateEdit);
            this.footerPanel.Controls.Add(this.remarksLabel);
            this.footerPanel.Controls.Add(this.unitLabel);
            this.footerPanel.Controls.Add(this.checkObjectTypesBox);
            this.footerPanel.Controls.Add(this.unitBox);
            this.footerPanel.Controls.Add(this.recordNumberBox);
            this.footerPanel.Controls.Add(this.inspectorBox);
            this.footerPanel.Controls.Add(this.dateLabel);
            this.footerPanel.Controls.Add(this.resultBox);
            this.footerPanel.Controls.Add(this.resultLabel);
            this.footerPanel.Controls.Add(this.productsLabel);
            this.footerPanel.Location = new System.Drawing.Point(0, 3);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new System.Drawing.Size(963, 71);
            this.footerPanel.TabIndex = 124;
            // 
            // productTypesBox
            // 
            this.productTypesBox.Location = new System.Drawing.Point(330, 39);
            this.productTypesBox.Name = "productTypesBox";
            this.productTypesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.productTypesBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.productTypesBox.Size = new System.Drawing.Size(186, 20);
            this.productTypesBox.TabIndex = 118;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(67, 8);
            this.dateEdit.Name = "dateEdit";
            // AutoHeight off keeps the 20-pixel height given below instead of one computed from
            // the font.
            this.dateEdit.Properties.AutoHeight = false;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // One default button is added to the time part of the calendar drop-down.
            // CalendarTimeProperties is also brought into and out of initialization alongside the
            // editor's Properties.
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // The DateTime display format controls only how the value is shown, not what EditValue
            // holds.
            this.dateEdit.Properties.DisplayFormat.FormatString = "";
            this.dateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.dateEdit.Size = new System.Drawing.Size(195, 20);
            this.dateEdit.TabIndex = 110;
            // 
            // remarksLabel
            // 
            this.remarksLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.remarksLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.remarksLabel.Location = new System.Drawing.Point(14, 41);
            this.remarksLabel.Name = "remarksLabel";
            this.remarksLabel.Size = new System.Drawing.Size(48, 14);
            this.remarksLabel.TabIndex = 122;
            this.remarksLabel.Text = "";
            this.remarksLabel.Click += new System.EventHandler(this.OnSelectItemClick);
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(694, 11);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(12, 14);
            this.unitLabel.TabIndex = 117;
            this.unitLabel.Text = "";
            // 
            // checkObjectTypesBox
            // 
            this.checkObjectTypesBox.EditValue = "";
            this.checkObjectTypesBox.Location = new System.Drawing.Point(67, 39);
            this.checkObjectTypesBox.Name = "checkObjectTypesBox";
            this.checkObjectTypesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // SeparatorChar '、' is placed between checked items when they are joined into the
            // editor's text, so checking items A and B reads as A、B. Code that splits this text
            // back into items must split on '、'.
            this.checkObjectTypesBox.Properties.SeparatorChar = '、';
            this.checkObjectTypesBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.checkObjectTypesBox.Size = new System.Drawing.Size(195, 20);
            this.checkObjectTypesBox.TabIndex = 121;
            // 
            // unitBox
            // 
            this.unitBox.Location = new System.Drawing.Point(522, 8);
            this.unitBox.Name = "unitBox";
            this.unitBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitBox.Properties.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            ""});
            this.unitBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.unitBox.Size = new System.Drawing.Size(80, 20);
            this.unitBox.TabIndex = 115;
            // 
            // recordNumberBox
            // 
            this.recordNumberBox.Location = new System.Drawing.Point(330, 8);
            this.recordNumberBox.Name = "recordNumberBox";
            this.recordNumberBox.Size = new System.Drawing.Size(100, 20);
            this.recordNumberBox.TabIndex = 112;
            // 
            // inspectorBox
            // 
            this.inspectorBox.Location = new System.Drawing.Point(608, 8);
            this.inspectorBox.Name = "inspectorBox";
            this.inspectorBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inspectorBox.Properties.Items.AddRange(new object[] {
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""});
            this.inspectorBox.Size = new System.Drawing.Size(80, 20);
            this.inspectorBox.TabIndex = 114;
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(14, 11);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(48, 14);
            this.dateLabel.TabIndex = 109;
            this.dateLabel.Text = "*选择地";
            // 
            // resultBox
            // 
            this.resultBox.Location = new System.Drawing.Point(436, 8);
            this.resultBox.Name = "resultBox";
            this.resultBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.resultBox.Properties.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            ""});
            this.resultBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.resultBox.Size = new System.Drawing.Size(80, 20);
            this.resultBox.TabIndex = 113;
            // 
            // resultLabel
            // 
            this.resultLabel.Location = new System.Drawing.Point(294, 11);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(24, 14);
            this.resultLabel.TabIndex = 111;
            this.resultLabel.Text = "";
            // 
            // productsLabel
            // 
            this.productsLabel.Location = new System.Drawing.Point(274, 42);
            this.productsLabel.Name = "productsLabel";
            this.productsLabel.Size = new System.Drawing.Size(48, 14);
            this.productsLabel.TabIndex = 119;
            this.productsLabel.Text = "";
            // 
            // attachmentsPanel
            // 
            this.attachmentsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // attachmentsPanel is the third panel in the scroll area, spanning y 186 to 316. It
            // holds a heading, signatureLabel, a nine-entry kind picker, two buttons and
            // attachmentsGrid.
            this.attachmentsPanel.Controls.Add(this.signatureLabel);
            this.attachmentsPanel.Controls.Add(this.signatureButton);
            this.attachmentsPanel.Controls.Add(this.attachmentsGrid);
            this.attachmentsPanel.Controls.Add(this.addAttachmentButton);
            this.attachmentsPanel.Controls.Add(this.attachmentsLabel);
            this.attachmentsPanel.Controls.Add(this.attachmentKindBox);
            this.attachmentsPanel.Location = new System.Drawing.Point(0, 186);
            this.attachmentsPanel.Name = "attachmentsPanel";
            this.attachmentsPanel.Size = new System.Drawing.Size(963, 130);
            this.attachmentsPanel.TabIndex = 123;
            // 
            // signatureLabel
            // 
            this.signatureLabel.Location = new System.Drawing.Point(98, 10);
            this.signatureLabel.Name = "signatureLabel";
            this.signatureLabel.Size = new System.Drawing.Size(48, 14);
            this.signatureLabel.TabIndex = 5;
            this.signatureLabel.Text = "";
            // 
            // signatureButton
            // 
            this.signatureButton.Location = new System.Drawing.Point(321, 6);
            this.signatureButton.Name = "signatureButton";
            this.signatureButton.Size = new System.Drawing.Size(44, 23);
            this.signatureButton.TabIndex = 2;
            this.signatureButton.Text = "打印";
            this.signatureButton.Click += new System.EventHandler(this.OnDeleteProductClick);
            // 
            // attachmentsGrid
            // 
            this.attachmentsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // The grid covers x 5 to 953 and y 32 to 125 of the 963 by 130 panel. It is anchored
            // left and right, so it widens with the panel but keeps its 93-pixel height.
            this.attachmentsGrid.Location = new System.Drawing.Point(5, 32);
            this.attachmentsGrid.MainView = this.attachmentsGridView;
            this.attachmentsGrid.Name = "attachmentsGrid";
            // Seven button-edit repositories are registered here. Each is assigned below as the
            // in-cell editor of exactly one column and has its own ButtonClick handler, so the
            // column whose cell button is pressed decides which handler runs.
            this.attachmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.attachmentDeleteButton,
            this.productEditButton,
            this.productDeleteButton,
            this.productViewButton,
            this.productPrintButton,
            this.productClearButton,
            this.productSelectButton});
            this.attachmentsGrid.Size = new System.Drawing.Size(948, 93);
            this.attachmentsGrid.TabIndex = 3;
            this.attachmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.attachmentsGridView});
            // 
            // attachmentsGridView
            // 
            this.attachmentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.attachmentNameColumn,
            this.attachmentTypeColumn,
            this.attachmentSizeColumn,
            this.attachmentDateColumn,
            this.attachmentUserColumn,
            this.attachmentRemarkColumn,
            this.productRemarkColumn,
            this.attachmentActionColumn,
            this.attachmentPathColumn,
            this.attachmentOwnerColumn,
            this.attachmentStatusColumn,
            this.attachmentIdColumn,
            this.productNameColumn,
            this.productQuantityColumn,
            this.productCodeColumn,
            this.productUnitColumn,
            this.productSpecColumn});
            // The view lists 17 columns. attachmentNameColumn is not made visible, leaving 16
            // shown at VisibleIndex 0 to 15. Display order follows VisibleIndex, not the array
            // order: attachmentOwnerColumn (7) appears before attachmentPathColumn (8) although it
            // is listed after it.
            this.attachmentsGridView.GridControl = this.attachmentsGrid;
            this.attachmentsGridView.Name = "attachmentsGridView";
            // Focused-cell highlighting is off, so the focused row is drawn without a separately
            // colored cell.
            this.attachmentsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            // Column moving, filtering, grouping and sorting are disabled along with the column
            // and footer menus, so row order and column positions stay as code sets them. With
            // every shown column 100 pixels wide and ColumnAutoWidth off, the 16 columns span 1600
            // pixels and the 948-pixel grid scrolls horizontally.
            this.attachmentsGridView.OptionsCustomization.AllowColumnMoving = false;
            this.attachmentsGridView.OptionsCustomization.AllowFilter = false;
            this.attachmentsGridView.OptionsCustomization.AllowGroup = false;
            this.attachmentsGridView.OptionsCustomization.AllowSort = false;
            this.attachmentsGridView.OptionsView.ColumnAutoWidth = false;
            this.attachmentsGridView.OptionsView.ShowGroupPanel = false;
            this.attachmentsGridView.OptionsView.ShowIndicator = false;
            this.attachmentsGridView.OptionsMenu.EnableColumnMenu = false;
            this.attachmentsGridView.OptionsMenu.EnableFooterMenu = false;
            // 
            // attachmentNameColumn
            // 
            this.attachmentNameColumn.Caption = "";
            this.attachmentNameColumn.FieldName = "";
            this.attachmentNameColumn.Name = "attachmentNameColumn";
            // 
            // attachmentTypeColumn
            // 
            this.attachmentTypeColumn.Caption = "";
            this.attachmentTypeColumn.FieldName = "";
            this.attachmentTypeColumn.Name = "attachmentTypeColumn";
            this.attachmentTypeColumn.Visible = true;
            this.attachmentTypeColumn.VisibleIndex = 0;
            this.attachmentTypeColumn.Width = 100;
            // 
            // attachmentSizeColumn
            // 
            this.attachmentSizeColumn.Caption = "";
            this.attachmentSizeColumn.FieldName = "";
            this.attachmentSizeColumn.Name = "attachmentSizeColumn";
            this.attachmentSizeColumn.Visible = true;
            this.attachmentSizeColumn.VisibleIndex = 1;
            this.attachmentSizeColumn.Width = 100;
            // 
            // attachmentDateColumn
            // 
            this.attachmentDateColumn.Caption = "";
            this.attachmentDateColumn.FieldName = "";
            this.attachmentDateColumn.Name = "attachmentDateColumn";
            this.attachmentDateColumn.Visible = true;
            this.attachmentDateColumn.VisibleIndex = 2;
            this.attachmentDateColumn.Width = 100;
            // 
            // attachmentUserColumn
            // 
            this.attachmentUserColumn.Caption = "";
            this.attachmentUserColumn.FieldName = "";
            this.attachmentUserColumn.Name = "attachmentUserColumn";
            this.attachmentUserColumn.Visible = true;
            this.attachmentUserColumn.VisibleIndex = 3;
            this.attachmentUserColumn.Width = 100;
            // 
            // attachmentRemarkColumn
            // 
            this.attachmentRemarkColumn.Caption = "";
            // Cells of this column use attachmentDeleteButton as editor. Pressing the button
            // inside a cell raises that repository's ButtonClick, which runs OnPickGgxhClick.
            this.attachmentRemarkColumn.ColumnEdit = this.attachmentDeleteButton;
            this.attachmentRemarkColumn.FieldName = "";
            this.attachmentRemarkColumn.Name = "attachmentRemarkColumn";
            this.attachmentRemarkColumn.Visible = true;
            this.attachmentRemarkColumn.VisibleIndex = 4;
            this.attachmentRemarkColumn.Width = 100;
            // 
            // attachmentDeleteButton
            // 
            this.attachmentDeleteButton.AutoHeight = false;
            this.attachmentDeleteButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.attachmentDeleteButton.Name = "attachmentDeleteButton";
            this.attachmentDeleteButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickGgxhClick);
            // 
            // productRemarkColumn
            // 
            this.productRemarkColumn.Caption = "";
            this.productRemarkColumn.ColumnEdit = this.productSelectButton;
            this.productRemarkColumn.FieldName = "";
            this.productRemarkColumn.Name = "productRemarkColumn";
            this.productRemarkColumn.Visible = true;
            this.productRemarkColumn.VisibleIndex = 5;
            this.productRemarkColumn.Width = 100;
            // 
            // productSelectButton
            // 
            this.productSelectButton.AutoHeight = false;
            this.productSelectButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.productSelectButton.Name = "productSelectButton";
            this.productSelectButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickScrqphClick);
            // 
            // attachmentActionColumn
            // 
            this.attachmentActionColumn.Caption = "";
            this.attachmentActionColumn.FieldName = "";
            this.attachmentActionColumn.Name = "attachmentActionColumn";
            this.attachmentActionColumn.Visible = true;
            this.attachmentActionColumn.VisibleIndex = 6;
            this.attachmentActionColumn.Width = 100;
            // 
            // attachmentPathColumn
            // 
            this.attachmentPathColumn.Caption = "";
            this.attachmentPathColumn.FieldName = "";
            this.attachmentPathColumn.Name = "attachmentPathColumn";
            this.attachmentPathColumn.Visible = true;
            this.attachmentPathColumn.VisibleIndex = 8;
            this.attachmentPathColumn.Width = 100;
            // 
            // attachmentOwnerColumn
            // 
            this.attachmentOwnerColumn.Caption = "";
            this.attachmentOwnerColumn.FieldName = "";
            this.attachmentOwnerColumn.Name = "attachmentOwnerColumn";
            this.attachmentOwnerColumn.Visible = true;
            this.attachmentOwnerColumn.VisibleIndex = 7;
            this.attachmentOwnerColumn.Width = 100;
            // 
            // attachmentStatusColumn
            // 
            this.attachmentStatusColumn.Caption = "";
            this.attachmentStatusColumn.FieldName = "";
            this.attachmentStatusColumn.Name = "attachmentStatusColumn";
            this.attachmentStatusColumn.Visible = true;
            this.attachmentStatusColumn.VisibleIndex = 9;
            this.attachmentStatusColumn.Width = 100;
            // 
            // attachmentIdColumn
            // 
            this.attachmentIdColumn.Caption = "";
            this.attachmentIdColumn.FieldName = "";
            this.attachmentIdColumn.Name = "attachmentIdColumn";
            this.attachmentIdColumn.Visible = true;
            this.attachmentIdColumn.VisibleIndex = 10;
            this.attachmentIdColumn.Width = 100;
            // 
            // productNameColumn
            // 
            this.productNameColumn.Caption = "";
            this.productNameColumn.ColumnEdit = this.productEditButton;
            this.productNameColumn.FieldName = "";
            this.productNameColumn.Name = "productNameColumn";
            this.productNameColumn.Visible = true;
            this.productNameColumn.VisibleIndex = 11;
            this.productNameColumn.Width = 100;
            // 
            // productEditButton
            // 
            this.productEditButton.AutoHeight = false;
            this.productEditButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.productEditButton.Name = "productEditButton";
            this.productEditButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickSldwClick);
            // 
            // productQuantityColumn
            // 
            this.productQuantityColumn.Caption = "";
            this.productQuantityColumn.ColumnEdit = this.productViewButton;
            this.productQuantityColumn.FieldName = "";
            this.productQuantityColumn.Name = "productQuantityColumn";
            this.productQuantityColumn.Visible = true;
            this.productQuantityColumn.VisibleIndex = 12;
            this.productQuantityColumn.Width = 100;
            // 
            // productViewButton
            // 
            this.productViewButton.AutoHeight = false;
            this.productViewButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.productViewButton.Name = "productViewButton";
            this.productViewButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickXsjgClick);
            // 
            // productCodeColumn
            // 
            this.productCodeColumn.Caption = "";
            this.productCodeColumn.ColumnEdit = this.productDeleteButton;
            this.productCodeColumn.FieldName = "";
            this.productCodeColumn.Name = "productCodeColumn";
            this.productCodeColumn.Visible = true;
            this.productCodeColumn.VisibleIndex = 13;
            this.productCodeColumn.Width = 100;
            // 
            // productDeleteButton
            // 
            this.productDeleteButton.AutoHeight = false;
            this.productDeleteButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.productDeleteButton.Name = "productDeleteButton";
            this.productDeleteButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickSldwFormClick);
            // 
            // productUnitColumn
            // 
            this.productUnitColumn.Caption = "";
            this.productUnitColumn.ColumnEdit = this.productPrintButton;
            this.productUnitColumn.FieldName = "";
            this.productUnitColumn.Name = "productUnitColumn";
            this.productUnitColumn.Visible = true;
            this.productUnitColumn.VisibleIndex = 14;
            this.productUnitColumn.Width = 100;
            // 
            // productPrintButton
            // 
            this.productPrintButton.AutoHeight = false;
            this.productPrintButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.productPrintButton.Name = "productPrintButton";
            this.productPrintButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickXsjgFormClick);
            // 
            // productSpecColumn
            // 
            this.productSpecColumn.Caption = "";
            this.productSpecColumn.ColumnEdit = this.productClearButton;
            this.productSpecColumn.FieldName = "";
            this.productSpecColumn.Name = "productSpecColumn";
            this.productSpecColumn.Visible = true;
            this.productSpecColumn.VisibleIndex = 15;
            this.productSpecColumn.Width = 100;
            // 
            // productClearButton
            // 
            this.productClearButton.AutoHeight = false;
            this.productClearButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.productClearButton.Name = "productClearButton";
            this.productClearButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickSldwAltClick);
            // 
            // addAttachmentButton
            // 
            this.addAttachmentButton.Location = new System.Drawing.Point(270, 6);
            this.addAttachmentButton.Name = "addAttachmentButton";
            this.addAttachmentButton.Size = new System.Drawing.Size(45, 23);
            this.addAttachmentButton.TabIndex = 1;
            this.addAttachmentButton.Text = "";
            this.addAttachmentButton.Click += new System.EventHandler(this.OnSaveProductClick);
            // 
            // attachmentsLabel
            // 
            this.attachmentsLabel.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.attachmentsLabel.Location = new System.Drawing.Point(7, 9);
            this.attachmentsLabel.Name = "attachmentsLabel";
            this.attachmentsLabel.Size = new System.Drawing.Size(60, 17);
            this.attachmentsLabel.TabIndex = 0;
            this.attachmentsLabel.Text = "";
            // 
            // attachmentKindBox
            // 
            this.attachmentKindBox.Location = new System.Drawing.Point(152, 7);
            this.attachmentKindBox.Name = "attachmentKindBox";
            this.attachmentKindBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.attachmentKindBox.Properties.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.attachmentKindBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.attachmentKindBox.Size = new System.Drawing.Size(100, 20);
            this.attachmentKindBox.TabIndex = 0;
            // 
            // itemsPanel
            // 
            this.itemsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // itemsPanel is the fourth panel in the scroll area, spanning y 322 to 445. It holds a
            // heading, three buttons in a row and gridControl.
            this.itemsPanel.Controls.Add(this.editItemButton);
            this.itemsPanel.Controls.Add(this.gridControl);
            this.itemsPanel.Controls.Add(this.removeProductButton);
            this.itemsPanel.Controls.Add(this.addProductButton);
            this.itemsPanel.Controls.Add(this.productsSectionLabel);
            this.itemsPanel.Location = new System.Drawing.Point(3, 322);
            this.itemsPanel.Name = "itemsPanel";
            this.itemsPanel.Size = new System.Drawing.Size(961, 123);
            this.itemsPanel.TabIndex = 120;
            // 
            // editItemButton
            // 
            this.editItemButton.Location = new System.Drawing.Point(170, 9);
            this.editItemButton.Name = "editItemButton";
            this.editItemButton.Size = new System.Drawing.Size(44, 23);
            this.editItemButton.TabIndex = 4;
            this.editItemButton.Text = "打印";
            this.editItemButton.Click += new System.EventHandler(this.OnEditItemClick);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // The grid covers x 5 to 956 and y 40 to 115 of the 961 by 123 panel. It is anchored
            // left and right, so only its width changes.
            this.gridControl.Location = new System.Drawing.Point(5, 40);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.itemEditButton,
            this.itemDeleteButton,
            this.itemViewButton,
            this.itemPrintButton});
            this.gridControl.Size = new System.Drawing.Size(951, 75);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.itemsNameColumn,
            this.itemsActionColumn});
            // The view has two columns. itemsNameColumn is not made visible, so itemsActionColumn
            // at VisibleIndex 0 is the only one shown. The options match attachmentsGridView
            // except that the footer menu setting is left at its default.
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            // 
            // itemsNameColumn
            // 
            this.itemsNameColumn.Caption = "";
            this.itemsNameColumn.FieldName = "";
            this.itemsNameColumn.Name = "itemsNameColumn";
            // 
            // itemsActionColumn
            // 
            this.itemsActionColumn.Caption = "";
            this.itemsActionColumn.FieldName = "";
            this.itemsActionColumn.Name = "itemsActionColumn";
            this.itemsActionColumn.Visible = true;
            this.itemsActionColumn.VisibleIndex = 0;
            // 
            // itemEditButton
            // 
            this.itemEditButton.AutoHeight = false;
            this.itemEditButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemEditButton.Name = "itemEditButton";
            // 
            // itemDeleteButton
            // 
            this.itemDeleteButton.AutoHeight = false;
            this.itemDeleteButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemDeleteButton.Name = "itemDeleteButton";
            // 
            // itemViewButton
            // 
            this.itemViewButton.AutoHeight = false;
            this.itemViewButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemViewButton.Name = "itemViewButton";
            // 
            // itemPrintButton
            // 
            this.itemPrintButton.AutoHeight = false;
            this.itemPrintButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemPrintButton.Name = "itemPrintButton";
            // 
            // removeProductButton
            // 
            this.removeProductButton.Location = new System.Drawing.Point(220, 9);
            this.removeProductButton.Name = "removeProductButton";
            this.removeProductButton.Size = new System.Drawing.Size(96, 23);
            this.removeProductButton.TabIndex = 1;
            this.removeProductButton.Text = "";
            this.removeProductButton.Click += new System.EventHandler(this.OnResetSxwfClick);
            // 
            // addProductButton
            // 
            this.addProductButton.Location = new System.Drawing.Point(119, 9);
            this.addProductButton.Name = "addProductButton";
            this.addProductButton.Size = new System.Drawing.Size(45, 23);
            this.addProductButton.TabIndex = 1;
            this.addProductButton.Text = "";
            this.addProductButton.Click += new System.EventHandler(this.OnAddSxwfClick);
            // 
            // productsSectionLabel
            // 
            this.productsSectionLabel.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.productsSectionLabel.Location = new System.Drawing.Point(7, 9);
            this.productsSectionLabel.Name = "productsSectionLabel";
            this.productsSectionLabel.Size = new System.Drawing.Size(90, 17);
            this.productsSectionLabel.TabIndex = 0;
            this.productsSectionLabel.Text = "";
            // 
            // remarksPanel
            // 
            this.remarksPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // remarksPanel is added to the form directly, not to itemsScrollPanel, so the save
            // button stays in view while the other sections scroll. It is anchored left and right
            // and widens with the form.
            this.remarksPanel.Controls.Add(this.saveButton);
            this.remarksPanel.Location = new System.Drawing.Point(2, 3);
            this.remarksPanel.Name = "remarksPanel";
            this.remarksPanel.Size = new System.Drawing.Size(962, 53);
            this.remarksPanel.TabIndex = 15;
            // 
            // InspectionBasicInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 670);
            // remarksPanel and itemsScrollPanel are the two controls added to the form here. They
            // do not overlap (remarksPanel ends at 56, the scroll area starts at 65), so their add
            // order does not change what is visible.
            this.Controls.Add(this.remarksPanel);
            this.Controls.Add(this.itemsScrollPanel);
            // The window icon is read from the form's resources under the key $this.Icon, the same
            // resource set used for the save button image.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InspectionBasicInfoForm";
            this.Text = "现场变更记录";
            // Load runs BindControls before the form is first shown. Because the subscription is
            // made here, BuildControls must run before the form is shown or BindControls is never
            // called.
            this.Load += new System.EventHandler(this.BindControls);
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            // Each panel ends initialization before its layout resumes, in the same order the
            // panels were opened. ResumeLayout(false) skips an immediate pass, and PerformLayout
            // then lays the panel out once with all its children in place.
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noteMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCategoryRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productStatusRepository)).EndInit();
            // Only the suspended layout is resumed here, without an immediate layout pass,
            // matching the single SuspendLayout call made for it at the start.
            this.itemsScrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
            // CalendarTimeProperties and Properties of dateEdit end initialization right after
            // this, in the same order they began.
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productTypesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkObjectTypesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordNumberBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsPanel)).EndInit();
            this.attachmentsPanel.ResumeLayout(false);
            // attachmentsPanel is laid out once here, after all six of its children, including
            // attachmentsGrid, have been added and sized.
            this.attachmentsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentDeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productSelectButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productEditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productViewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productDeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productPrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productClearButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentKindBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsPanel)).EndInit();
            this.itemsPanel.ResumeLayout(false);
            // itemsPanel is laid out once here. Its grid, view and four repository items end
            // initialization just after this, in the same order they began.
            this.itemsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemViewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarksPanel)).EndInit();
            // remarksPanel resumes layout without a PerformLayout call, like itemsScrollPanel, so
            // no immediate pass is made for it here.
            this.remarksPanel.ResumeLayout(false);
            // The form's layout resumes last, after every child has ended initialization. Passing
            // false means no layout pass is forced at this point.
            this.ResumeLayout(false);
        }
    }
}
