#pragma warning disable 109
namespace BRIRATEC.Check {
  #region using

  using System;
  using NYZFModel;
  #endregion
  
  
  public partial class CheckDocumentEditForm {
    
    private void OnFormLoad(object sender, System.EventArgs e) {
            this.objectGrid.DataSource = new System.Collections.Generic.List<NYZFModel.CheckObjectForDoc>() { this.checkObject };
            this.productGrid.DataSource = new System.Collections.Generic.List<NYZFModel.CheckProduct>() { this.firstProduct };
            this.checkGrid.DataSource = new System.Collections.Generic.List<NYZFModel.CheckProduct>() { this.secondProduct };

            this.detailGradeCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138334)));
            this.footerAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138366), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.codeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138388), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.docDate.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138034)));
            this.expiryDate.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138410)));
            this.priorityCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138434)));
            this.approvalCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138446)));
            this.detailResultCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138460)));
            this.productTypeCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138476)));
            this.footerPriorityCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138492)));
            this.footerCategoryCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138510)));
            this.detailLotEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138528), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.detailUnitCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138540), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.codeButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138556), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.footerSourceCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138570), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ownerButton.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(23524)));
            this.endDateEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138588)));
            this.detailStatusCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138606)));
            this.kindCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138618)));
            this.finishCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138634)));
            this.footerGradeCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138648)));
            this.footerApprovalCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138666)));
            this.footerReviewCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138678)));
            this.colorCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138694)));
            this.footerResultCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138708)));
            this.docNoEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138726)));
            this.footerQtyEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138738)));
            this.codeText.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138752)));
            this.footerNameEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138766)));
            this.detailInspectorCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138782)));
            this.stageCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138796)));
            this.footerLotCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138814)));
            this.footerStatusCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138830)));
            this.detailTypeCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138850)));
            this.gradeCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138862)));
            this.footerMethodCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138878)));
            this.footerUnitCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138892)));
            this.countText.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138910)));
            this.footerRemarkEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138926)));
            this.footerTaxEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138944)));
            this.footerCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138958)));
            this.categoryCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138974)));
            this.checkedItemCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138986)));

            this.UpdateColumnVisibility();
        }

    private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.contentScroll = new DevExpress.XtraEditors.XtraScrollableControl();
            this.checkedItemCombo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.docDate = new DevExpress.XtraEditors.DateEdit();
            this.expiryDate = new DevExpress.XtraEditors.DateEdit();
            this.ownerButton = new DevExpress.XtraEditors.ButtonEdit();
            this.endDateEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.detailLotEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.codeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.footerAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this.codeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.docNoEdit = new DevExpress.XtraEditors.TextEdit();
            this.footerQtyEdit = new DevExpress.XtraEditors.TextEdit();
            this.codeText = new DevExpress.XtraEditors.TextEdit();
            this.footerNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.countText = new DevExpress.XtraEditors.TextEdit();
            this.footerRemarkEdit = new DevExpress.XtraEditors.TextEdit();
            this.footerTaxEdit = new DevExpress.XtraEditors.TextEdit();
            this.footerCodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.detailGradeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.priorityCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.approvalCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.detailResultCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.productTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.footerPriorityCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.footerCategoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.detailUnitCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.footerSourceCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.detailStatusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.kindCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.finishCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.footerGradeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.footerApprovalCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.footerReviewCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.colorCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.footerResultCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.detailInspectorCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.stageCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.footerLotCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.footerStatusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.detailTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gradeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.footerMethodCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.footerUnitCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.categoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.dockButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.sideButton = new DevExpress.XtraEditors.SimpleButton();
            this.sideRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.objectGrid = new DevExpress.XtraGrid.GridControl();
            this.detailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.detailNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productGrid = new DevExpress.XtraGrid.GridControl();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockSelectColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockRemarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkGrid = new DevExpress.XtraGrid.GridControl();
            this.sideGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sideNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sideButtonRepository = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SuspendLayout();
            // the three grids: the inspected party, the first and the second product
            this.detailNameColumn.FieldName = "QYMDMC";
            this.detailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.detailNameColumn, this.detailStatusColumn });
            SetGridControlMainView(this.objectGrid, this.detailGridView);
            this.itemNameColumn.FieldName = "ProductName";
            this.dockCodeColumn.FieldName = "GGXH";
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.itemNameColumn, this.dockNameColumn, this.dockCodeColumn, this.dockSelectColumn, this.dockRemarkColumn });
            SetGridControlMainView(this.productGrid, this.itemGridView);
            this.sideNameColumn.FieldName = "ProductName";
            SetColumnEdit(this.sideNameColumn, this.sideButtonRepository);
            AddRepositoryButtonClickHandler(this.sideButtonRepository, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.HandleSelectSourceItem));
            this.sideGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.sideNameColumn });
            SetGridControlMainView(this.checkGrid, this.sideGridView);
            // the editors, one under the other
            System.Windows.Forms.Control[] editors = new System.Windows.Forms.Control[] { this.checkedItemCombo, this.docDate, this.expiryDate, this.ownerButton, this.endDateEdit, this.detailLotEdit, this.codeButtonEdit, this.footerAmountEdit, this.codeTextEdit, this.docNoEdit, this.footerQtyEdit, this.codeText, this.footerNameEdit, this.countText, this.footerRemarkEdit, this.footerTaxEdit, this.footerCodeEdit, this.detailGradeCombo, this.priorityCombo, this.approvalCombo, this.detailResultCombo, this.productTypeCombo, this.footerPriorityCombo, this.footerCategoryCombo, this.detailUnitCombo, this.footerSourceCombo, this.detailStatusCombo, this.kindCombo, this.finishCombo, this.footerGradeCombo, this.footerApprovalCombo, this.footerReviewCombo, this.colorCombo, this.footerResultCombo, this.detailInspectorCombo, this.stageCombo, this.footerLotCombo, this.footerStatusCombo, this.detailTypeCombo, this.gradeCombo, this.footerMethodCombo, this.footerUnitCombo, this.categoryCombo, this.objectGrid, this.productGrid, this.checkGrid };
            for (int i = 0; i < editors.Length; i++) {
                editors[i].Location = new System.Drawing.Point(10, 10 + 26 * i);
                editors[i].Size = new System.Drawing.Size(editors[i] is DevExpress.XtraGrid.GridControl ? 600 : 300, 22);
            }
            this.objectGrid.Height = this.productGrid.Height = this.checkGrid.Height = 80;
            this.productGrid.Top = this.objectGrid.Bottom + 6;
            this.checkGrid.Top = this.productGrid.Bottom + 6;
            this.contentScroll.AutoScroll = true;
            this.contentScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentScroll.Controls.AddRange(editors);
            AddButtonEditClickHandler(this.ownerButton, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.HandleSelectStartDate));
            AddButtonEditClickHandler(this.endDateEdit, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.HandleSelectEndDate));
            AddButtonEditClickHandler(this.detailLotEdit, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.HandleSelectReturnValue));
            AddButtonEditClickHandler(this.codeButtonEdit, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.HandleSelectSecondReturnValue));
            AddSelectedIndexChangedHandler(this.detailGradeCombo, new System.EventHandler(this.HandleRefreshColumns));
            // the buttons along the top
            System.Windows.Forms.Control[] buttons = new System.Windows.Forms.Control[] { this.saveButton, this.printButton, this.confirmButton, this.dockButton, this.refreshButton, this.addButton, this.deleteButton, this.sideButton, this.sideRefreshButton, this.exportButton, this.closeButton };
            for (int i = 0; i < buttons.Length; i++) {
                buttons[i].Location = new System.Drawing.Point(10 + 80 * i, 6);
                buttons[i].Size = new System.Drawing.Size(75, 23);
                buttons[i].Name = "button" + i;
            }
            this.topPanel.Controls.AddRange(buttons);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Height = 35;
            this.saveButton.Click += new System.EventHandler(this.SaveDocument);
            this.printButton.Click += new System.EventHandler(this.HandlePrint);
            this.confirmButton.Click += new System.EventHandler(this.SubmitDocument);
            this.dockButton.Click += new System.EventHandler(this.HandleObjectAction);
            this.refreshButton.Click += new System.EventHandler(this.HandleObjectRemove);
            this.addButton.Click += new System.EventHandler(this.EditProduct);
            this.deleteButton.Click += new System.EventHandler(this.CreateProduct);
            this.sideButton.Click += new System.EventHandler(this.EditPendingProduct);
            this.sideRefreshButton.Click += new System.EventHandler(this.CreatePendingProduct);
            this.exportButton.Click += new System.EventHandler(this.HandleClearInputs);
            this.closeButton.Click += delegate { this.Close(); };
            // the form
            SetAutoScaleDimensions(this, new System.Drawing.SizeF(6F, 14F));
            SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.Font);
            SetFormClientSize(this, new System.Drawing.Size(900, 650));
            this.Controls.Add(this.contentScroll);
            this.Controls.Add(this.topPanel);
            SetControlName(this, "CheckDocumentEditForm");
            SetStartPosition(this, System.Windows.Forms.FormStartPosition.CenterScreen);
            AddFormLoadHandler(this, new System.EventHandler(this.HandleFormLoad));
            AddFormLoadHandler(this, new System.EventHandler(this.OnFormLoad));
            ResumeFormLayout(this, false);
    }
  }
}
