#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NYZFModel;
using BRIRATEC;
using BRIRATEC.Common;
using BRIRATEC.Public;
using App.Notices;

#endregion

namespace App.CheckQuery
{
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        // 声明立案对象
        private InspectionBasicInfo Record;

        // 声明立案检查对象
        private CheckObject currentTarget;

        private LabelControl LabelTitle;
        private XtraScrollableControl ScrollPanel;
        private ComboBoxEdit CategoryCombo;
        private ButtonEdit ObjectButtonEdit;
        private MemoExEdit RemarkMemo;
        private LabelControl LabelRemark;
        private LabelControl LabelOwner;
        private ComboBoxEdit StatusCombo;
        private LabelControl LabelStatus;
        private LabelControl LabelInfo;
        private LabelControl LabelName;
        private LabelControl LabelAddress;
        private LabelControl LabelType;
        private SimpleButton ButtonClose;
        private LabelControl LabelGrid;
        private SimpleButton ButtonOk;
        private GridControl CheckGrid;
        private GridView CheckGridView;
        private GridColumn ColumnIndex;
        private GridColumn ColumnName;
        private GridColumn ColumnCode;
        private GridColumn ColumnResult;
        private GridColumn ColumnDate;
        private GridColumn ColumnRemark;
        private GridColumn ColumnStatus;
        private LabelControl LabelDescription;
        private LabelControl LabelCategory;
        private ComboBoxEdit ContactCombo;
        private ComboBoxEdit TypeCombo;
        private SimpleButton ButtonAdd;
        private SimpleButton ButtonDelete;
        private SimpleButton ButtonSearch;
        private ComboBoxEdit YearCombo;
        private DateEdit InspectionDate;
        private PanelControl PanelSearch;
        private LabelControl LabelYear;
        private ComboBoxEdit MonthCombo;
        private GridColumn ColumnOrder;
        private LabelControl LabelChecked;
        private CheckedComboBoxEdit ItemsCombo;
        private GridColumn ColumnSelected;
        private SimpleButton ButtonPrint;
        private SimpleButton ButtonExport;
        private RepositoryItemComboBox RepositoryStatus;
        private RepositoryItemComboBox RepositoryCategory;
        private SimpleButton ButtonReset;
        private TextEdit TextName;
        private PanelControl PanelBottom;
        private LabelControl LabelHint;
        private SimpleButton ButtonRefresh;
        private LabelControl LabelKeyword;
        private TextEdit TextCode;
        private SimpleButton ButtonBack;
        private SimpleButton ButtonSave;

        public BasicInfoForm()
        {
            InitializeComponent();
            ItemsCombo.Refresh();
            Record = new InspectionBasicInfo();
            Record.XZQHJC = SysPublicObj.DWInfo.XZQHJC;
            Record.CFJGJC = SysPublicObj.DWInfo.CFJGJC;
            Record.CFRQ = DateTime.Now.Date.ToString("yyyy-MM-dd");
            Record.NF = SysPublicObj.NF;
        }

