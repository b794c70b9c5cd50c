/*
 * Edits the basic information of a planned on-site inspection record. The constructor builds the
 * controls, fills two checked combo boxes and, when given a non-empty id, loads the
 * DocumentHeader. BindControls then either starts a new header with defaults from SysPublicObj, or
 * loads the stored check object, violation steps and products. It then binds the header's fields
 * two-way to the editors. The check-object grid holds one party at a time, replaced through
 * CheckObjectForm or cleared, and the handlers that do this assume BindControls has already run so
 * that CurrentRecord is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NYZFModel;
using BRIRATEC;
using BRIRATEC.Public;
namespace App.Workspace.Editing
{
    /// <summary>
    /// 现场计划检查基本信息编辑界面
    /// </summary>
    public partial class InspectionBasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The header being edited. It is null until the constructor finds one by id or
        /// BindControls creates one, and it is the object every binding in BindControls writes
        /// into.
        /// </summary>
        private NYZFModel.DocumentHeader CurrentRecord;
        /// <summary>
        /// 检查对象
        /// </summary>
        private NYZFModel.CheckObject SelectedCheckObject;
        /// <summary>
        /// 违法行为，对应此检查的违法行为集合
        /// </summary>
        private IList<NYZFModel.DocumentWorkflowStep> inspectionItems;
        /// <summary>
        /// 计划检查产品信息
        /// </summary>
        private IList<NYZFModel.ProductForXCJC> products;

        private IContainer components;
        private SimpleButton saveButton;
        private PanelControl topPanel;
        private LabelControl titleLabel;
        private PanelControl filterPanel;
        private LabelControl filterLabel;
        private ComboBoxEdit categoryComboBox;
        private SimpleButton addCheckObjectButton;
        private GridControl checkObjectGrid;
        private GridView checkObjectGridView;
        private GridColumn checkObjectIdColumn;
        private GridColumn checkObjectNameColumn;
        private GridColumn checkObjectTypeColumn;
        private GridColumn checkObjectStatusColumn;
        private GridColumn checkObjectDateColumn;
        private GridColumn checkObjectRemarkColumn;
        private GridColumn checkObjectActionColumn;
        private LabelControl itemsLabel;
        private SimpleButton removeItemButton;
        private XtraScrollableControl itemsScrollPanel;
        private GridColumn colPrice;
        private GridColumn colSubtotal;
        private LabelControl productsLabel;
        private CheckedComboBoxEdit productTypesBox;
        private ComboBoxEdit inspectorBox;
        private ComboBoxEdit unitBox;
        private LabelControl unitLabel;
        private ComboBoxEdit resultBox;
        private LabelControl resultLabel;
        private DateEdit dateEdit;
        private LabelControl dateLabel;
        private PanelControl itemsPanel;
        private SimpleButton editItemButton;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn itemsNameColumn;
        private GridColumn itemsActionColumn;
        private RepositoryItemButtonEdit itemEditButton;
        private RepositoryItemButtonEdit itemDeleteButton;
        private RepositoryItemButtonEdit itemViewButton;
        private RepositoryItemButtonEdit itemPrintButton;
        private SimpleButton addProductButton;
        private LabelControl productsSectionLabel;
        private SimpleButton removeProductButton;
        private LabelControl remarksLabel;
        private RepositoryItemComboBox productStatusRepository;
        private RepositoryItemComboBox productCategoryRepository;
        private TextEdit recordNumberBox;
        private CheckedComboBoxEdit checkObjectTypesBox;
        private PanelControl remarksPanel;
        private SimpleButton browseRemarksButton;
        private MemoEdit noteMemo;
        private SimpleButton printButton;
        private SimpleButton cancelButton;
        private PanelControl signaturePanel;
        private LabelControl signatureLabel;
        private SimpleButton signatureButton;
        private GridControl attachmentsGrid;
        private GridView attachmentsGridView;
        private GridColumn attachmentNameColumn;
        private GridColumn attachmentTypeColumn;
        private GridColumn attachmentSizeColumn;
        private GridColumn attachmentDateColumn;
        private GridColumn attachmentUserColumn;
        private GridColumn attachmentRemarkColumn;
        private RepositoryItemButtonEdit attachmentDeleteButton;
        private GridColumn attachmentActionColumn;
        private GridColumn attachmentPathColumn;
        private GridColumn attachmentOwnerColumn;
        private GridColumn attachmentStatusColumn;
        private GridColumn attachmentIdColumn;
        private SimpleButton addAttachmentButton;
        private LabelControl attachmentsLabel;
        private ComboBoxEdit attachmentKindBox;
        private GridColumn productNameColumn;
        private GridColumn productCodeColumn;
        private GridColumn productQuantityColumn;
        private GridColumn productUnitColumn;
        private RepositoryItemButtonEdit productEditButton;
        private RepositoryItemButtonEdit productDeleteButton;
        private RepositoryItemButtonEdit productViewButton;
        private RepositoryItemButtonEdit productPrintButton;
        private GridColumn productSpecColumn;
        private GridColumn productRemarkColumn;
        private RepositoryItemButtonEdit productSelectButton;
        private RepositoryItemButtonEdit productClearButton;
        private PanelControl footerPanel;
        private PanelControl attachmentsPanel;

        /// <summary>
        /// A null or empty id leaves CurrentRecord null, and that null is what later makes
        /// BindControls treat the form as a new record.
        /// </summary>
        public InspectionBasicInfoForm(string id)
        {
            // Controls must exist before the next two calls fill the checked combo boxes with
            // their items.
            BuildControls();
            // The literal "重庆市" is passed to setUserLaw as it stands, so these items do not depend
            // on the loaded record.
            XZCFUtil.setUserLaw(checkObjectTypesBox, "重庆市");
            XZCFUtil.setCityCode(productTypesBox);
            if (!string.IsNullOrEmpty(id))
            {
                    CurrentRecord = NHDBHelper.FindById<DocumentHeader>(id);
            }
           
        }

        /// <summary>
        /// It has an event-handler signature but does not use its arguments. It tests
        /// CurrentRecord, so it must run after the constructor. Calling it twice would add a second
        /// binding to each editor, and WinForms rejects duplicate bindings on the same property.
        /// </summary>
        private void BindControls(object sender, EventArgs e)
        {
            // No record means a new inspection: defaults come from the session state in
            // SysPublicObj, and the child lists start empty.
            if (CurrentRecord == null)
            {
                CurrentRecord = new DocumentHeader();
                CurrentRecord.NF = SysPublicObj.NF;
                CurrentRecord.UNITCODE = SysPublicObj.CurrentUser.DWID;
                CurrentRecord.UNITNAME = SysPublicObj.DWInfo.DWMC;
                // Taking .Date drops the time of day, so a time of 14:30 is discarded and PLANDATE
                // gets only year-month-day text in "yyyy-MM-dd" form.
                DateTime now = DateTime.Now;
                now = now.Date;  //只要日期
                CurrentRecord.PLANDATE = now.ToString("yyyy-MM-dd");
                // ZFRY starts as the current user's name and is later shown through
                // checkObjectTypesBox.
                CurrentRecord.ZFRY = SysPublicObj.CurrentUser.UserName;
                // Empty lists rather than null let the two grids below bind in both branches
                // without a null check.
                inspectionItems = new List<DocumentWorkflowStep>();
                products = new List<NYZFModel.ProductForXCJC>();
            }
            else
            {
                // An existing record looks up its inspected party through DSRID. The grid
                // is then given a one-element list, because it needs a list even for a single
                // party.
                SelectedCheckObject = NHDBHelper.FindById<CheckObject>(CurrentRecord.DSRID);
                // Suspected violations and products belong to the record through the XCJCJBXXID
                // column, matched against the record's ID.
                inspectionItems = NHDBHelper.GetAll<DocumentWorkflowStep>("XCJCJBXXID=?", CurrentRecord.ID);
                products = NHDBHelper.GetAll<NYZFModel.ProductForXCJC>("XCJCJBXXID=?", CurrentRecord.ID);
                this.checkObjectGrid.DataSource = new List<CheckObject> { SelectedCheckObject };
                // Only when products were found is the first product's ProductName copied into
                // attachmentKindBox; with none, the box keeps whatever text it had.
                if (products.Count > 0)
                {
                    attachmentKindBox.Text = products[0].ProductName;
                }
            }

            // Both branches reach here, so each grid gets a list: empty for a new record, loaded
            // rows for an existing one.
            this.attachmentsGrid.DataSource = products;
            this.gridControl.DataSource = inspectionItems;
            Binding tmpBind = null;
            // Each binding turns formatting off and uses OnPropertyChanged, so a change in an
            // editor is written into CurrentRecord as soon as the editor's property changes, not
            // when the editor loses focus.
            tmpBind = new Binding("Text", CurrentRecord, "CITYCODE", false, DataSourceUpdateMode.OnPropertyChanged);
            productTypesBox.DataBindings.Add(tmpBind);
            tmpBind = new Binding("Text", CurrentRecord, "PLANDATE", false, DataSourceUpdateMode.OnPropertyChanged);
            dateEdit.DataBindings.Add(tmpBind);
            tmpBind = new Binding("Text", CurrentRecord, "PLANNUM", false, DataSourceUpdateMode.OnPropertyChanged);
            recordNumberBox.DataBindings.Add(tmpBind);
            tmpBind = new Binding("Text", CurrentRecord, "XCJCSCNAME", false, DataSourceUpdateMode.OnPropertyChanged);
            resultBox.DataBindings.Add(tmpBind);
            tmpBind = new Binding("Text", CurrentRecord, "UNITNAME", false, DataSourceUpdateMode.OnPropertyChanged);
            unitBox.DataBindings.Add(tmpBind);
            tmpBind = new Binding("Text", CurrentRecord, "ROLECODE", false, DataSourceUpdateMode.OnPropertyChanged);
            inspectorBox.DataBindings.Add(tmpBind);
            tmpBind = new Binding("Text", CurrentRecord, "ZFRY", false, DataSourceUpdateMode.OnPropertyChanged);
            checkObjectTypesBox.DataBindings.Add(tmpBind);
            tmpBind = new Binding("Text", CurrentRecord, "WFQK", false, DataSourceUpdateMode.OnPropertyChanged);
            noteMemo.DataBindings.Add(tmpBind);

            // Runs last, after every data source and binding has been set.
            UpdateColumnVisibility();
        }


        private void OnAddCheckObject(object sender, EventArgs e)
        {

            // EditValue is cast to string, so a null value passes through, while a non-string
            // value throws InvalidCastException before the dialog opens.
            BRIRATEC.CheckObjectManage.CheckObjectForm chegForm = new BRIRATEC.CheckObjectManage.CheckObjectForm((string)categoryComboBox.EditValue);

            // Any result other than OK leaves both SelectedCheckObject and the grid as they were.
            if (chegForm.ShowDialog() == DialogResult.OK)
            {
                // The chosen party becomes the selection, and the grid is given a fresh
                // one-element list. RefreshDataSource then redraws it.
                SelectedCheckObject = (NYZFModel.CheckObject)chegForm.CurrentCheckObject;
                this.checkObjectGrid.DataSource = new List<CheckObject> { (NYZFModel.CheckObject)chegForm.CurrentCheckObject };
                this.checkObjectGrid.RefreshDataSource();
            }
        }

        private void OnClearCheckObject(object sender, EventArgs e)
        {
            // It writes to CurrentRecord, so it would throw a NullReferenceException if called
            // before BindControls. DSRID becomes an empty string rather than null, and
            // SelectedCheckObject is not reset here.
            CurrentRecord.DSRID = "";
            checkObjectGrid.DataSource = null;
        }
    }
}
