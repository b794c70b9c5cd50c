/*
 * Holds the state of a check-document editing form: one document, two product records and one
 * check object, all made ready by the constructors before the form is used. The parameterless
 * constructor builds a new document and fills its fields with defaults, today's date, and the
 * current unit and user. The other constructor takes an existing document and loads its two
 * products and its check object through NHDBHelper, keyed on the document's ID. After either
 * constructor, the two products and the check object are never null. Most of the remaining fields
 * are references to the form's controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace BRIRATEC.Check
{
    public partial class CheckDocumentEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The document being edited. It is null only until a constructor runs, because both
        /// constructors assign it; the second one assigns whatever document the caller passes in.
        /// </summary>
        private NYZFModel.CheckProductDoc currentDoc = null;
        /// <summary>
        /// The first of two product records for the document. The second constructor loads it by
        /// document ID with the value 1 as a second lookup key. Neither constructor leaves it null.
        /// </summary>
        private NYZFModel.CheckProduct firstProduct = null;
        /// <summary>
        /// The second product record, loaded the same way as firstProduct but with the value 2 as
        /// the second lookup key. A blank instance replaces it when nothing is found.
        /// </summary>
        private NYZFModel.CheckProduct secondProduct = null;
        /// <summary>
        /// The check object for the document. It is looked up by document ID alone and replaced by
        /// a blank instance when none exists.
        /// </summary>
        private NYZFModel.CheckObjectForDoc checkObject = null;
        /// <summary>Set by SaveDocument when the whole save went through.</summary>
        private bool saved;

        /// <summary>
        /// Of the control fields from here down, the constructors use only checkedItemCombo
        /// directly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraEditors.GroupControl headerGroup;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraEditors.PanelControl toolPanel;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.LabelControl statusLabel;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.XtraScrollableControl contentScroll;
        private DevExpress.XtraEditors.GroupControl detailGroup;
        private DevExpress.XtraEditors.LabelControl docNumberLabel;
        private DevExpress.XtraEditors.LabelControl dateLabel;
        private DevExpress.XtraEditors.LabelControl productLabel;
        private DevExpress.XtraEditors.LabelControl quantityLabel;
        private DevExpress.XtraEditors.LabelControl batchLabel;
        private DevExpress.XtraEditors.LabelControl expiryLabel;
        private DevExpress.XtraEditors.LabelControl supplierLabel;
        private DevExpress.XtraEditors.LabelControl remarkLabel;
        private DevExpress.XtraEditors.LabelControl operatorLabel;
        private DevExpress.XtraEditors.LabelControl checkerLabel;
        private DevExpress.XtraEditors.DateEdit docDate;
        private DevExpress.XtraEditors.LabelControl reportDateLabel;
        private DevExpress.XtraEditors.LabelControl reportNoLabel;
        private DevExpress.XtraEditors.ComboBoxEdit productTypeCombo;
        private DevExpress.XtraEditors.ComboBoxEdit priorityCombo;
        private DevExpress.XtraEditors.TextEdit docNoEdit;
        private DevExpress.XtraEditors.TextEdit codeText;
        private DevExpress.XtraEditors.SimpleButton addButton;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton refreshButton;
        private DevExpress.XtraEditors.ButtonEdit ownerButton;
        private DevExpress.XtraEditors.ComboBoxEdit kindCombo;
        private DevExpress.XtraEditors.ComboBoxEdit stageCombo;
        private DevExpress.XtraEditors.ComboBoxEdit gradeCombo;
        private DevExpress.XtraEditors.ComboBoxEdit categoryCombo;
        private DevExpress.XtraEditors.SimpleButton printButton;
        private DevExpress.XtraGrid.GridControl productGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView itemGridView;
        private DevExpress.XtraGrid.Columns.GridColumn itemCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemQtyColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemUnitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemPriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemAmountColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemRemarkColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemBatchColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemExpiryColumn;
        private DevExpress.XtraGrid.GridControl objectGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView detailGridView;
        private DevExpress.XtraGrid.Columns.GridColumn detailCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailQtyColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailResultColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailStatusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailNoteColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailTimeColumn;
        private DevExpress.XtraEditors.ComboBoxEdit detailResultCombo;
        private DevExpress.XtraEditors.ComboBoxEdit detailStatusCombo;
        private DevExpress.XtraEditors.ComboBoxEdit detailInspectorCombo;
        private DevExpress.XtraEditors.ComboBoxEdit detailTypeCombo;
        private DevExpress.XtraEditors.ButtonEdit detailLotEdit;
        private DevExpress.XtraEditors.ComboBoxEdit detailUnitCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit detailButtonRepository;
        private DevExpress.XtraEditors.LabelControl detailHintLabel;
        private DevExpress.XtraEditors.ComboBoxEdit detailGradeCombo;
        private DevExpress.XtraGrid.Columns.GridColumn detailSeqColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailOpColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailJudgeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailOperatorColumn;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraEditors.LabelControl dockLabel;
        private DevExpress.XtraGrid.Columns.GridColumn dockCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dockNameColumn;
        private DevExpress.XtraEditors.SimpleButton dockButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit dockButtonRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit dockLinkRepository;
        private DevExpress.XtraGrid.Columns.GridColumn dockSelectColumn;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedItemCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox resultRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox statusRepository;
        private DevExpress.XtraGrid.Columns.GridColumn dockRemarkColumn;
        private DevExpress.XtraEditors.SimpleButton exportButton;
        private DevExpress.XtraGrid.GridSplitContainer itemSplitContainer;
        private DevExpress.XtraEditors.GroupControl footerGroup;
        private DevExpress.XtraEditors.TextEdit footerCodeEdit;
        private DevExpress.XtraEditors.LabelControl footerCodeLabel;
        private DevExpress.XtraEditors.TextEdit footerNameEdit;
        private DevExpress.XtraEditors.TextEdit footerQtyEdit;
        private DevExpress.XtraEditors.LabelControl footerQtyLabel;
        private DevExpress.XtraEditors.ComboBoxEdit footerUnitCombo;
        private DevExpress.XtraEditors.LabelControl footerUnitLabel;
        private DevExpress.XtraEditors.ComboBoxEdit footerStatusCombo;
        private DevExpress.XtraEditors.ComboBoxEdit footerResultCombo;
        private DevExpress.XtraEditors.ComboBoxEdit colorCombo;
        private DevExpress.XtraEditors.LabelControl footerColorLabel;
        private DevExpress.XtraEditors.LabelControl footerDateLabel;
        private DevExpress.XtraEditors.ComboBoxEdit footerMethodCombo;
        private DevExpress.XtraEditors.TextEdit footerRemarkEdit;
        private DevExpress.XtraEditors.ComboBoxEdit footerGradeCombo;
        private DevExpress.XtraEditors.LabelControl footerGradeLabel;
        private DevExpress.XtraEditors.ComboBoxEdit footerLotCombo;
        private DevExpress.XtraEditors.LabelControl footerLotLabel;
        private DevExpress.XtraEditors.ComboBoxEdit footerSourceCombo;
        private DevExpress.XtraEditors.LabelControl footerSourceLabel;
        private DevExpress.XtraEditors.ComboBoxEdit footerCategoryCombo;
        private DevExpress.XtraEditors.LabelControl footerCategoryLabel;
        private DevExpress.XtraEditors.ComboBoxEdit finishCombo;
        private DevExpress.XtraEditors.LabelControl footerTypeLabel;
        private DevExpress.XtraEditors.LabelControl footerHintLabel;
        private DevExpress.XtraEditors.LabelControl footerSignLabel;
        private DevExpress.XtraEditors.LabelControl footerCountLabel;
        private DevExpress.XtraEditors.LabelControl footerTotalLabel;
        private DevExpress.XtraEditors.ComboBoxEdit footerPriorityCombo;
        private DevExpress.XtraEditors.TextEdit footerAmountEdit;
        private DevExpress.XtraEditors.TextEdit footerTaxEdit;
        private DevExpress.XtraEditors.LabelControl footerTaxLabel;
        private DevExpress.XtraEditors.ComboBoxEdit footerReviewCombo;
        private DevExpress.XtraEditors.ComboBoxEdit footerApprovalCombo;
        private DevExpress.XtraEditors.LabelControl footerApprovalLabel;
        private DevExpress.XtraEditors.TextEdit countText;
        private DevExpress.XtraEditors.LabelControl footerNoteLabel;
        private DevExpress.XtraEditors.LabelControl footerStampLabel;
        private DevExpress.XtraEditors.TextEdit codeTextEdit;
        private DevExpress.XtraEditors.PanelControl sidePanel;
        private DevExpress.XtraEditors.LabelControl sideLabel;
        private DevExpress.XtraEditors.SimpleButton sideButton;
        private DevExpress.XtraGrid.GridSplitContainer sideSplitContainer;
        private DevExpress.XtraGrid.GridControl checkGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView sideGridView;
        private DevExpress.XtraGrid.Columns.GridColumn sideCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideQtyColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideUnitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideResultColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideStatusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideNoteColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideTimeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideInspectorColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideMethodColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideGradeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideJudgeColumn;
        private DevExpress.XtraEditors.SimpleButton sideRefreshButton;
        private DevExpress.XtraEditors.LabelControl sideHintLabel;
        private DevExpress.XtraEditors.ComboBoxEdit sideTypeCombo;
        private DevExpress.XtraEditors.ComboBoxEdit sideSourceCombo;
        private DevExpress.XtraEditors.TextEdit sideCodeEdit;
        private DevExpress.XtraEditors.TextEdit sideNameEdit;
        private DevExpress.XtraEditors.ButtonEdit codeButtonEdit;
        private DevExpress.XtraEditors.DateEdit expiryDate;
        private DevExpress.XtraEditors.ButtonEdit endDateEdit;
        private DevExpress.XtraEditors.ComboBoxEdit approvalCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit sideButtonRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit sideLinkRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit sideEditRepository;
        private DevExpress.XtraGrid.Columns.GridColumn sideRemarkColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sideOperatorColumn;
        private DevExpress.XtraEditors.SimpleButton confirmButton;

        /// <summary>
        /// Starts a new, unsaved document: empty product and check-object records, plus a document
        /// filled with default text, dates, unit name and creator.
        /// </summary>
        public CheckDocumentEditForm()
        {
            InitializeComponent();
            // This runs after InitializeComponent in both constructors, so the checked combo is
            // passed to CreateZFRYChkBox only once the designer setup has run.
            BRIRATEC.Public.Tools.CreateZFRYChkBox(this.checkedItemCombo);

            // These are blank instances rather than null, matching what the other constructor
            // falls back to when a lookup finds nothing. Later code can therefore treat both paths
            // alike.
            this.firstProduct = new NYZFModel.CheckProduct();
            this.secondProduct = new NYZFModel.CheckProduct();
            this.checkObject = new NYZFModel.CheckObjectForDoc();
            this.currentDoc = new NYZFModel.CheckProductDoc();

            // Default texts come from GetString lookups by numeric key. YDZL and ZCYF share key
            // 138270, so they start out holding the same text.
            this.currentDoc.YDZL = GetString(138270);
            this.currentDoc.SYMD = GetString(138298);
            this.currentDoc.ZCYF = GetString(138270);
            this.currentDoc.CJSCQK = GetString(138278);
            this.currentDoc.CJYJTJZ = GetString(138290);
            // DateTime.Now.Date drops the time of day, and both dates use format key 21908.
            // CCCYDRQ and CYRQ therefore start as the same string, built from today's date.
            this.currentDoc.CCCYDRQ = DateTime.Now.Date.ToString(GetString(21908));
            this.currentDoc.CYRQ = DateTime.Now.Date.ToString(GetString(21908));
            this.currentDoc.JHBK = GetString(138308);
            // HLP1 is the only one of the three HLP fields filled by a lookup. HLP2 and HLP3 get
            // fixed literals.
            this.currentDoc.HLP1 = GetString(22486);
            this.currentDoc.HLP2 = ";1,2;";
            this.currentDoc.HLP3 = "";
            // KYLX uses key 5326 here and in the other constructor, so new and existing documents
            // end up with the same KYLX value.
            this.currentDoc.KYLX = GetString(5326);
            // Both fields take the unit name DWMC from SysPublicObj.DWInfo. They start equal, and
            // each can be edited on its own afterwards.
            this.currentDoc.CCCYDYQ = BRIRATEC.Public.SysPublicObj.DWInfo.DWMC;
            this.currentDoc.CCCYDCD = BRIRATEC.Public.SysPublicObj.DWInfo.DWMC;
            // The creator is the logged-in user's Code, read once when the form is constructed. A
            // later change of user does not update it.
            this.currentDoc.CreatePersonId = BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
        }

        /// <summary>
        /// Opens an existing document for editing. obj must not be null: its KYLX is set
        /// immediately below, so a null obj throws a NullReferenceException there, before any
        /// lookup runs.
        /// </summary>
        public CheckDocumentEditForm(NYZFModel.CheckProductDoc obj)
        {
            InitializeComponent();
            BRIRATEC.Public.Tools.CreateZFRYChkBox(this.checkedItemCombo);

            // The form keeps the caller's reference rather than building a new document, so its
            // fields are written on the object that was passed in.
            this.currentDoc = obj;
            // Overwrites any KYLX value the document already had, so every document opened here
            // carries the KYLX from key 5326.
            this.currentDoc.KYLX = GetString(5326);
            // Finds the product whose first looked-up property matches obj.ID and whose second
            // matches 1. The call at the next lookup uses the same two properties with 2. A
            // document with only one stored product therefore gets a blank second product instead
            // of a null.
            this.firstProduct = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckProduct>(GetString(22282), obj.ID, GetString(138326), 1);
            if (this.firstProduct == null)
            {
                // The fallback is a new, unsaved product, so a missing row does not stop the form
                // from opening.
                this.firstProduct = new NYZFModel.CheckProduct();
            }
            // Same property pair as the first lookup, with 2 instead of 1. If no row matches, this
            // falls back to a blank product just as the first one does.
            this.secondProduct = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckProduct>(GetString(22282), obj.ID, GetString(138326), 2);
            if (this.secondProduct == null)
            {
                this.secondProduct = new NYZFModel.CheckProduct();
            }
            // Only the document-ID property is passed here, with no second key, so this lookup is
            // matched on document ID alone.
            this.checkObject = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckObjectForDoc>(GetString(22282), obj.ID);
            if (this.checkObject == null)
            {
                // A blank check object stands in when the document has none yet, keeping the
                // non-null rule shared with the parameterless constructor.
                this.checkObject = new NYZFModel.CheckObjectForDoc();
            }
        }
    }
}
