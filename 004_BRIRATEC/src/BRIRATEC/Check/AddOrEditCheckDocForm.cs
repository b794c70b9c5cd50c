/*
 * Backs a DevExpress form for creating or editing one check notice together with the product and
 * inspected-party records tied to it. Both constructors run InitializeComponent first, then fill
 * the three shared fields currentDoc, checkProduct and checkObject, which the rest of the form
 * reads and writes. The parameterless constructor starts from empty objects and seeds the notice
 * with defaults taken from the current user, the server clock and fixed flag values, and leaves
 * the confirm button disabled. The editing constructor instead takes an existing notice, looks up
 * its linked product and party by DocID, and enables the confirm button.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using NYZFModel;
using BRIRATEC.Public;
using NHibernate.Criterion;
using NHibernate.Exceptions;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Resources;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace BRIRATEC.Check
{
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The notice being shown: a new object in add mode, the caller's object in edit mode. Its
        /// ID is the key by which checkProduct and checkObject are looked up.
        /// </summary>
        private CheckProductDoc currentDoc;
        /// <summary>
        /// Product record linked to currentDoc. Neither constructor leaves it null, because a
        /// missing record is replaced with an empty one.
        /// </summary>
        private CheckProduct checkProduct;

        /// <summary>
        /// Inspected-party record, handled the same way as checkProduct: loaded by DocID in edit
        /// mode, and a new empty object otherwise.
        /// </summary>
        private CheckObjectForDoc checkObject;

        private System.ComponentModel.IContainer components;
        private PanelControl topPanel;
        private GroupControl leftGroup;
        private GroupControl rightGroup;
        private PanelControl buttonPanel;
        private LabelControl titleLabel;
        private SimpleButton saveButton;
        private PanelControl bottomPanel;
        private SimpleButton closeButton;
        private LabelControl nameLabel;
        private LabelControl codeLabel;
        private XtraScrollableControl scrollPanel;
        private GroupControl detailGroup;
        private LabelControl productNameLabel;
        private LabelControl specLabel;
        private LabelControl unitLabel;
        private LabelControl priceLabel;
        private LabelControl quantityLabel;
        private LabelControl batchLabel;
        private LabelControl expiryLabel;
        private LabelControl makerLabel;
        private LabelControl supplierLabel;
        private LabelControl docDateLabel;
        private LabelControl remarkLabel;
        private LabelControl resultLabel;
        private LabelControl inspectorLabel;
        private LabelControl approverLabel;
        private LabelControl sampleLabel;
        private LabelControl sampleCountLabel;
        private LabelControl checkTypeLabel;
        private LabelControl checkItemLabel;
        private LabelControl methodLabel;
        private LabelControl standardLabel;
        private LabelControl lotLabel;
        private LabelControl locationLabel;
        private LabelControl departmentLabel;
        private DateEdit CheckDateEdit;
        private LabelControl dueDateLabel;
        private LabelControl signLabel;
        private ComboBoxEdit CheckTypeCombo;
        private LabelControl statusLabel;
        private ComboBoxEdit KindCombo;
        private ComboBoxEdit OwnerCombo;
        private ComboBoxEdit StatusCombo;
        private ComboBoxEdit ReviewerCombo;
        private DateEdit DueDateEdit;
        private TextEdit RemarkText;
        private ComboBoxEdit SeverityCombo;
        private TextEdit CodeText;
        private TextEdit TitleText;
        private ComboBoxEdit ScopeCombo;
        private DateEdit CloseDateEdit;
        private SimpleButton editButton;
        private SimpleButton addButton;
        private SimpleButton deleteButton;
        private ComboBoxEdit PriorityCombo;
        private ComboBoxEdit LevelCombo;
        private ButtonEdit ProductButton;
        private ButtonEdit ObjectButton;
        private ButtonEdit SampleButton;
        private ComboBoxEdit SourceCombo;
        private ComboBoxEdit UnitCombo;
        private ComboBoxEdit ModeCombo;
        private ComboBoxEdit GroupCombo;
        private SimpleButton importButton;
        private ButtonEdit AttachButton;
        private DevExpress.XtraGrid.GridControl productGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView productGridView;
        private DevExpress.XtraGrid.Columns.GridColumn productNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn specColumn;
        private DevExpress.XtraGrid.Columns.GridColumn unitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn priceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn quantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn batchColumn;
        private DevExpress.XtraGrid.Columns.GridColumn expiryColumn;
        private DevExpress.XtraGrid.Columns.GridColumn makerColumn;
        private DevExpress.XtraGrid.GridControl ObjectGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView sampleGridView;
        private DevExpress.XtraGrid.Columns.GridColumn sampleNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sampleUnitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sampleQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn quantityColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn sampleRemarkColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sampleDateColumn;
        private ComboBoxEdit BatchCombo;
        private ComboBoxEdit ProcessCombo;
        private ComboBoxEdit ShiftCombo;
        private ComboBoxEdit ChannelCombo;
        private ButtonEdit LocationButton;
        private ComboBoxEdit AreaCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit sampleRepositoryButton;
        private LabelControl sampleHintLabel;
        private ComboBoxEdit ClassCombo;
        private DevExpress.XtraGrid.Columns.GridColumn sampleItemColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sampleResultColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sampleCheckColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sampleOperatorColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sampleSignColumn;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockContainer;
        private SimpleButton confirmButton;
        private ListBoxControl itemListBox;
        private LabelControl itemLabel;
        private ComboBoxEdit GradeCombo;
        private DevExpress.XtraGrid.Columns.GridColumn itemNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn amountColumn;
        private ComboBoxEdit TypeCombo;
        private ComboBoxEdit CauseCombo;
        private SimpleButton confirmButton2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit fileRepositoryButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit dateRepositoryButton;
        private DevExpress.XtraGrid.Columns.GridColumn itemSignColumn;
        private CheckedComboBoxEdit ItemsCheckCombo;
        private LabelControl remarkHintLabel;
        private ButtonEdit ReportButton;
        private ButtonEdit DocButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox resultRepositoryCombo;
        private CheckedComboBoxEdit TagsCheckCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox typeRepositoryCombo;
        private DevExpress.XtraGrid.Columns.GridColumn checkedColumn;

        /// <summary>
        /// Add mode: builds a new notice that has no stored product or party yet.
        /// </summary>
        public AddOrEditCheckDocForm()
        {
            // The combos and the confirm button are used further down, so the control setup has to
            // run before anything else.
            InitializeComponent();

            // All three records start empty here, and nothing is read from the database in this
            // constructor.
            currentDoc = new CheckProductDoc();

            checkProduct = new CheckProduct();

            checkObject = new CheckObjectForDoc();

            #region 定制界面相关

            //征收人员
            currentDoc.ZS = SysPublicObj.NF;
            //需要更新复选框
            RefreshCheckedItems(ItemsCheckCombo);
            RefreshCheckedItems(TagsCheckCombo);

            // The inspector, department and unit code each come from a separate GetCurrentUser
            // call, because the user is not kept in a local variable.
            SetInspector(currentDoc, GetUserName(GetCurrentUser()));
            // The start and end dates each make their own GetServerTime call, and both values are
            // formatted by FormatDate before they are stored.
            SetStartDate(currentDoc, FormatDate(GetServerTime()));
            SetEndDate(currentDoc, FormatDate(GetServerTime()));
            //成品库
            currentDoc.cangku = "";
            // Warehouse, state, verdict, kind and handle flag all start as empty strings, not
            // null. Unlike the server-time dates above, inputDate uses the local clock cut down by
            // Date, so its time part is always 00:00:00.
            SetDocState(currentDoc, "");
            //检查时间
            currentDoc.inputDate = DateTime.Now.Date.ToString("yyyy-MM-dd HH:mm:ss");

            //综合判定
            SetVerdict(currentDoc, "");
            SetCheckKind(currentDoc, "");
            SetHandleFlag(currentDoc, "");
            //异议标志
            SetObjectionFlag(currentDoc, "0");
            //确认标志
            SetConfirmFlag(currentDoc, "0");
            // In the shown code, the confirm button is disabled only for a new notice and enabled
            // only by the editing constructor.
            SetControlEnabled(confirmButton, false);
            // Department and unit code are the last defaults filled in; they come from the same
            // current-user lookup as the inspector.
            SetDepartment(currentDoc, GetUserDepartment(GetCurrentUser()));
            SetUnitCode(currentDoc, GetUserCode(GetCurrentUser()));
            #endregion

        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="obj"></param>
        public AddOrEditCheckDocForm(CheckProductDoc obj)
        {
            // The controls are set up first, as in the add constructor. obj must not be null,
            // because obj.ID is read for both lookups. No defaults are written here, so every
            // field of obj keeps its loaded value.
            InitializeComponent();

            // The two checked combos are refreshed in both constructors, so edit mode shows the
            // same item and tag lists as add mode.
            RefreshCheckedItems(ItemsCheckCombo);

            // The product and the inspected party carry the notice's ID in DocID, as the save stores
            // them. Null when there is none; the null checks below replace it with an empty object.
            checkProduct = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", obj.ID);

            // Looks up the inspected party with the same key and the same null handling as the
            // product lookup above.
            checkObject = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", obj.ID);

            RefreshCheckedItems(TagsCheckCombo);

            if (checkProduct == null)
            {
                checkProduct = new CheckProduct();
            }

            if (checkObject == null)
            {
                checkObject = new CheckObjectForDoc();
            }

            // The notice is assigned only after both lookups. If a query throws, currentDoc stays
            // null and the constructor never finishes.
            currentDoc = obj;

            // A notice being edited already exists, so it can be confirmed. For a new notice the
            // button stays off.
            SetControlEnabled(confirmButton, true);
        }
    }
}
