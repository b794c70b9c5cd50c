/*
 * Edits one document draft together with its linked party record and product list. The constructor
 * either loads an existing draft by id or builds a new one with defaults. For a loaded draft it
 * also fetches the party record matched on the draft's DSRID and the products tied to the draft's
 * ID. BindControls then ties the editors to the draft's properties, so edits flow straight back
 * into CurrentRecord. The add and clear handlers change which party record the top grid shows.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BRIRATEC;
using BRIRATEC.CheckObjectManage;
using BRIRATEC.Public;
using NYZFModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace App.Records.Editing
{
	public partial class BasicInfoForm : XtraForm
	{
		/// <summary>
		/// The draft being edited; every control binding in BindControls targets this object, so it
		/// must be non-null before that handler runs.
		/// </summary>
		private DocumentDraft CurrentRecord;
		/// <summary>
		/// Party record shown in GridMain; it is never null after construction, since an empty
		/// CheckObject stands in when no match is found.
		/// </summary>
		private CheckObject CurrentCheck;
		/// <summary>
		/// Products belonging to CurrentRecord; an empty list for a new draft.
		/// </summary>
		private IList<ProductForYBCX> Products;
		private IContainer Components;
		private XtraScrollableControl ScrollPanel;
		private ComboBoxEdit PrimaryCombo;
		private ComboBoxEdit SecondaryCombo;
		private LabelControl PrimaryLabel;
		private ComboBoxEdit ThirdCombo;
		private LabelControl FirstLabel;
		private LabelControl SecondLabel;
		private LabelControl ThirdLabel;
		private LabelControl FourthLabel;
		private LabelControl FifthLabel;
		private DateEdit DateStart;
		private ComboBoxEdit ComboStatus;
		private TextEdit TextCode;
		private TextEdit TextName;
		private ButtonEdit ButtonEditPicker;
		private SimpleButton ButtonSearch;
		private LabelControl CaptionLabel;
		private PanelControl PanelTop;
		private LabelControl FilterLabel;
		private ComboBoxEdit ComboCheckType;
		private SimpleButton ButtonAddCheck;
		private GridControl GridMain;
		private GridView ViewMain;
		private GridColumn ColumnOne;
		private GridColumn ColumnTwo;
		private GridColumn ColumnThree;
		private GridColumn ColumnFour;
		private GridColumn ColumnFive;
		private GridColumn ColumnSix;
		private GridColumn ColumnSeven;
		private GridColumn ColumnEight;
		private LabelControl LabelSeven;
		private SimpleButton ButtonClose;
		private LabelControl LabelEight;
		private CheckedComboBoxEdit CheckedTypes;
		private DateEdit DateEnd;
		private LabelControl LabelNine;
		private GridColumn ColumnNine;
		private RepositoryItemComboBox RepoComboFirst;
		private RepositoryItemComboBox RepoComboSecond;
		private TextEdit TextRemark;
		private DateEdit DateCheck;
		private LabelControl LabelTen;
		private LabelControl LabelEleven;
		private LabelControl LabelTwelve;
		private ComboBoxEdit ComboResult;
		private LabelControl LabelThirteen;
		private PanelControl PanelMiddle;
		private PanelControl PanelBottom;
		private SimpleButton ButtonSave;
		private LabelControl LabelFourteen;
		private MemoEdit MemoDescription;
		private SimpleButton ButtonPrint;
		private SimpleButton ButtonExport;
		private PanelControl PanelSide;
		private LabelControl LabelFifteen;
		private SimpleButton ButtonCancel;
		private GridControl GridSecondary;
		private GridView ViewSecondary;
		private GridColumn ColumnTen;
		private GridColumn ColumnEleven;
		private GridColumn ColumnTwelve;
		private GridColumn ColumnThirteen;
		private GridColumn ColumnFourteen;
		private GridColumn ColumnFifteen;
		private RepositoryItemButtonEdit RepoButtonOne;
		private GridColumn ColumnSixteen;
		private RepositoryItemButtonEdit RepoButtonTwo;
		private GridColumn ColumnSeventeen;
		private GridColumn ColumnEighteen;
		private GridColumn ColumnNineteen;
		private GridColumn ColumnTwenty;
		private GridColumn ColumnTwentyOne;
		private GridColumn ColumnTwentyTwo;
		private RepositoryItemButtonEdit RepoButtonThree;
		private GridColumn ColumnTwentyThree;
		private RepositoryItemButtonEdit RepoButtonFour;
		private GridColumn ColumnTwentyFour;
		private RepositoryItemButtonEdit RepoButtonFive;
		private GridColumn ColumnTwentyFive;
		private RepositoryItemButtonEdit RepoButtonSix;
		private GridColumn ColumnTwentySix;
		private RepositoryItemButtonEdit RepoButtonSeven;
		private SimpleButton ButtonReset;
		private LabelControl LabelSixteen;
		private ComboBoxEdit ComboProduct;
		private ComboBoxEdit ComboUnit;
		private LabelControl LabelSeventeen;
		private PanelControl PanelFooter;
		private TextEdit TextSerial;
		private LabelControl LabelEighteen;
		private TextEdit TextOwner;
		private LabelControl LabelNineteen;
		private LabelControl LabelTwenty;
		private LabelControl LabelTwentyOne;
		private ColorDialog ColorDialog;
		private LabelControl LabelTwentyTwo;
		private ComboBoxEdit ComboLevel;
		private BarSubItem MenuSubOne;
		private BarSubItem MenuSubTwo;
		private BarSubItem MenuSubThree;
		private SimpleButton ButtonConfirm;
		private SimpleButton ButtonDelete;

		public BasicInfoForm(string id)
		{
			// Must run first, because every later line reads or writes controls that this call
			// creates.
			this.InitializeComponent();
			FillCheckBoxCombo(this.CheckedTypes);
			// Sets a default display text on ComboResult before any record value is bound to it.
			SetComboSelectedText(this.ComboResult, GetText(22266));
			// A null or empty id skips the lookup, so CurrentRecord stays null and the new-draft
			// path below runs.
			if (!string.IsNullOrEmpty(id))
			{
				// If no draft has this id, CurrentRecord stays null and the new-draft path below
				// runs.
				this.CurrentRecord = NHDBHelper.FindById<DocumentDraft>(id);
			}
			if (this.CurrentRecord != null)
			{
				// Finds the party record whose property, named by the GetText key, matches the
				// draft's DSRID.
				this.CurrentCheck = NHDBHelper.GetObjectByPropertyName<CheckObject>(GetText(10120), this.CurrentRecord.DSRID);
				// When there is no match, GridMain gets no data source and shows nothing, but
				// CurrentCheck is still non-null.
				if (this.CurrentCheck == null)
				{
					this.CurrentCheck = new CheckObject();
				}
				else
				{
					// The grid needs a list, so the single party record is wrapped in a one-item
					// list.
					this.GridMain.DataSource = new List<CheckObject>
					{
						this.CurrentCheck
					};
				}
				// Loads the products whose property, named by the GetText key, matches this
				// draft's ID; GridSecondary shows this same list.
				this.Products = NHDBHelper.GetAll<ProductForYBCX>(GetText(22282), this.CurrentRecord.ID);
				this.GridSecondary.DataSource = this.Products;
				// With an empty list, ComboProduct keeps its designer value; otherwise it starts
				// on the first product's name.
				if (this.Products.Count > 0)
				{
					this.ComboProduct.EditValue = this.Products[0].ProductName;
				}
				// Leaves before the new-draft defaults below, which would otherwise replace the
				// loaded record.
				return;
			}
			// Reached only when no id was given or no draft was found.
			this.CurrentRecord = new DocumentDraft();
			// A new case starts dated today, with the time of day dropped before formatting, and
			// carries the unit's region and office abbreviations and the current working year.
			this.CurrentRecord.SASJ = DateTime.Now.Date.ToString(GetText(21908));
			this.CurrentRecord.XZQHJC = SysPublicObj.DWInfo.XZQHJC;
			this.CurrentRecord.CFJGJC = SysPublicObj.DWInfo.CFJGJC;
			this.CurrentRecord.NF = SysPublicObj.NF;
			// Starting with an empty party record and an empty product list keeps later code free
			// of null checks; GridSecondary gets no data source on this path.
			this.CurrentCheck = new CheckObject();
			this.Products = new List<ProductForYBCX>();
		}

		private void BindControls(object sender, EventArgs e)
		{
			// Each binding ties the control property named by GetText(22296) to a CurrentRecord
			// property. OnPropertyChanged writes every edit back at once rather than on
			// validation.
			this.TextRemark.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(22308), false, DataSourceUpdateMode.OnPropertyChanged));
			this.ThirdCombo.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(22324), false, DataSourceUpdateMode.OnPropertyChanged));
			this.ComboUnit.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(22340), false, DataSourceUpdateMode.OnPropertyChanged));
			this.SecondaryCombo.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(22352), false, DataSourceUpdateMode.OnPropertyChanged));
			this.PrimaryCombo.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(20990), false, DataSourceUpdateMode.OnPropertyChanged));
			this.ComboResult.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(22266), false, DataSourceUpdateMode.OnPropertyChanged));
			this.ComboStatus.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(22360), false, DataSourceUpdateMode.OnPropertyChanged));
			// The three date bindings use the default update mode, so their values reach
			// CurrentRecord only when the editor validates.
			this.DateStart.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(22372)));
			this.DateEnd.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(21704)));
			this.DateCheck.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(21752)));
			this.ButtonEditPicker.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(22384), false, DataSourceUpdateMode.OnPropertyChanged));
			this.TextCode.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(21566), false, DataSourceUpdateMode.OnPropertyChanged));
			this.MemoDescription.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(22392), false, DataSourceUpdateMode.OnPropertyChanged));
			this.TextName.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(22404), false, DataSourceUpdateMode.OnPropertyChanged));
			// Adding a second binding for the same control property throws, so this handler must
			// run only once per form.
			this.CheckedTypes.DataBindings.Add(new Binding(GetText(22296), this.CurrentRecord, GetText(21652), false, DataSourceUpdateMode.OnPropertyChanged));
			// Confirm and delete start disabled whatever record was loaded.
			this.ButtonConfirm.Enabled = false;
			this.ButtonDelete.Enabled = false;
			this.UpdateColumnStates();
		}

		private void OnAddCheckClick(object sender, EventArgs e)
		{
			// The selected check type is cast to string; an empty selection passes null, and a
			// non-string value would throw.
			CheckObjectForm checkObjectForm = new CheckObjectForm((string)this.ComboCheckType.EditValue);
			// A cancelled dialog leaves CurrentCheck and the grid as they were.
			if (checkObjectForm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// Only the party object and grid change here; CurrentRecord.DSRID is not
			// updated in this handler.
			this.CurrentCheck = (CheckObject)checkObjectForm.CurrentCheckObject;
			// A fresh one-item list replaces the grid source, so at most one party record is ever
			// shown.
			this.GridMain.DataSource = new List<CheckObject>
			{
				this.CurrentCheck
			};
			this.GridMain.RefreshDataSource();
		}

		private void OnClearClick(object sender, EventArgs e)
		{
			// Unlinks the party by blanking DSRID and emptying the grid; CurrentCheck still holds
			// the previous object, and the form's other handlers do not reset it.
			this.CurrentRecord.DSRID = "";
			this.GridMain.DataSource = null;
		}
	}
}