        public BasicInfoForm(string id)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(id))
            {
                // The party is looked up only for a record that is found; otherwise the null
                // fallback below runs.
                Record = NHDBHelper.FindById<InspectionBasicInfo>(id);
                if (Record != null)
                {
                    currentTarget = NHDBHelper.FindById<CheckObject>(Record.DSRID);
                    CheckGrid.DataSource = new List<CheckObject>() { currentTarget };
                }
            }
            ItemsCombo.Refresh();
            if (Record == null)
            {
                // An id that finds nothing, or no id, leaves a blank record; unlike the default
                // constructor, unit and entry fields are not prefilled here.
                Record = new InspectionBasicInfo();
            }
        }

        private void BindControls(object a, EventArgs b)
        {
            // Bindings are added on each call of this handler; calling it twice on the same
            // controls would add duplicate bindings for the same property.
            TextName.DataBindings.Add("Text", this.Record, "XZQHJC");
            ContactCombo.DataBindings.Add("Text", this.Record, "CFJGJC");
            StatusCombo.DataBindings.Add("Text", this.Record, "NF");
            YearCombo.DataBindings.Add("Text", this.Record, "XH");
            // OnPropertyChanged pushes WFFG into the record as the text changes, not only when the
            // editor loses focus.
            ObjectButtonEdit.DataBindings.Add("Text", this.Record, "WFFG", false, DataSourceUpdateMode.OnPropertyChanged);
            CategoryCombo.DataBindings.Add("Text", this.Record, "ZFLB");
            InspectionDate.DataBindings.Add("Text", this.Record, "CFRQ");
            RemarkMemo.DataBindings.Add("Text", this.Record, "WFSS");
            TypeCombo.DataBindings.Add("Text", this.Record, "SFDCZX");
            ItemsCombo.DataBindings.Add("Text", this.Record, "ZFRY");
            TextCode.DataBindings.Add("Text", this.Record, "WFXW");
            BindZfryCheckBox(ItemsCombo);
            this.ButtonSave.Enabled = true;
        }

        /// <summary>
        /// 选择案件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnSelectObjectClicked(object a, ButtonPressedEventArgs b)
        {
            RecordPickerForm _mod = new RecordPickerForm();
            if (_mod.ShowDialog() != DialogResult.OK)
                return;
            // The picker returns the regulation, record number and act together; WFXW is
            // overwritten, replacing whatever the status box held.
            ObjectButtonEdit.Text = _mod.ViolatedRegulation;
            Record.WFFG = _mod.ViolatedRegulation;
            Record.WFXWCode = _mod.RecordNo;
            Record.WFXW = _mod.ViolationAct;
        }

        /// <summary>
        /// 保存案件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnSaveClicked(object a, EventArgs b)
        {
            try
            {
                // Save stops unless XZQHJC, CFJGJC and NF are all non-empty; the message shown
                // names only one of them, so a maintainer changing these fields should keep the
                // prompt in mind.
                if (string.IsNullOrEmpty(Record.XZQHJC) || string.IsNullOrEmpty(Record.CFJGJC) || string.IsNullOrEmpty(Record.NF))
                {
                    PublicObj.ShowMsg("请选择经办人！");
                    return;
                }
                // Duplicate check keys on XZQHJC, CFJGJC, NF and XH, and passes ID so the helper
                // can tell an existing record apart from itself when editing.
                Hashtable tb = new Hashtable();
                tb.Add("XZQHJC", Record.XZQHJC);
                tb.Add("CFJGJC", Record.CFJGJC);
                tb.Add("NF", Record.NF);
                tb.Add("XH", Record.XH);
                tb.Add("ID", Record.ID);
                if (NHDBHelper.CheckObjectIsExist<InspectionBasicInfo>(tb))
                {
                    PublicObj.ShowMsg("该登记号本系统已经存在，请核查后登记");
                    return;
                }
                // An empty ID marks a record that has never been saved; the ID is set here, so a
                // later click on the same form takes the update branch.
                if (string.IsNullOrEmpty(Record.ID))
                {
                    // A new GUID with dashes removed gives a 32-character hex string.
                    Record.ID = Guid.NewGuid().ToString().Replace("-", "");
                    Record.CreatedDate = DateTime.Now.Date;
                    Record.CreatedBy = SysPublicObj.CurrentUser.Code;
                    Record.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    Record.ModifiedDate = DateTime.Now.Date;
                    Record.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    Record.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    // Version counts saves: 0 on creation, then one more on each update here and on
                    // each document open, so a record saved once and edited twice holds 2.
                    Record.Version = 0;
                }
                else
                {
                    Record.ModifiedDate = DateTime.Now.Date;
                    Record.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    Record.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    Record.Version = Record.Version + 1;
                }
                // The unit is filled only when empty, so a value already on the record is
                // kept on update.
                if (string.IsNullOrEmpty(Record.DWID))
                {
                    Record.DWID = SysPublicObj.DWInfo.DWID;
                }
                // ZFRY holds comma-separated names; the first goes to ZFRY1 and its certificate
                // number to ZFRYZH1, the second (if present) to ZFRY2 and ZFRYZH2, and any further
                // entries are dropped. "A, B" gives ZFRY1 "A", ZFRY2 " B".
                if (!string.IsNullOrEmpty(Record.ZFRY))
                {
                    string[] substr = Record.ZFRY.Split(',');
                    // Split on a non-empty string always returns at least one element, so
                    // substr[0] is reachable whenever this block runs.
                    if (!(substr.Length == 0))
                    {
                        Record.ZFRY1 = substr[0];
                        Record.ZFRYZH1 = (substr[0].Trim() == "" ? "" : Tools.GetUserZjh(substr[0].Trim()));
                        if (substr.Length >= 2)
                        {
                            Record.ZFRY2 = substr[1];
                            Record.ZFRYZH2 = (substr[1].Trim() == "" ? "" : Tools.GetUserZjh(substr[1].Trim()));
                        }
                    }
                }
                // DSRID is copied only when a party is chosen and has an ID; otherwise the stored
                // value is left as it was.
                if (currentTarget != null)
                {
                    if (!string.IsNullOrEmpty(currentTarget.ID))
                    {
                        Record.DSRID = currentTarget.ID;
                    }
                }
                // Every exception, including one from the save, is handed to ExceptionManager
                // instead of reaching the form's caller.
                NHDBHelper.SaveOrUpdate(Record);
                PublicObj.ShowMsg("添加成功");
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// 当事人信息查询
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnConfirmClicked(object a, System.EventArgs b)
        {
            Record.DocState = "当事人信息查询";
            NHDBHelper.SaveOrUpdate(Record);
        }

        /// <summary>
        /// 打开文书
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnRecordChanged(object a, System.EventArgs b)
        {
            // A document can open only for a saved record, since an empty ID means no row exists
            // yet.
            if ((object)Record == null || string.IsNullOrEmpty(Record.ID))
            {
                PublicObj.ShowMsg("请先保存");
                return;
            }
            // Opening the document counts as a modification and is saved first, so the editor
            // receives the stored state.
            Record.ModifiedDate = DateTime.Now.Date;
            Record.ModifiedBy = SysPublicObj.CurrentUser.Code;
            Record.ModifiedByName = SysPublicObj.CurrentUser.UserName;
            Record.Version = Record.Version + 1;
            NHDBHelper.SaveOrUpdate(Record);
            new DocumentEditorForm("", "", Record).ShowDialog();
        }

        /// <summary>
        /// 案件录入界面关闭
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnFormShown(object a, System.EventArgs b)
        {
            // The form disposes itself as soon as this handler runs.
            this.Dispose();
        }
    }
}
